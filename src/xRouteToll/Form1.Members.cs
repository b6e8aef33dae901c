using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using XServer;
using Ptv.XServer.Controls.Map.Layers.Shapes;

namespace xRouteToll
{
    public partial class Form1 : Form
    {
        #region request
        /// <summary>
        /// Start and destination are built in the constructor and filled from the form when
        /// btnAction_Click builds the waypoint list; the via point is built with that list, or
        /// null when there is none.
        /// </summary>
        TourPointDesc wpdStart;
        TourPointDesc wpdDestination;
        WaypointDesc wpdVia = null;

        /// <summary>
        /// The caller context holds these same instances, so setting a value here changes what
        /// the next request sends.
        /// </summary>
        CallerContextProperty ccpProfile;
        CallerContextProperty ccpCoordFormat;
        CallerContextProperty ccpResponseGeometry;
        CallerContext cc;

        ResultListOptions rlo;
        CountryInfoVehicleOptions countryInfoVehicleOptions;

        /// <summary>
        /// The profile snippet kept in ccpXmlSnippet when the snippet box is empty (the property
        /// is then left out of the request): a profile element with nothing in it.
        /// </summary>
        const string XmlSnippet_NEUTRAL = "<Profile/>";
        #endregion

        #region helpers
        /// <summary>
        /// Fills dictIso3166 from the framework's region data: every specific culture names a
        /// region, and each two-letter region code is taken once with its English name. Regions
        /// with a numeric code (such as 029, the Caribbean) are left out.
        /// </summary>
        private void fillIso3166()
        {
            dictIso3166.Clear();
            foreach (CultureInfo cultureInfo in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                RegionInfo regionInfo;
                try
                {
                    regionInfo = new RegionInfo(cultureInfo.Name);
                }
                catch (ArgumentException)
                {
                    continue;
                }
                string code = regionInfo.TwoLetterISORegionName;
                if (code.Length == 2 && char.IsLetter(code[0]) && char.IsLetter(code[1]) && !dictIso3166.ContainsKey(code))
                    dictIso3166.Add(code, regionInfo.EnglishName);
            }
        }//  fillIso3166

        /// <summary>
        /// The start time of the route: the time in tbxSTART_TIME, which labSTART_TIME_Click
        /// writes in the round-trip "o" format, or now when the box is empty.
        /// </summary>
        private DateTime getStartTime()
        {
            return tbxSTART_TIME.Text != "" ? DateTime.Parse(tbxSTART_TIME.Text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : DateTime.Now;
        }//  getStartTime

        /// <summary>
        /// The request asks for the route geometry as WKB and WKT. When the polygon carries WKB,
        /// its coordinates become the plain points that every layer and grid reads, with z where
        /// the WKB has it.
        /// </summary>
        private void convertWKB2PLAIN()
        {
            if (tour.route.polygon == null || tour.route.polygon.wkb == null) return;
            NetTopologySuite.Geometries.Geometry geometry = wkbReader.Read(tour.route.polygon.wkb);
            if (tour.route.polygon.lineString == null) tour.route.polygon.lineString = new PlainLineString();
            // A 2D coordinate reports NaN as its z, so only real heights are marked as specified.
            tour.route.polygon.lineString.wrappedPoints = geometry.Coordinates.Select(c => double.IsNaN(c.Z)
                ? new PlainPoint(c.X, c.Y)
                : new PlainPoint(c.X, c.Y) { z = c.Z, zSpecified = true }).ToArray();
        }//  convertWKB2PLAIN

        private void jiraXSERS_512()
        {
            // empty, as test(tour) is: nothing in the files says what this checks
        }//  jiraXSERS_512

        /// <summary>
        /// One row per request so far, oldest first.
        /// </summary>
        private void updateMyHistory()
        {
            dgvHistory.DataSource = lstHistory.Select(h => new
            {
                Url = h.Url,
                timeSpan = h.timeSpan,
                waypoints = h.arrWaypointDesc.Length,
                distance = h.tour.route.info.distance
            }).ToArray();
        }//  updateMyHistory

        /// <summary>
        /// From the z values of the polygon points (sent when PolygonElevations is asked for), in
        /// this order: total ascent, total descent (as a positive value), last minus first,
        /// maximum and minimum. Null when no point carries z. Heights 100, 130, 90, 120 give 60,
        /// 40, 20, 130 and 90.
        /// </summary>
        private double[] getElevations(Route route)
        {
            double[] z = route.polygon?.lineString?.wrappedPoints?.Where(p => p.zSpecified).Select(p => p.z).ToArray();
            if (z == null || z.Length == 0) return null;
            double ascent = 0;
            double descent = 0;
            for (int i = 1; i < z.Length; i++)
            {
                if (z[i] > z[i - 1]) ascent += z[i] - z[i - 1];
                else descent += z[i - 1] - z[i];
            }
            return new double[] { ascent, descent, z[z.Length - 1] - z[0], z.Max(), z.Min() };
        }//  getElevations

        /// <summary>
        /// The rows for dgvEmissions (the route's emissions) and dgvEmissionsBySegment (one per
        /// segment): one row per element with its index and its values.
        /// </summary>
        private System.Collections.IList showEmissions(Emissions[] emissions)
        {
            // A segment without emissions gives a row with its index and empty values.
            return emissions.Select((e, index) => new
            {
                index,
                fuel = e?.fuel,
                carbonDioxide = e?.carbonDioxide
            }).ToArray();
        }//  showEmissions

        /// <summary>
        /// The text that GetFeatureDescriptionsText reformats: ":" followed by the descriptions
        /// joined by "|".
        /// </summary>
        private string getFeatureDescriptions(string[] featureDescriptions)
        {
            return ":" + string.Join("|", featureDescriptions);
        }//  getFeatureDescriptions

        /// <summary>
        /// The ids of the ext segments, parsed as btnAction_Click parses the same string: the
        /// "LINESTRINGSEG(" prefixes and every ')' go, the entries are split on ',' and the first
        /// space-separated token of each is its id.
        /// "LINESTRINGSEG(7 1 2 3 4),LINESTRINGSEG(8 3 4 5 6)" gives "7" and "8".
        /// </summary>
        private string[] ExtSegmentID(string extSegments)
        {
            return extSegments.Replace("LINESTRINGSEG(", "").Replace(")", "").Split(',').Select(es => es.Split(' ')[0]).ToArray();
        }//  ExtSegmentID

        /// <summary>
        /// A colour dictionary with one entry. The key is looked for in the tooltip text of each
        /// group of segments; "*" matches every group.
        /// </summary>
        private Dictionary<string, System.Windows.Media.Brush> getColorDictionary(string key, System.Windows.Media.Brush brush)
        {
            return new Dictionary<string, System.Windows.Media.Brush> { { key, brush } };
        }//  getColorDictionary

        /// <summary>
        /// Groups consecutive segments with the same tooltip text (getPartialPolylines) and draws
        /// each group as a polyline with that text as its tooltip, in the colour of the first
        /// dictionary key that the text contains ("*" matches every group). Groups that no key
        /// matches are not drawn.
        /// </summary>
        private ShapeLayer getSegmentsLayerByDictionary(string name, string SpatialReferenceId, GetSegmentTooltip tooltipFunction, Dictionary<string, System.Windows.Media.Brush> colorDictionary)
        {
            ShapeLayer shapeLayer = new ShapeLayer(name) { SpatialReferenceId = SpatialReferenceId };
            foreach (KeyValuePair<string, List<System.Windows.Media.PointCollection>> partialPolylines in getPartialPolylines(tooltipFunction))
            {
                KeyValuePair<string, System.Windows.Media.Brush> color = colorDictionary.FirstOrDefault(kv => kv.Key == "*" || partialPolylines.Key.Contains(kv.Key));
                if (color.Value == null) continue;
                foreach (System.Windows.Media.PointCollection pc in partialPolylines.Value)
                {
                    MapPolyline mapPolyline = new MapPolyline()
                    {
                        Points = pc,
                        MapStrokeThickness = Math.Abs(Properties.Settings.Default.Route_Width),
                        Stroke = color.Value,
                        ToolTip = partialPolylines.Key
                    };
                    shapeLayer.Shapes.Add(mapPolyline);
                }
            }
            return shapeLayer;
        }//  getSegmentsLayerByDictionary

        /// <summary>
        /// One colour per toll type, for the toll section markers. A type outside the listed ones
        /// is drawn in gray.
        /// </summary>
        private System.Windows.Media.Color getTollColor(TollType tollType)
        {
            switch (tollType)
            {
                case TollType.SPECIALCHARGE: return System.Windows.Media.Colors.Orange;
                case TollType.NATIONALTOLL: return System.Windows.Media.Colors.Red;
                case TollType.CITYTOLL: return System.Windows.Media.Colors.Magenta;
                case TollType.SPECIALCHARGEBRIDGE: return System.Windows.Media.Colors.Blue;
                case TollType.SPECIALCHARGETUNNEL: return System.Windows.Media.Colors.Brown;
                case TollType.SPECIALCHARGEFERRY: return System.Windows.Media.Colors.Cyan;
                case TollType.SPECIALCHARGEINTERNATIONALFERRY: return System.Windows.Media.Colors.DarkCyan;
                case TollType.SPECIALCHARGEMOUNTAINPASS: return System.Windows.Media.Colors.DarkGreen;
                case TollType.NATIONALNAMEDTOLL: return System.Windows.Media.Colors.DarkRed;
                case TollType.NATIONALSECTIONBASED: return System.Windows.Media.Colors.Crimson;
                case TollType.NATIONALDISTANCEBASED: return System.Windows.Media.Colors.OrangeRed;
                default: return System.Windows.Media.Colors.Gray;
            }
        }//  getTollColor
        #endregion helpers
    }
}
