/*
 * Opens a window whose picture box fills the client area and, while the constructor runs, asks the
 * map web service once to render the given section and layers with the supplied credentials and
 * caller context, then shows the returned PNG. A SOAP fault is shown in a message box and leaves
 * the picture empty; any other exception propagates out of the constructor.
 */
using System;
using System.IO;
using System.Net;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace xRouteToll
{
    /// <summary>
    /// Shows the map that the map service renders for the given layers, in an image the size of
    /// the picture box.
    /// </summary>
    public class MapForm : Form
    {
        public PictureBox pictureBox;

        public MapForm(string url, string user, string password, XServer.MapSection mapSection, XServer.Layer[] layers, XServer.CallerContext callerContext)
        {
            Text = "Map";
            ClientSize = new System.Drawing.Size(800, 600);
            pictureBox = new PictureBox { Dock = DockStyle.Fill };
            Controls.Add(pictureBox);
            try
            {
                var svcMap = new XServer.XMapWSService { Url = url, Credentials = new NetworkCredential(user, password) };
                // The image size is read from the picture box once, here, so the map is never
                // re-rendered when the window is resized later.
                var imageInfo = new XServer.ImageInfo { format = XServer.ImageFileFormat.PNG, width = pictureBox.Width, height = pictureBox.Height };
                var map = svcMap.renderMap(mapSection, imageInfo, layers, true, callerContext);
                pictureBox.Image = System.Drawing.Image.FromStream(new MemoryStream(map.image.rawImage));
            }
            catch (SoapException sex)
            {
                // Breaking the fault detail XML after every closing bracket puts each element on
                // its own line in the message box.
                MessageBox.Show(sex.Detail.InnerXml.Replace(">", ">\r\n"));
            }
        }
    }
}
