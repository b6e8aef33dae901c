/*
 * Turns a computed route into map overlays and handles the form events that feed the route request
 * and show its results. Ferry and segment overlays are built in two forms: XServer CustomLayer
 * objects holding bitmaps and lines, and client-side ShapeLayer objects holding WPF shapes. Both
 * forms look up each segment's points in the route's single shared point array through the
 * segment's firstPolyIdx. The per-country handler reads the form's current tour and multiplies it
 * by the two cost vectors that the cost text boxes last parsed. Geocoding fills result lists whose
 * selection writes coordinates into the start, via and destination boxes, and the small helpers
 * format times, distances and colours or wrap values in option objects.
 */
using ICSharpCode.TextEditor.Document;
using Newtonsoft.Json;
using NetTopologySuite.Mathematics;
using NetTopologySuite.Operation.Buffer;
using Ptv.XServer.Controls.Map;
using Ptv.XServer.Controls.Map.Layers;
using Ptv.XServer.Controls.Map.Layers.Shapes;
using Ptv.XServer.Controls.Map.Symbols;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.Services.Description;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using static System.Net.Mime.MediaTypeNames;
using TextBox = System.Windows.Controls.TextBox;
using Point = System.Windows.Point;

namespace xRouteToll
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds a server-side layer for the route's ferry crossings. Each ferry manoeuvre adds a
        /// polyline and a flag bitmap, and the drawing options, visibility and priority come from
        /// the application settings.
        /// </summary>
        private XServer.CustomLayer getFerryLayer(XServer.Route route)
        {
            XServer.CustomLayer ferryLayer
                = new XServer.CustomLayer()
                {
                    visible = Properties.Settings.Default.Visibility_Ferries,
                    objectInfos = XServer.ObjectInfoType.REFERENCEPOINT,
                    name = "Ferries",
                    drawPriority = Properties.Settings.Default.Priority_Ferries,
                    centerObjects = true
                };
            // Polylines collected over all ferry manoeuvres; they end up together in one Lines
            // entry of the layer.
            List<XServer.LineString> ferries = new List<XServer.LineString>();
            // Flag markers collected over all manoeuvres; they end up together in one Bitmaps
            // group.
            List<XServer.Bitmap> bitmaps = new List<XServer.Bitmap>();
            // Only ENTER_FERRY and EXIT_FERRY manoeuvres add anything; all other manoeuvre types
            // are passed over.
            foreach (XServer.RouteManoeuvre manoeuvre in route.wrappedManoeuvres)
            {
                if (manoeuvre.manoeuvreType == XServer.ManoeuvreType.ENTER_FERRY
                    || manoeuvre.manoeuvreType == XServer.ManoeuvreType.EXIT_FERRY)
                {
                    List<XServer.PlainPoint> polyPoints = new List<XServer.PlainPoint>();
                    // The span starts at the first point of the segment before the manoeuvre and
                    // runs through the segment after it, so the line covers the crossing on both
                    // sides of the manoeuvre point.
                    int startFerryIndex = route.wrappedSegments[manoeuvre.predSegmentIdx].firstPolyIdx;
                    // The last index is firstPolyIdx + polyC - 1. With firstPolyIdx 40 and polyC 3
                    // the span ends at point 42. The loop below includes it.
                    int endFerryIndex = route.wrappedSegments[manoeuvre.succSegmentIdx].firstPolyIdx
                        + route.wrappedSegments[manoeuvre.succSegmentIdx].polyC - 1;
                    // Copies the points from the route polygon, with both ends included, so a span
                    // from 40 to 42 yields three points.
                    for (int j = startFerryIndex; j <= endFerryIndex; j++) { polyPoints.Add(route.polygon.lineString.wrappedPoints[j]); }
                    XServer.LineString linestring = new XServer.LineString() { lineString = new XServer.PlainLineString() { wrappedPoints = polyPoints.ToArray() } };
                    ferries.Add(linestring);

                    // flags
                    if (manoeuvre.manoeuvreType == XServer.ManoeuvreType.ENTER_FERRY)
                    {
                        bitmaps.Add(
                            new XServer.Bitmap()
                            {
                                descr = "enter ferry (" + manoeuvre.routeListSegmentIdx.ToString() + ")",
                                name = "flaggreen.bmp",
                                position = new XServer.Point() { point = route.polygon.lineString.wrappedPoints[startFerryIndex] }
                            }
                            );
                    }
                    else if (manoeuvre.manoeuvreType == XServer.ManoeuvreType.EXIT_FERRY)
                    {
                        bitmaps.Add(
                            new XServer.Bitmap()
                            {
                                descr = "exit ferry (" + manoeuvre.routeListSegmentIdx.ToString() + ")",
                                name = "flagred.bmp",
                                position = new XServer.Point() { point = route.polygon.lineString.wrappedPoints[endFerryIndex] }
                            }
                            );
                    }
                }

                // This check sits inside the manoeuvre loop, so the Lines entry is rebuilt after
                // each manoeuvre from everything collected so far, and the last rebuild holds all
                // ferry lines. A route with no ferry manoeuvre leaves the layer with no lines or
                // bitmaps.
                if (ferries.Count > 0)
                {
                    XServer.Lines lines = new XServer.Lines();
                    // No arrows, a main line in the configured ferry colour and width that is
                    // visible, no flags, no side line, and transparency switched on.
                    XServer.LineOptions ferryOptions =
                        getLineOptions(null, getLinePartOptions(new XServer.Color(
                                                Properties.Settings.Default.Color_Ferries), true, Properties.Settings.Default.Width_Ferries), false, null, true);
                    lines.options = ferryOptions;

                    lines.wrappedLines = ferries.ToArray();
                    ferryLayer.wrappedLines = new XServer.Lines[] { lines };
                }

                // Like the lines, the bitmap group is replaced on every pass, so the final group
                // holds every flag collected.
                if (bitmaps.Count > 0)
                {
                    ferryLayer.wrappedBitmaps = new XServer.Bitmaps[] { new XServer.Bitmaps() { wrappedBitmaps = bitmaps.ToArray() } };
                }
            }

            return ferryLayer;
        }



        // quick and dirty
        private ShapeLayer getFerryLayerNew(XServer.Route route, string SpatialReferenceId)
        {
            // Client-side version of the ferry layer. Visibility becomes opacity 1 or 0, so a
            // hidden layer still holds its shapes and is still added to the map. The spatial
            // reference id passed in tells the layer how to read the route coordinates.
            ShapeLayer ferryLayer
                = new ShapeLayer("FerryLayer")
                {
                    Opacity = Properties.Settings.Default.Visibility_Ferries ? 1 : 0,
                    Priority = Properties.Settings.Default.Priority_Ferries,
                    SpatialReferenceId = SpatialReferenceId
                };


            foreach (XServer.RouteManoeuvre manoeuvre in route.wrappedManoeuvres)
            {
                if (manoeuvre.manoeuvreType == XServer.ManoeuvreType.ENTER_FERRY
                    || manoeuvre.manoeuvreType == XServer.ManoeuvreType.EXIT_FERRY)
                {
                    // The start is the first point of the segment before the manoeuvre. The end is
                    // the segment after it, with its nodeC count added to its first polygon index.
                    int startFerryIndex = route.wrappedSegments[manoeuvre.predSegmentIdx].firstPolyIdx;
                    int endFerryIndex = route.wrappedSegments[manoeuvre.succSegmentIdx].firstPolyIdx
                        + route.wrappedSegments[manoeuvre.succSegmentIdx].nodeC - 1;

                    PointCollection pc = new PointCollection();
                    for (int j = startFerryIndex; j <= endFerryIndex; j++) { pc.Add(route.polygon.lineString.wrappedPoints[j].ToPoint()); }

                    // Each ferry manoeuvre gets its own thick azure polyline, and its tooltip is
                    // the manoeuvre type's name.
                    MapPolyline mapPolyline
                        = new MapPolyline()
                        {
                            Points = pc,
                            ToolTip = manoeuvre.manoeuvreType.ToString(),
                            MapStrokeThickness = 10,
                            StrokeThickness = 10,
                            Stroke = System.Windows.Media.Brushes.Azure

                        };
                    ferryLayer.Shapes.Add(mapPolyline);

                    // flags
                    Hexagon hex;
                    // Entering gets a crimson hexagon on the span's first point, and exiting gets
                    // a cyan hexagon on its last point, each with a tooltip that carries the route
                    // list segment index.
                    if (manoeuvre.manoeuvreType == XServer.ManoeuvreType.ENTER_FERRY)
                    {
                        hex = new Hexagon()
                        {
                            Color = System.Windows.Media.Colors.Crimson,
                            ToolTip = "enter ferry (" + manoeuvre.routeListSegmentIdx.ToString() + ")"
                        };
                        ShapeCanvas.SetLocation(hex, route.polygon.lineString.wrappedPoints[startFerryIndex].ToPoint());
                    }
                    else
                    {
                        hex = new Hexagon()
                        {
                            Color = System.Windows.Media.Colors.Cyan,
                            ToolTip = "exit ferry (" + manoeuvre.routeListSegmentIdx.ToString() + ")"
                        };
                        ShapeCanvas.SetLocation(hex, route.polygon.lineString.wrappedPoints[endFerryIndex].ToPoint());
                    }
                    // Both marker kinds are set to 30 by 30 after the branch, so the size is the
                    // same for enter and exit.
                    hex.Width = 30;
                    hex.Height = 30;
                    ferryLayer.Shapes.Add(hex);
                }
            }

            return ferryLayer;
        }

        /// <summary>
        /// Builds a server-side layer with one bitmap marker per route segment. Each marker sits on
        /// the segment's first point and carries a tooltip of times, distances, street texts and
        /// attribute flags. The icon tells plain segments apart from those with attributes.
        /// </summary>
        private XServer.CustomLayer getSegmentAttributesLayer(XServer.Tour tour)
        {
            List<XServer.Bitmap> bitmaps = new List<XServer.Bitmap>();
            // Text lookups are skipped when the route carries no texts array, because a segment's
            // name and direction indexes point into that array.
            bool hasTexts = tour.route.wrappedTexts != null;
            foreach (XServer.RouteListSegment rls in tour.route.wrappedSegments)
            {
                // Every tooltip starts with the segment's accumulated time and distance and its nC
                // value, so even a segment without attributes shows three data lines.
                List<string> tooltip = new List<string>(new string[] { "Segment", "Time : " + displayTime(rls.accTime), "Dist : " + rls.accDist.ToString(), "NC=" + rls.nC.ToString() });
                // A negative index means the segment has no such text.
                if (rls.streetNameIdx >= 0 && hasTexts) tooltip.Add("streetName = '" + tour.route.wrappedTexts[rls.streetNameIdx] + "'");
                if (rls.dirInfoIdx >= 0 && hasTexts) tooltip.Add("dirInfo = '" + tour.route.wrappedTexts[rls.dirInfoIdx] + "'");

                string imgFile;
                // Picks the icon. A segment without attributes gets the standard icon, one with a
                // non-blank additionalRE gets the "Add" icon, and any other segment with
                // attributes gets the "NoAdd" icon.
                if (rls.segmentAttr != null)
                {
                    XServer.SegmentAttributes sa = rls.segmentAttr;
                    List<string> flags = new List<string>();
                    if (sa.hasExtraToll) flags.Add("hasExtraToll");
                    if (sa.hasSeparator) flags.Add("hasSeparator");
                    if (sa.hasTollCar) flags.Add("hasTollCar");
                    if (sa.hasTollTruck) flags.Add("hasTollTruck");
                    if (sa.hasVignetteCar) flags.Add("hasVignetteCar");
                    if (sa.hasVignetteTruck) flags.Add("hasVignetteTruck");
                    if (sa.isBlockedCar) flags.Add("isBlockedCar");
                    if (sa.isBlockedTruck) flags.Add("isBlockedTruck");
                    if (sa.isFerry) flags.Add("isFerry");
                    // The piggyback flag counts only when its Specified companion is set, because
                    // an optional boolean reads as false when it is absent.
                    if (sa.isPiggybackSpecified && sa.isPiggyback) flags.Add("isPiggyback");
                    if (sa.isPedestrianZone) flags.Add("isPedestrianZone");
                    // A zone type that is null, empty or only whitespace is left out of the flags.
                    if (sa.lowEmissionZoneType != null && sa.lowEmissionZoneType.Trim() != "") flags.Add("lowEmissionZoneType='" + sa.lowEmissionZoneType + "'");
                    if (sa.additionalRE != null && sa.additionalRE.Trim() != "")
                    {
                        flags.Add("additionalRE='" + sa.additionalRE + "'");
                        imgFile = Properties.Settings.Default.Icon_Segments_NoStandard_Add;
                    }
                    else imgFile = Properties.Settings.Default.Icon_Segments_NoStandard_NoAdd;
                    // All set flags are joined by commas into a single tooltip line; no line is
                    // added when none are set.
                    if (flags.Count > 0) tooltip.Add(string.Join(",", flags.ToArray()));
                }
                else
                {
                    imgFile = Properties.Settings.Default.Icon_Segments_Standard;
                }
                // The tooltip lines are joined with CR/LF so each part shows on its own line.
                string ttip = string.Join("\r\n", tooltip.ToArray());
                XServer.Point p = new XServer.Point()
                { point = tour.route.polygon.lineString.wrappedPoints[rls.firstPolyIdx] };
                // This Bitmap constructor takes the icon file, the position and the tooltip text.
                XServer.Bitmap bitmap = new XServer.Bitmap(imgFile, p, ttip);
                bitmaps.Add(bitmap);
            }
            // All markers go into a single Bitmaps group, and visibility and draw priority come
            // from the settings.
            XServer.CustomLayer segmentLayer = new XServer.CustomLayer()
            {
                centerObjects = true,
                drawPriority = Properties.Settings.Default.Priority_Segments,
                name = "Segments",
                objectInfos = XServer.ObjectInfoType.REFERENCEPOINT,
                visible = Properties.Settings.Default.Visibility_Segments,
                wrappedBitmaps = new XServer.Bitmaps[]
                {
                    new XServer.Bitmaps()
                    {
                        wrappedBitmaps =bitmaps.ToArray ()
                    }
                }
            };
            return segmentLayer;
        }



        // quick and dirty
        private ShapeLayer getSegmentAttributesLayerNew(XServer.Tour tour, string SpatialReferenceId)
        {
            // Client-side segment layer that marks only the notable segments: those with
            // violations, or whose attributes carry additionalInfo or additionalRE. Each gets a
            // ball on its first point with a tooltip.
            ShapeLayer segmentLayer
                = new ShapeLayer("SegmentAttributes") { SpatialReferenceId=SpatialReferenceId };

            segmentLayer.Priority = Properties.Settings.Default.Priority_Segments;
            // As with the ferry layer, a hidden layer is kept with opacity 0 rather than left out.
            segmentLayer.Opacity = Properties.Settings.Default.Visibility_Segments ? 1 : 0;

            bool hasTexts = tour.route.wrappedTexts != null;
            foreach (XServer.RouteListSegment rls in tour.route.wrappedSegments)
            {
                XServer.SegmentAttributes sa = rls.segmentAttr;
                // A segment qualifies if its violations array is non-null, or if it has attributes
                // with a non-null additionalInfo or additionalRE; an empty string still counts
                // here.
                if (rls.wrappedViolations != null || (sa != null && (sa.additionalInfo != null || sa.additionalRE != null)))
                {
                    List<string> tooltip = new List<string> { "Time : " + displayTime(rls.accTime), "Dist : " + rls.accDist.ToString() };
                    if (rls.streetNameIdx >= 0 && hasTexts) tooltip.Add("streetName = '" + tour.route.wrappedTexts[rls.streetNameIdx] + "'");
                    if (rls.dirInfoIdx >= 0 && hasTexts) tooltip.Add("dirInfo = '" + tour.route.wrappedTexts[rls.dirInfoIdx] + "'");

                    // The attribute object supplies its own tooltip lines, which are added after
                    // the time, distance and text lines.
                    if (sa != null) tooltip.AddRange(rls.segmentAttr.getTooltip());

                    string ttip = string.Join("\r\n", tooltip.ToArray());
                    // Coral marks a non-empty additionalRE, and chartreuse marks every other
                    // qualifying segment, including ones where only violations or additionalInfo
                    // are present.
                    Ball ball = new Ball()
                    {
                        Color = (sa != null && sa.additionalRE != null && sa.additionalRE!="") ? Colors.Coral: Colors.Chartreuse,
                        Width = 30,
                        ToolTip = ttip
                    };
                    ShapeCanvas.SetLocation(ball, tour.route.polygon.lineString.wrappedPoints[rls.firstPolyIdx].ToPoint());
                    segmentLayer.Shapes
                        .Add(ball);
                }
            }

            return segmentLayer;
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }//  Form1_Load

        /// <summary>
        /// Returns only the country code; no other country field is used.
        /// </summary>
        private string displayCountryInfo(XServer.CountryInfo countryInfo)
        {
            StringBuilder sb = new StringBuilder(countryInfo.countryCode);
            return sb.ToString();
        }//  displayCountryInfo

        /// <summary>
        /// Below 1000 the value is shown in metres, for example 999 gives "999 m". From 1000 up it
        /// is shown in kilometres with three decimals, so 1500 gives "1.500 km" with the current
        /// culture's decimal separator.
        /// </summary>
        private string displayDistance(int distance)
        {
            if (distance < 1000) return distance.ToString() + " m";
            else
            {
                double d = distance;
                d /= 1000;
                return d.ToString("F3") + " km";
            }
        }//  displayDistance

        /// <summary>
        /// Splits seconds into days, hours, minutes and seconds and leaves out any part that is
        /// zero; zero itself returns its own fixed text.
        /// </summary>
        private string displayTime(int seconds)
        {
            string result = "";
            if (seconds == 0) result = "0 days 0 h 0 m 0 s";
            else
            {
                // Trace for 90061: 86400 gives "1days", the remainder 3661 gives " 1h", 61 gives "
                // 1m" and 1 gives " 1s". Under one day the text starts with a space, for example
                // 3600 gives " 1h".
                if (seconds >= 24 * 60 * 60) result += (seconds / (24 * 60 * 60)).ToString() + "days";
                seconds %= (24 * 60 * 60);
                if (seconds >= 1 * 60 * 60) result += " " + (seconds / (1 * 60 * 60)).ToString() + "h";
                seconds %= (1 * 60 * 60);
                if (seconds >= 1 * 60) result += " " + (seconds / (1 * 60)).ToString() + "m";
                seconds %= (1 * 60);
                if (seconds > 0) result += " " + (seconds).ToString() + "s";
            }
            return result;
        }//  displayTime

        /// <summary>
        /// Shows the toll, network-class and cost details of the selected country, along with its
        /// share of the whole route's time, distance and cost.
        /// </summary>
        private void lbxOutCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list position is used directly as the index into the tour's country infos, so
            // the list must hold the countries in that same order.
            int index = (sender as ListBox).SelectedIndex;
            XServer.CountryInfo country = this.tour.wrappedCountryInfos[index];
            int indexTollCostInfo = 0;
            // The running index is assigned while the projection runs, before the sort, so it
            // keeps each toll entry's original position while the rows appear ordered by the time
            // of their entry station. A country without toll infos shows an empty grid.
            dgvTollCostInfo.DataSource = 
            (
                (country.wrappedTollCostInfos ?? new XServer.TollCostInfo[0]).Select(tci=> 
                new { 
                    index=indexTollCostInfo++,
                    time = tci.tollStationFrom.time,
                    tollStationFrom = tci.tollStationFrom,
                    tollStationTo = tci.tollStationTo,
                    currency = tci.currency,
                    currencyName = tci.currencyName,
                    streetName = tci.streetName,
                    tollDistance = tci.tollDistance,
                    tollPrice = tci.tollPrice,
                    tollProviderID = tci.tollProviderID,
                    tollProviderName = tci.tollProviderName,
                    tollSectionID = tci.tollSectionID,
                    tollSectionName = tci.tollSectionName,
                    tollType = tci.tollType,
                    vehicleTarifID = tci.vehicleTarifID,
                    waypointIndex = tci.waypointIndex,
                    fromRouteListindex = tci.tollStationFrom.routeListIndex,
                    toRouteListIndex = tci.tollStationTo.routeListIndex
                }     ).OrderBy (tci=>tci.tollStationFrom.time).ToArray ()
            );

            dgv_perNCRouteInfo.DataSource = country.wrappedPerNCRouteInfo;
            lbx_PerTypeTollPrice.DataSource = country.wrappedPerTypeTollPrice;
            lbx_PerTypeTollDistance.DataSource = country.wrappedPerTypeTollDistance;
            // The label tells the reader that the per-type prices are counted in the country's
            // currency divided by 100.
            labPerTypeTollPrice.Text = "Price in \n" + country.currency.ToString()+"/100";
            XServer.RouteInfo partRouteInfo = country.partRouteInfo;
            tbxPartTime.Text = displayTime(partRouteInfo.time);
            tbxPartDistance.Text = partRouteInfo.distance.ToString();
            tbxPartCost.Text = partRouteInfo.cost.ToString();

            // An unspecified violations flag is shown as unchecked, both for the country and for
            // the whole route.
            cbxNationalSegmentViolations.Checked = partRouteInfo.hasViolationsSpecified ? partRouteInfo.hasViolations : false;
            cbxTotalSegmentViolations.Checked = this.tour.route.info.hasViolationsSpecified
                ? this.tour.route.info.hasViolations : false;

            tbxPartTollDistance.Text = country.tollTotals.distance.ToString();
            XServer.RouteInfo totalRouteInfo = this.tour.route.info;
            // Each part is divided by the route total as a double and rounded into a whole
            // percentage, so a country time of 1800 in a total of 7200 shows 25.
            tbxPercTime.Text = Convert.ToInt16(100.0 * Convert.ToDouble(partRouteInfo.time) / Convert.ToDouble(totalRouteInfo.time)).ToString();
            tbxPercDistance.Text = Convert.ToInt16(100.0 * Convert.ToDouble(partRouteInfo.distance) / Convert.ToDouble(totalRouteInfo.distance)).ToString();
            tbxPercCost.Text = Convert.ToInt16(100.0 * Convert.ToDouble(partRouteInfo.cost) / Convert.ToDouble(totalRouteInfo.cost)).ToString();

            // Kosten NC
            List<XServer.RouteInfo> outputCost = new List<XServer.RouteInfo>();
            {
                XServer.RouteInfo ri;
                // Each network-class entry i is weighted by entry i of both cost vectors, which
                // the cost text boxes fill with up to eight values.
                for (int i = 0; i < country.wrappedPerNCRouteInfo.Length; i++)
                {
                    ri = country.wrappedPerNCRouteInfo[i];
                    XServer.RouteInfo ri1 = new XServer.RouteInfo()
                    {
                        distance = (int)(costVectorDistance[i] * ri.distance),
                        time = (int)(costVectorPeriod[i] * ri.time)
                    };
                    // The cost is the sum of the weighted distance and the weighted time; each is
                    // truncated to an int first. Factors 0.5 and 2 on distance 1000 and time 300
                    // give 500 + 600 = 1100.
                    ri1.cost = ri1.distance + ri1.time;
                    outputCost.Add(ri1);
                }
            }
            dgvOutputCosts.DataSource = outputCost;
        }//  lbxOutCountry_SelectedIndexChanged

        /// <summary>
        /// Wraps the five drawing settings into one options object without changing them.
        /// </summary>
        private XServer.LineOptions getLineOptions(XServer.BasicDrawingOptions arrows, XServer.LinePartOptions mainLine, bool showFlags, XServer.LinePartOptions sideLine, bool transparent)
        {
            return new XServer.LineOptions()
            {
                arrows = arrows,
                mainLine = mainLine,
                showFlags = showFlags,
                sideLine = sideLine,
                transparent = transparent
            };
        }//  getLineOptions

        private XServer.LinePartOptions getLinePartOptions(XServer.Color color, bool visible, int width)
        {
            return new XServer.LinePartOptions()
            {
                color = color,
                visible = visible,
                width = width
            };
        }//  getLinePartOptions

        /// <summary>
        /// Copies only red, green and blue; the alpha channel of the source colour is dropped.
        /// </summary>
        private XServer.Color getColor(System.Drawing.Color rgb_color)
        {
            return new XServer.Color()
            {
                blue = rgb_color.B,
                green = rgb_color.G,
                red = rgb_color.R
            };
        }//  getColor

        /// <summary>
        /// True only when the segment has attributes and the requested kind, car or truck, has its
        /// toll flag set. Any other requested attribute value gives false.
        /// </summary>
        private bool segmentHasToll(XServer.RouteListSegment rls, MySegmentAttributes segmentAttributes)
        {
            bool found = rls.segmentAttr != null;
            if (found)
            {
                if (segmentAttributes == MySegmentAttributes.hasTollCar && rls.segmentAttr.hasTollCar) found = true;
                else if (segmentAttributes == MySegmentAttributes.hasTollTruck && rls.segmentAttr.hasTollTruck) found = true;
                else found = false;
            }
            return found;
        }//  segmentHasToll

        private XServer.RoutingOption getRoutingOption(XServer.RoutingParameter parameter, string value)
        {
            return new XServer.RoutingOption()
            {
                parameter = parameter,
                value = value
            };
        }//  getRoutingOption

        private XServer.VehicleOption getVehicleOption(XServer.VehicleParameter vp, string value)
        {
            return new XServer.VehicleOption()
            {
                parameter = vp,
                value = value
            };
        }//  getVehicleOption

        private void labStart_Click(object sender, EventArgs e)
        {
            swapStations();
        }//  labStart_Click

        /// <summary>
        /// Swaps the start and destination coordinate boxes, so clicking either label reverses the
        /// route direction for the next request.
        /// </summary>
        private void swapStations()
        {
            // swap Outer
            string temp = this.tbxStartX.Text;
            this.tbxStartX.Text = this.tbxDestX.Text;
            this.tbxDestX.Text = temp;
            temp = this.tbxStartY.Text;
            this.tbxStartY.Text = this.tbxDestY.Text;
            this.tbxDestY.Text = temp;
        }

        private void labDest_Click(object sender, EventArgs e)
        {
            swapStations();
        }//  labDest_Click

        private void tbxCostsDistance_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit and reads the first eight comma-separated numbers into the
            // distance cost vector, using the current culture's number format.
            string[] kvs = tbxCostsDistance.Text.Split(new char[] { ',' });
            try
            {
                // Values are stored one by one, so with too few or bad entries the ones before the
                // failure are already updated, and the rest keep their old values when the error
                // message appears.
                for (int i = 0; i < 8; i++) costVectorDistance[i] = Convert.ToDouble(kvs[i]);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("tbxCostsDistance_TextChanged : " + ex.Message);
            }
        }//  tbxCostsDistance_TextChanged

        private void tbxCostsPeriod_TextChanged(object sender, EventArgs e)
        {
            string[] kvs = tbxCostsPeriod.Text.Split(new char[] { ',' });
            try
            {
                // Same parsing as the distance box, into the period cost vector that weights time
                // per network class.
                for (int i = 0; i < 8; i++) costVectorPeriod[i] = Convert.ToDouble(kvs[i]);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("tbxCostsPeriod_TextChanged : " + ex.Message);
            }
        }//  tbxCostsPeriod_TextChanged

        /// <summary>
        /// Geocodes the start, via and destination address texts one after another with the service
        /// address, profile and coordinate format taken from the form.
        /// </summary>
        private void btnGeocode_Click(object sender, EventArgs e)
        {
            try
            {
                svcLocate.Url = tbxServiceLocate.Text;
                // The profile and coordinate format travel as caller context properties, so every
                // result is returned in the coordinate format chosen in the list.
                XServer.CallerContextProperty[] callerContextPropertys = new XServer.CallerContextProperty[]
                {
                    new XServer.CallerContextProperty ("Profile",tbxProfileLocate.Text),
                    new XServer.CallerContextProperty ("CoordFormat",lbxCoordFormat.SelectedItem.ToString ())
                };
                XServer.CallerContext callerContext = new XServer.CallerContext()
                {
                    wrappedProperties = callerContextPropertys
                };

                // XServer geocoding
                lbxResultAddressStart.Items.Clear();
                // Each list is cleared just before its own lookup. If one call fails, the later
                // lookups are skipped and one message box reports the error.
                XServer.FindAddressByTextResult resultAddressStart = svcLocate.findAddressByText(tbxAddressStart.Text, tbxCountryStart.Text, null, null, null, callerContext);
                XServer.ResultAddress[] resultsStart = resultAddressStart.wrappedResultList;
                // Results are both bound to the grid and added to the list box; choosing a list
                // entry then fills the matching coordinate boxes.
                dgvWaypointStart.DataSource = (resultsStart != null) ? resultsStart : null;
                if (resultsStart != null) this.lbxResultAddressStart.Items.AddRange(resultsStart);

                lbxResultAddressVia.Items.Clear();
                XServer.FindAddressByTextResult resultAddressVia = svcLocate.findAddressByText(tbxAddressVia.Text, tbxCountryVia.Text, null, null, null, callerContext);
                XServer.ResultAddress[] resultsVia = resultAddressVia.wrappedResultList;
                dgvWaypointVVia.DataSource = (resultsVia != null) ? resultsVia : null;
                if (resultsVia != null) this.lbxResultAddressVia.Items.AddRange(resultsVia);

                lbxResultAddressDestination.Items.Clear();
                XServer.FindAddressByTextResult resultAddressDestination = svcLocate.findAddressByText(tbxAddressDestination.Text, tbxCountryDestination.Text, null, null, null, callerContext);
                XServer.ResultAddress[] resultsDestination = resultAddressDestination.wrappedResultList;
                dgvWaypointDestination.DataSource = (resultsDestination != null) ? resultsDestination : null;
                if (resultsDestination != null) this.lbxResultAddressDestination.Items.AddRange(resultsDestination);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("btnGeocode_Click : " + ex.Message);
            }
        }//  btnGeocode_Click

        /// <summary>
        /// Copies the chosen start address's coordinates into the start X and Y boxes; a cleared
        /// selection changes nothing.
        /// </summary>
        private void lbxResultAddressStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lbxResultAddressStart.SelectedItem != null)
            {
                XServer.PlainPoint plainPoint = (this.lbxResultAddressStart.SelectedItem as XServer.ResultAddress).coordinates.point;
                this.tbxStartX.Text = plainPoint.x.ToString();
                this.tbxStartY.Text = plainPoint.y.ToString();
            }
        }//  lbxResultAddressStart_SelectedIndexChanged

        private void lbxResultAddressVia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lbxResultAddressVia.SelectedItem != null)
            {
                XServer.PlainPoint plainPoint = (this.lbxResultAddressVia.SelectedItem as XServer.ResultAddress).coordinates.point;
                this.tbxViaX.Text = plainPoint.x.ToString();
                this.tbxViaY.Text = plainPoint.y.ToString();
            }
        }//  lbxResultAddressVia_SelectedIndexChanged

        private void lbxResultAddressDestination_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lbxResultAddressDestination.SelectedItem != null)
            {
                XServer.PlainPoint plainPoint = (this.lbxResultAddressDestination.SelectedItem as XServer.ResultAddress).coordinates.point;
                this.tbxDestX.Text = plainPoint.x.ToString();
                this.tbxDestY.Text = plainPoint.y.ToString();
            }
        }//  lbxResultAddressDestination_SelectedIndexChanged

        /// <summary>
        /// Two coordinate format names are mapped to EPSG codes; any other value is returned
        /// unchanged as the reference id.
        /// </summary>
        private string getSpatialReferenceID(string CoordFormat)
        {
            string result = "PTVMERCATOR";
            if (CoordFormat == "OG_GEODECIMAL") result = "EPSG:4326";
            else if (CoordFormat == "PTV_MERCATOR") result = "EPSG:505456";
            else result = CoordFormat;
            return result;
        }

        private void test(XServer.Tour tour)
        {
        }// test

        private string displayCen(double value)
        {
            return value.ToString(Properties.Settings.Default.CEN_StringFormat);
        }//  displayCen

        /// <summary>
        /// Maps each network class to a display colour; any class not listed gets azure.
        /// </summary>
        private System.Drawing.Color getColorByNC(XServer.NetworkClass nc)
        {
            switch (nc)
            {
                case XServer.NetworkClass.HIGHWAY: return System.Drawing.Color.Green;
                case XServer.NetworkClass.MOTORWAY: return System.Drawing.Color.GreenYellow;
                case XServer.NetworkClass.TRUNK_ROAD: return System.Drawing.Color.LightGreen;
                case XServer.NetworkClass.CITY_ROAD: return System.Drawing.Color.Yellow;
                case XServer.NetworkClass.COUNTRY_ROAD: return System.Drawing.Color.Tomato;
                case XServer.NetworkClass.CYCLE_AND_WALKWAY: return System.Drawing.Color.Red;
                case XServer.NetworkClass.RESIDENTIAL_ROAD: return System.Drawing.Color.RoyalBlue;
                case XServer.NetworkClass.SPECIAL_ROAD: return System.Drawing.Color.RosyBrown;
                default: return System.Drawing.Color.Azure;
            }
        }//  getColorByNC

        /// <summary>
        /// True when the segment has any kind of toll or vignette, for car or truck. The named toll
        /// counts only when its Specified companion is set.
        /// </summary>
        private bool segmentHasToll(XServer.RouteListSegment rls)
        {
            if (rls.segmentAttr == null) return false;
            else
            {
                XServer.SegmentAttributes sa = rls.segmentAttr;
                return
                    sa.hasExtraToll ||
                    (sa.hasNamedTollSpecified && sa.hasNamedToll) ||
                    sa.hasTollCar || sa.hasTollTruck ||
                    sa.hasVignetteCar || sa.hasVignetteTruck;
            }
        }//  segmentHasToll   

        private void labSTART_TIME_Click(object sender, EventArgs e)
        {
            // Fills the start time with the current local time in the round-trip "o" format, which
            // includes the UTC offset.
            this.tbxSTART_TIME.Text = DateTime.Now.ToString("o");
        }//  labSTART_TIME_Click

        #region tools
        //
        // tools
        //

        private Dictionary<string, List<System.Windows.Media.PointCollection>> getPartialPolylines(GetSegmentTooltip tooltipFunction)
        {
            // Groups runs of consecutive segments that share a tooltip key and turns each run into
            // one point collection, keyed by that text. With keys A, A, B, A the result is A with
            // two collections and B with one, in route order.
            XServer.RouteListSegment[] rls = this.tour.route.wrappedSegments;
            XServer.PlainPoint[] pp = this.tour.route.polygon.lineString.wrappedPoints;

            Dictionary<string, List<System.Windows.Media.PointCollection>> polylinesByKey
                = new Dictionary<string, List<System.Windows.Media.PointCollection>>();

            if (rls != null)
            {
                int rlsCount = rls.Length;
                int i, j;
                i = 0;
                while (i < rlsCount)
                {
                    // The key of the run's first segment; j then moves forward while the next
                    // segments give the same key.
                    string key = tooltipFunction(rls[i]);
                    j = i + 1;
                    while (j < rlsCount && tooltipFunction(rls[j]) == key) j++;
                    // Steps back so j points at the run's last segment instead of the first one
                    // that differs.
                    j--;

                    PointCollection pc = new PointCollection();
                    // Takes points from the first segment's first index up to the last segment's
                    // first index plus its polyC count, not including that end.
                    for (int k = rls[i].firstPolyIdx; k < rls[j].firstPolyIdx + rls[j].polyC; k++) pc.Add(new Point(pp[k].x, pp[k].y));
                    if (!polylinesByKey.ContainsKey(key))
                        polylinesByKey.Add(key, new List<PointCollection>());
                    List<PointCollection> pcs = polylinesByKey[key];
                    pcs.Add(pc);

                    // The next run starts right after this one, so every segment belongs to
                    // exactly one run.
                    i = j + 1;
                }
            }

            return polylinesByKey;
        }//  getPartialPolylines

        private ShapeLayer getGridLayer()
        {
            // Builds red reference lines in geographic decimal coordinates, with one horizontal
            // line per Y step and one vertical line per X step across the configured bounds.
            ShapeLayer result = new ShapeLayer("Grid") { SpatialReferenceId = "OG_GEODECIMAL" };

            // Each horizontal line spans the full X range, and its tooltip shows its Y value.
            for (double y = GRID_Y_MIN; y <= GRID_Y_MAX; y += GRID_Y_DELTA)
            {
                Point start = new Point(GRID_X_MIN, y);
                Point end = new Point(GRID_X_MAX, y);
                MapPolygon l
                            = new MapPolygon()
                            {
    Points = new PointCollection(new Point[] { start, end }),
                                ToolTip = y.ToString(),
                                MapStrokeThickness = 1,
                                StrokeThickness = 1,
                                Stroke = System.Windows.Media.Brushes.Red
                            };

                result.Shapes.Add(l);
            }

            // Each vertical line spans the full Y range, and its tooltip shows its X value.
            for (double x = GRID_X_MIN; x <= GRID_X_MAX; x += GRID_X_DELTA)
            {
                Point start = new Point(x, GRID_Y_MIN);
                Point end = new Point(x, GRID_Y_MAX);
                MapPolygon l
                            = new MapPolygon()
                            {
                                Points = new PointCollection(new Point[] { start, end }),
                                ToolTip = x.ToString(),
                                MapStrokeThickness=1,
                                StrokeThickness = 1,
                                Stroke = System.Windows.Media.Brushes.Red
                            };

                result.Shapes.Add(l);
            }

            return result;
        }//  getGridLayer
    }//  Form1
    #endregion tools
}
