// Stand-in for the map web service (xMap): no map data, only the visible custom layers of the
// request drawn with System.Drawing into an image of the requested size, scaled to fit their extent.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using NetTopologySuite.IO;
using XServer;

namespace XServerStandIn
{
    /// <summary>
    /// Layers draw in drawPriority order, each its lines and then a 6-pixel black square per bitmap
    /// position. One scale, the smaller of the two axis ratios, maps the points into the image less
    /// a 10-pixel margin, with y counted up from the bottom. With no points the extent is 0 to 1 on
    /// each axis. Without includeImage the image is still drawn, but its bytes are left out.
    /// </summary>
    static class MapRender
    {
        const int Margin = 10;

        public static Map Render(ImageInfo info, Layer[] layers, bool includeImage)
        {
            if (info == null || info.width <= 0 || info.height <= 0) throw new ArgumentException("the image needs a width and a height");
            var custom = (layers ?? new Layer[0]).OfType<CustomLayer>().Where(l => l.visible).OrderBy(l => l.drawPriority).ToArray();
            var lines = custom.ToDictionary(l => l, l => (l.wrappedLines ?? new Lines[0]).Where(ls => ls != null)
                .Select(ls => new { ls.options, parts = (ls.wrappedLines ?? new LineString[0]).Select(Points).ToArray() }).ToArray());
            var marks = custom.ToDictionary(l => l, l => (l.wrappedBitmaps ?? new Bitmaps[0]).SelectMany(b => b?.wrappedBitmaps ?? new BasicBitmap[0])
                .OfType<XServer.Bitmap>().Select(b => b.position?.point).Where(p => p != null).ToArray());
            var all = lines.Values.SelectMany(l => l.SelectMany(ls => ls.parts.SelectMany(p => p))).Concat(marks.Values.SelectMany(m => m)).ToArray();

            // The extent of every point drawn, scaled alike in both directions, north up.
            double minX = all.Length > 0 ? all.Min(p => p.x) : 0, maxX = all.Length > 0 ? all.Max(p => p.x) : 1;
            double minY = all.Length > 0 ? all.Min(p => p.y) : 0, maxY = all.Length > 0 ? all.Max(p => p.y) : 1;
            double scale = Math.Min(Math.Max(1, info.width - 2 * Margin) / Math.Max(maxX - minX, 1e-9), Math.Max(1, info.height - 2 * Margin) / Math.Max(maxY - minY, 1e-9));
            Func<PlainPoint, PointF> pixel = p => new PointF((float)(Margin + (p.x - minX) * scale), (float)(info.height - Margin - (p.y - minY) * scale));

            using (var image = new System.Drawing.Bitmap(info.width, info.height))
            using (var g = Graphics.FromImage(image))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(System.Drawing.Color.White);
                foreach (var layer in custom)
                {
                    foreach (var ls in lines[layer])
                    {
                        var main = ls.options?.mainLine;
                        if (main != null && !main.visible) continue;
                        var c = main?.color;
                        var colour = System.Drawing.Color.FromArgb(ls.options != null && ls.options.transparent ? 128 : 255, c?.red ?? 0, c?.green ?? 0, c?.blue ?? 255);
                        using (var pen = new Pen(colour, Math.Max(1, Math.Abs(main?.width ?? 1))) { LineJoin = LineJoin.Round })
                            foreach (var part in ls.parts.Where(p => p.Length > 1)) g.DrawLines(pen, part.Select(pixel).ToArray());
                    }
                    foreach (var p in marks[layer].Select(pixel)) g.FillRectangle(Brushes.Black, p.X - 3, p.Y - 3, 6, 6);
                }
                var png = new MemoryStream();
                image.Save(png, info.format == ImageFileFormat.JPG ? ImageFormat.Jpeg : info.format == ImageFileFormat.GIF ? ImageFormat.Gif : info.format == ImageFileFormat.BMP ? ImageFormat.Bmp : ImageFormat.Png);
                return new Map { image = new XServer.Image { rawImage = includeImage ? png.ToArray() : null } };
            }
        }

        /// <summary>
        /// A line's points: its plain points, or else its WKB read by NetTopologySuite.
        /// </summary>
        static PlainPoint[] Points(LineString line)
        {
            if (line?.lineString?.wrappedPoints != null) return line.lineString.wrappedPoints.Where(p => p != null).ToArray();
            if (line?.wkb != null) return new WKBReader().Read(line.wkb).Coordinates.Select(c => new PlainPoint(c.X, c.Y)).ToArray();
            return new PlainPoint[0];
        }
    }
}
