// Stand-in for the map control library (WPF): the symbols, small controls that draw a shape in their Color. Compiled here, but not run (no WPF under Mono).
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Ptv.XServer.Controls.Map.Symbols
{
    /// <summary>
    /// A symbol: its shape fills the control (square when only Width is set, 10 pixels without a
    /// size) in Color, outlined by BorderBrush (black when not set).
    /// </summary>
    public abstract class Symbol : Control
    {
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color",
            typeof(Color), typeof(Symbol), new FrameworkPropertyMetadata(Colors.Blue, FrameworkPropertyMetadataOptions.AffectsRender));

        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        /// <summary>The symbol's outline in a box of the given size.</summary>
        protected abstract Geometry CreateGeometry(Size size);

        protected override Size MeasureOverride(Size constraint)
        {
            double width = double.IsNaN(Width) ? 10 : Width;
            return new Size(width, double.IsNaN(Height) ? width : Height);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            var pen = new Pen(BorderBrush ?? Brushes.Black, Math.Max(1, BorderThickness.Left));
            drawingContext.DrawGeometry(new SolidColorBrush(Color), pen, CreateGeometry(RenderSize));
        }

        protected static Geometry Polygon(params Point[] points)
        {
            var geometry = new StreamGeometry();
            using (StreamGeometryContext context = geometry.Open())
            {
                context.BeginFigure(points[0], true, true);
                for (int i = 1; i < points.Length; i++) context.LineTo(points[i], true, true);
            }
            geometry.Freeze();
            return geometry;
        }
    }

    public class Ball : Symbol
    {
        protected override Geometry CreateGeometry(Size size) => new EllipseGeometry(new Rect(size));
    }

    /// <summary>A pin: a head at the upper left, its needle ending at the lower right corner.</summary>
    public class Pin : Symbol
    {
        protected override Geometry CreateGeometry(Size size)
        {
            var geometry = new GeometryGroup();
            geometry.Children.Add(new LineGeometry(new Point(size.Width * 0.3, size.Height * 0.3), new Point(size.Width, size.Height)));
            geometry.Children.Add(new EllipseGeometry(new Rect(0, 0, size.Width * 0.6, size.Height * 0.6)));
            return geometry;
        }
    }

    public class Diamond : Symbol
    {
        protected override Geometry CreateGeometry(Size size) => Polygon(new Point(size.Width / 2, 0), new Point(size.Width, size.Height / 2),
            new Point(size.Width / 2, size.Height), new Point(0, size.Height / 2));
    }

    /// <summary>A cube in isometric view: top, left and right faces.</summary>
    public class Cube : Symbol
    {
        protected override Geometry CreateGeometry(Size size)
        {
            double w = size.Width, h = size.Height;
            var geometry = new GeometryGroup();
            geometry.Children.Add(Polygon(new Point(w / 2, 0), new Point(w, h / 4), new Point(w / 2, h / 2), new Point(0, h / 4)));
            geometry.Children.Add(Polygon(new Point(0, h / 4), new Point(w / 2, h / 2), new Point(w / 2, h), new Point(0, h * 3 / 4)));
            geometry.Children.Add(Polygon(new Point(w / 2, h / 2), new Point(w, h / 4), new Point(w, h * 3 / 4), new Point(w / 2, h)));
            return geometry;
        }
    }

    /// <summary>A crosshair: a ring and a cross, drawn unfilled in BorderBrush (Color when not set).</summary>
    public class Crosshair : Symbol
    {
        protected override Geometry CreateGeometry(Size size)
        {
            var geometry = new GeometryGroup();
            geometry.Children.Add(new EllipseGeometry(new Rect(size.Width / 4, size.Height / 4, size.Width / 2, size.Height / 2)));
            geometry.Children.Add(new LineGeometry(new Point(size.Width / 2, 0), new Point(size.Width / 2, size.Height)));
            geometry.Children.Add(new LineGeometry(new Point(0, size.Height / 2), new Point(size.Width, size.Height / 2)));
            return geometry;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            var pen = new Pen(BorderBrush ?? new SolidColorBrush(Color), Math.Max(1, BorderThickness.Left));
            drawingContext.DrawGeometry(null, pen, CreateGeometry(RenderSize));
        }
    }

    public class Hexagon : Symbol
    {
        protected override Geometry CreateGeometry(Size size) => Polygon(new Point(size.Width / 4, 0), new Point(size.Width * 3 / 4, 0),
            new Point(size.Width, size.Height / 2), new Point(size.Width * 3 / 4, size.Height), new Point(size.Width / 4, size.Height), new Point(0, size.Height / 2));
    }

    public class TriangleUp : Symbol
    {
        protected override Geometry CreateGeometry(Size size) => Polygon(new Point(size.Width / 2, 0), new Point(size.Width, size.Height), new Point(0, size.Height));
    }

    public class TriangleDown : Symbol
    {
        protected override Geometry CreateGeometry(Size size) => Polygon(new Point(0, 0), new Point(size.Width, 0), new Point(size.Width / 2, size.Height));
    }
}
