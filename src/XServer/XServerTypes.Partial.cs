namespace XServer {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Serialization;

    // Hand-written members of the generated data classes: the constructors the program calls
    // (beside the parameterless ones the XML serializer needs), the conversions to WPF points and
    // the texts shown in tooltips and lists.

    public partial class CallerContextProperty {

        public CallerContextProperty() {
        }

        public CallerContextProperty(string key, string value) {
            this.key = key;
            this.value = value;
        }
    }

    public partial class PlainPoint {

        public PlainPoint() {
        }

        public PlainPoint(double x, double y) {
            this.x = x;
            this.y = y;
        }

        /// <summary>The point as a WPF point (x, y); z is dropped.</summary>
        public System.Windows.Point ToPoint() {
            return new System.Windows.Point(this.x, this.y);
        }

        /// <summary>"x,y" in invariant culture, for example "8.4,49.01".</summary>
        public override string ToString() {
            return this.x.ToString(CultureInfo.InvariantCulture) + "," + this.y.ToString(CultureInfo.InvariantCulture);
        }
    }

    public partial class Point {

        /// <summary>The plain point as a WPF point.</summary>
        public System.Windows.Point ToPoint() {
            return this.point.ToPoint();
        }
    }

    public partial class PlainLineString {

        public PlainLineString() {
        }

        public PlainLineString(PlainPoint[] points) {
            this.wrappedPoints = points;
        }
    }

    public partial class Color {

        public Color() {
        }

        /// <summary>Takes the red, green and blue channels; alpha is dropped.</summary>
        public Color(System.Drawing.Color color) {
            this.red = color.R;
            this.green = color.G;
            this.blue = color.B;
        }
    }

    public partial class Bitmap {

        public Bitmap() {
        }

        public Bitmap(string name, Point position, string descr) {
            this.name = name;
            this.position = position;
            this.descr = descr;
        }
    }

    public partial class WayPoint {

        /// <summary>The station's values, one "name = value" per line.</summary>
        public string ToolTip() {
            return string.Join("\r\n", new string[] {
                "wayPointType = " + this.wayPointType,
                "accTime = " + this.accTime,
                "accDist = " + this.accDist,
                "countryCode = " + this.countryCode,
                "iuCode = " + this.iuCode,
                "locationCoord = " + this.locationCoord?.point,
                "matchCoord = " + this.matchCoord?.point,
                "segmentIdx = " + this.segmentIdx,
                "polyIdx = " + this.polyIdx,
                "nodeIdx = " + this.nodeIdx,
                "manoeuvreIdx = " + this.manoeuvreIdx,
                "utcOffset = " + this.utcOffset });
        }
    }

    public partial class ExtWayPoint {

        /// <summary>The station's values of WayPoint.ToolTip, followed by the extended ones.</summary>
        public new string ToolTip() {
            return base.ToolTip() + "\r\n" + string.Join("\r\n", new string[] {
                "linkingTime = " + this.linkingTime,
                "linkingDistance = " + this.linkingDistance,
                "linkingRouteListSegmentIdx = " + this.linkingRouteListSegmentIdx,
                "exitAngle = " + this.exitAngle,
                "exitAngleNorth = " + this.exitAngleNorth,
                "turnOrient = " + this.turnOrient,
                "turnWeight = " + this.turnWeight,
                "manoeuvreType = " + this.manoeuvreType,
                "manoeuvreDesc = " + this.manoeuvreDesc });
        }
    }

    public partial class SegmentAttributes {

        /// <summary>
        /// One "name = value" line per set attribute, in declaration order: flags only when true,
        /// texts only when not empty, objects only when present, and values that have a Specified
        /// flag only when it is set.
        /// </summary>
        public string[] getTooltip() {
            var lines = new List<string>();
            foreach (PropertyInfo property in typeof(SegmentAttributes).GetProperties()) {
                if (property.IsDefined(typeof(XmlIgnoreAttribute), false)) continue;
                PropertyInfo specified = typeof(SegmentAttributes).GetProperty(property.Name + "Specified");
                if (specified != null && !(bool)specified.GetValue(this, null)) continue;
                object value = property.GetValue(this, null);
                if (value == null || false.Equals(value) || "".Equals(value)) continue;
                lines.Add(property.Name + " = " + value);
            }
            return lines.ToArray();
        }
    }

    public partial class TollStationDescription {

        /// <summary>The station's values, for example "ENTER routeListIndex=12 time=3600".</summary>
        public override string ToString() {
            return this.manoeuvreType + " routeListIndex=" + this.routeListIndex + " time=" + this.time;
        }
    }

    public partial class ResultAddress {

        /// <summary>
        /// The address as one line, for example "DE 76131 Karlsruhe, Haid-und-Neu-Str. 15"; parts
        /// that are empty are left out.
        /// </summary>
        public override string ToString() {
            string place = string.Join(" ", new string[] { this.country, this.postCode, this.city }.Where(s => !string.IsNullOrEmpty(s)));
            string street = string.Join(" ", new string[] { this.street, this.houseNumber }.Where(s => !string.IsNullOrEmpty(s)));
            return street == "" ? place : place + ", " + street;
        }
    }
}
