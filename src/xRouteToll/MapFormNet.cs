using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Ptv.XServer.Controls.Map;
using Ptv.XServer.Controls.Map.Layers.Shapes;

namespace xRouteToll
{
    /// <summary>
    /// Shows the shape layers in the map control (WPF, hosted in an ElementHost) over the base
    /// map of the map service with the given URL, credentials and profile. The route is already
    /// drawn into the layers. WPF, so it compiles but does not run under Mono.
    /// </summary>
    public partial class MapFormNet : Form
    {
        private readonly WpfMap map;

        public MapFormNet(string url, string user, string password, List<ShapeLayer> shapeLayers, XServer.Route route, string profile)
        {
            Text = "Map";
            ClientSize = new System.Drawing.Size(800, 600);
            map = new WpfMap { XMapUrl = url, XMapCredentials = new NetworkCredential(user, password), XMapStyle = profile };
            foreach (ShapeLayer shapeLayer in shapeLayers) map.Layers.Add(shapeLayer);
            Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = map });
        }

        /// <summary>
        /// Shows the rectangle, whose coordinates are in the spatial reference srid.
        /// </summary>
        public void SetEnvelope(MapRectangle rect, string srid)
        {
            map.SetEnvelope(rect, srid);
        }
    }
}
