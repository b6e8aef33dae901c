// Stand-in for the map control library (WPF): the map control and its rectangle. Compiled here, but not run (no WPF under Mono).
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Ptv.XServer.Controls.Map.Layers;
using Ptv.XServer.Controls.Map.Layers.Shapes;

namespace Ptv.XServer.Controls.Map
{
    /// <summary>
    /// A rectangle of map coordinates, given as left, right, bottom, top.
    /// </summary>
    public class MapRectangle
    {
        public MapRectangle(double left, double right, double bottom, double top)
        {
            Left = left;
            Right = right;
            Bottom = bottom;
            Top = top;
        }

        public double Left { get; }
        public double Right { get; }
        public double Bottom { get; }
        public double Top { get; }
    }

    /// <summary>
    /// The map control: draws its shape layers (ordered by their priority) so that the envelope
    /// fills the control. The map service's URL, credentials and style are kept for the base map;
    /// the stand-in fetches nothing and draws a plain background in its place.
    /// </summary>
    public class WpfMap : Grid
    {
        // Geographic degrees are drawn in spherical Mercator metres on a sphere of this radius.
        private const double EarthRadius = 6371000;

        // The envelope in map units; empty until SetEnvelope.
        private Rect envelope = Rect.Empty;

        public WpfMap()
        {
            Background = Brushes.WhiteSmoke;
            ClipToBounds = true;
            Layers.CollectionChanged += (sender, e) =>
            {
                Children.Clear();
                foreach (ILayer layer in Layers)
                {
                    if (layer is ShapeLayer shapeLayer) Children.Add(shapeLayer.Canvas);
                }
            };
        }

        /// <summary>URL of the map service that renders the base map.</summary>
        public string XMapUrl { get; set; }

        /// <summary>Credentials for the map service.</summary>
        public ICredentials XMapCredentials { get; set; }

        /// <summary>Profile (style) of the base map.</summary>
        public string XMapStyle { get; set; }

        public ObservableCollection<ILayer> Layers { get; } = new ObservableCollection<ILayer>();

        /// <summary>
        /// Shows the given rectangle, whose coordinates are in the given spatial reference.
        /// </summary>
        public void SetEnvelope(MapRectangle rectangle, string spatialReferenceId)
        {
            envelope = new Rect(ToMapUnits(new Point(rectangle.Left, rectangle.Bottom), spatialReferenceId),
                ToMapUnits(new Point(rectangle.Right, rectangle.Top), spatialReferenceId));
            foreach (UIElement child in Children) child.InvalidateMeasure();
        }

        /// <summary>
        /// Pixels per map unit for a control of the given size: the envelope fits with a tenth to
        /// spare. Without an envelope, one.
        /// </summary>
        internal double PixelsPerUnit(Size size)
        {
            if (envelope.IsEmpty) return 1;
            return 0.9 * Math.Min(size.Width / Math.Max(envelope.Width, 1), size.Height / Math.Max(envelope.Height, 1));
        }

        /// <summary>
        /// The control position of a point in the given spatial reference: the envelope's centre
        /// is the control's centre, and y grows upwards. Without an envelope the point is taken as
        /// it is.
        /// </summary>
        internal Point ToScreen(Point point, string spatialReferenceId, Size size)
        {
            if (envelope.IsEmpty) return point;
            Point mapPoint = ToMapUnits(point, spatialReferenceId);
            double scale = PixelsPerUnit(size);
            return new Point(size.Width / 2 + (mapPoint.X - (envelope.X + envelope.Width / 2)) * scale,
                size.Height / 2 - (mapPoint.Y - (envelope.Y + envelope.Height / 2)) * scale);
        }

        // Geographic degrees (EPSG:4326, OG_GEODECIMAL) become spherical Mercator metres; every
        // other reference id is taken as already being in map units.
        private static Point ToMapUnits(Point point, string spatialReferenceId)
        {
            if (spatialReferenceId != "EPSG:4326" && spatialReferenceId != "OG_GEODECIMAL") return point;
            double latitude = Math.Max(-85, Math.Min(85, point.Y)) * Math.PI / 180;
            return new Point(EarthRadius * point.X * Math.PI / 180, EarthRadius * Math.Log(Math.Tan(Math.PI / 4 + latitude / 2)));
        }
    }
}
