/*
 * Opens a MapForm against the map service address from the shared fixture, with one custom layer
 * holding a six-pixel red line in PTV Mercator coordinates. The test then copies the picture box
 * image into a bitmap and counts strongly red pixels. It passes only if the image is as large as
 * the picture box and at least one red pixel shows, which means the layer was requested, rendered
 * and placed in view.
 */
using System.Drawing;
using XServer;
using Xunit;

namespace xRouteToll.Tests
{
    /// <summary>
    /// xUnit hands the constructor the fixture shared by this collection, so these tests and
    /// StandInTests use the same services and never run in parallel with each other.
    /// </summary>
    [Collection("stand-in")]
    public class MapFormTests
    {
        readonly StandInFixture standIn;

        public MapFormTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void MapFormShowsTheRenderedLayersInItsPictureBox()
        {
            // One red line, drawn by the map service as a custom layer, as Form1 draws the route.
            var redLine = new CustomLayer
            {
                centerObjects = true,
                drawPriority = 100,
                name = "RedLine",
                objectInfos = ObjectInfoType.REFERENCEPOINT,
                visible = true,
                wrappedLines = new Lines[]
                {
                    new Lines
                    {
                        options = new LineOptions { mainLine = new LinePartOptions { color = new XServer.Color { red = 255, green = 0, blue = 0 }, visible = true, width = 6 }, showFlags = false, transparent = false },
                        wrappedLines = new LineString[] { new LineString { lineString = new PlainLineString(new PlainPoint[] { new PlainPoint(681000, 6371000), new PlainPoint(690000, 6380000) }) } }
                    }
                }
            };
            var callerContext = new CallerContext { wrappedProperties = new CallerContextProperty[] { new CallerContextProperty("CoordFormat", "PTV_MERCATOR") } };

            // Disposing the form at the end of the using block also releases its picture box
            // image.
            using (var mapForm = new MapForm(standIn.MapUrl, "xtok", "secret", null, new Layer[] { redLine }, callerContext))
            {
                var image = mapForm.pictureBox.Image;
                Assert.NotNull(image);
                Assert.Equal(mapForm.pictureBox.Size, image.Size);
                int redPixels = 0;
                // Copying into a Bitmap allows GetPixel whatever kind of Image the picture box
                // holds.
                using (var bitmap = new System.Drawing.Bitmap(image))
                {
                    for (int x = 0; x < bitmap.Width; x++)
                        for (int y = 0; y < bitmap.Height; y++)
                        {
                            var c = bitmap.GetPixel(x, y);
                            // The loose bounds also count shades close to pure red, not only exact
                            // 255, 0, 0 pixels.
                            if (c.R > 200 && c.G < 60 && c.B < 60) redPixels++;
                        }
                }
                Assert.True(redPixels > 0, "no red pixel in the picture box image");
            }
        }
    }
}
