/*
 * Turns route and tour results into UI output: toll totals per currency go into list boxes,
 * country distances and times go into pie charts, time events go into a Gantt chart, and map
 * layers are built for time events, waypoints, manoeuvres, manoeuvre groups and bounding
 * rectangles. The layer builders come in two kinds. CustomLayer builders send bitmaps and lines to
 * the server for drawing, while the ...New builders return client-side ShapeLayer shapes placed in
 * a given spatial reference. Both kinds take draw priority and visibility from application
 * settings. displayDiagrams, getWaypointsLayer and getManoeuvreGroupsLayer read the form's tour
 * field (getWaypointsLayer also reads wpdVia), so that field must be set before they are called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using System.Windows.Threading;
using System.Xml.Serialization;
using System.Xml.XPath;
using XServer;
using Ptv.XServer.Controls.Map.Layers.Shapes;

namespace xRouteToll
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs each of the four tpd_ callbacks on the same extended route and shows each resulting
        /// currency-to-amount dictionary in its own list box, so the four totals appear side by
        /// side.
        /// </summary>
        private void totalTolls(ExtendedRoute extRoute)
        {
            fillTollPricesInListbox(lbxToll_By_wrappedTollCostInfos, tpd_wrappedTollCostInfos.Callback(extRoute));
            fillTollPricesInListbox(lbxToll_By_wrappedPerTypeTollPrice, tpd_wrappedPerTypeTollPrice.Callback(extRoute));
            fillTollPricesInListbox(lbxToll_By_wrappedCosts, tpd_wrappedCosts.Callback(extRoute));
            fillTollPricesInListbox(lbxToll_By_tollTotals, tpd_tollTotals.Callback(extRoute));
        }
        /// <summary>
        /// Replaces the list contents with one line per currency, sorted by the currency key with
        /// its default comparer. Amounts are integer hundredths scaled by 0.01 and shown with two
        /// decimals: key EUR with 1234 gives the text "EUR = 12.34". An empty dictionary leaves the
        /// list empty, and a null dictionary makes OrderBy throw.
        /// </summary>
        public void fillTollPricesInListbox(ListBox lbx, Dictionary<Currency, int> dict)
        {
            // Clearing first keeps repeated calls from appending duplicate lines.
            lbx.Items.Clear();
            // Each item is an anonymous object whose Value property carries the display text.
            lbx.Items.AddRange(
                dict
                .OrderBy(k=>k.Key)
                .Select(kv => new { Value = kv.Key.ToString() + " = " + (kv.Value * 0.01).ToString("F2") })
                .ToArray()
                );
        }

        /// <summary>
        /// Fills the two pie charts from the tour's country infos and the Gantt chart from its time
        /// events. All three series are cleared before anything is added, so a missing or empty
        /// array leaves a blank chart rather than data from a previous tour.
        /// </summary>
        private void displayDiagrams()
        {
            chartPieDistances.Series[0].Points.Clear();
            chartPiePeriods.Series[0].Points.Clear();
            if (tour.wrappedCountryInfos != null && tour.wrappedCountryInfos.Length > 0)
            {
                foreach (CountryInfo ci in tour.wrappedCountryInfos)
                {
                    // Both pies use the country code as the slice label, one weighted by partial
                    // route distance and one by partial route time.
                    chartPieDistances.Series[0].Points.AddXY(ci.countryCode, ci.partRouteInfo.distance);
                    chartPiePeriods.Series[0].Points.AddXY(ci.countryCode, ci.partRouteInfo.time);
                }
            }

            chartGantt.Series.First().Points.Clear();
            if (tour.wrappedTimeEvents != null && tour.wrappedTimeEvents.Length > 0)
            {
                // The Y axis runs from the earliest start to the latest end. For example, events
                // (start 0, period 600) and (start 600, period 1800) give an axis range of 0 to
                // 2400.
                int tMin = tour.wrappedTimeEvents.Min<TimeEvent>((te) => te.startTime);
                int tMax = tour.wrappedTimeEvents.Max<TimeEvent>(te => te.startTime + te.period);
                chartGantt.ChartAreas.First().AxisY.Minimum = tMin;
                chartGantt.ChartAreas.First().AxisY.Maximum = tMax;
                foreach (TimeEvent te in tour.wrappedTimeEvents)
                {
                    System.Drawing.Color color = System.Drawing.Color.Black;
                    // Driving, service and waiting are matched exactly; any other type whose name
                    // begins with BREAK or REST gets yellow or orange, and the rest stay black.
                    if (te.type == TimeEventType.DRIVING) color = System.Drawing.Color.Red;
                    else if (te.type == TimeEventType.SERVICE) color = System.Drawing.Color.Lime;
                    else if (te.type == TimeEventType.WAITING) color = System.Drawing.Color.Purple;
                    else if (te.type.ToString().StartsWith("BREAK")) color = System.Drawing.Color.Yellow;
                    else if (te.type.ToString().StartsWith("REST")) color = System.Drawing.Color.Orange;
                    else color = System.Drawing.Color.Black;

                    String descr = te.type.ToString() + "\r\nstartTime = " + te.startTime.ToString() + "\r\nendTime = " + (te.startTime + te.period).ToString() + "\r\nperiod = " + te.period.ToString();

                    // Every point has X = 1, so all events sit in one bar row, and the two Y
                    // values give each event's start and end along the time axis.
                    System.Windows.Forms.DataVisualization.Charting.DataPoint dp = new System.Windows.Forms.DataVisualization.Charting.DataPoint
                    {
                        XValue = 1,
                        YValues = new double[] { te.startTime, te.startTime + te.period },
                        ToolTip = descr,
                        Color = color
                    };
                    chartGantt.Series.First().Points.Add(dp);
                }
            }
        }


        /// <summary>
        /// Builds a server-drawn layer with one icon per time event of the given tour. A TOUR_END
        /// event is placed at the last polyline point; every other event is placed at the first
        /// polyline point of the route segment named by its segmentIdx.
        /// </summary>
        CustomLayer getTimeEventsLayer(Tour tour)
        {
            List<Bitmap> bitmaps = new List<Bitmap>();
            int idx = 0;

            foreach (TimeEvent te in tour.wrappedTimeEvents)
            {
                // The post-increment numbers descriptions from 0 in event order.
                Bitmap bm = new Bitmap()
                {
                    descr = (idx++).ToString() + " : " + displayTime(te.startTime) + " - " + te.type.ToString(),
                    name = Properties.Settings.Default.TimeEventIcon,
                    position = new Point()
                    {
                        point = tour.route.polygon.lineString.wrappedPoints[te.type == TimeEventType.TOUR_END ? tour.route.polygon.lineString.wrappedPoints.Length - 1 : tour.route.wrappedSegments[te.segmentIdx].firstPolyIdx]
                    }
                };
                bitmaps.Add(bm);
            }

            // All icons go into a single Bitmaps group, and reference-point object infos are
            // requested for them.
            CustomLayer cl = new CustomLayer()
            {
                centerObjects = true,
                drawPriority = Properties.Settings.Default.Priority_Timeevents,
                name = "TimeEvents",
                objectInfos = ObjectInfoType.REFERENCEPOINT,
                visible = Properties.Settings.Default.Visibility_Timeevents,
                wrappedBitmaps = new Bitmaps[] {
                    new Bitmaps()
                    {
                        wrappedBitmaps = bitmaps.ToArray()
                    }
            }
            };
            return cl;
        }

        /// <summary>
        /// Builds a client-side layer with one Cube per time event, using the same positioning rule
        /// as getTimeEventsLayer. The visibility setting maps to an opacity of 1 or 0, so a hidden
        /// layer is still built but drawn transparent.
        /// </summary>
        ShapeLayer getTimeEventsLayerNew(Tour tour, String spatialReferenceId)
        {
            ShapeLayer shapeLayer = new ShapeLayer("TimeEVents")
            {
                SpatialReferenceId = spatialReferenceId,
                Priority = xRouteToll.Properties.Settings.Default.Priority_Timeevents,
                Opacity = xRouteToll.Properties.Settings.Default.Visibility_Timeevents == true ? 1.0 : 0d
            };
            Int32 idx = 0;
            foreach(TimeEvent te in tour.wrappedTimeEvents)
            {
                var obj = new Ptv.XServer.Controls.Map.Symbols.Cube()
                {
                    Width = 10,
                    ToolTip = (idx++).ToString() + " : " + displayTime(te.startTime) + " - " + te.type.ToString()
                };

                PlainPoint pp = null;
                // The end of the tour has no segment of its own, so it is pinned to the polyline's
                // final point.
                if (te.type == TimeEventType.TOUR_END)
                {
                    pp = tour.route.polygon.lineString.wrappedPoints[tour.route.polygon.lineString.wrappedPoints.Length-1];
                }
                else
                {
                    int routeListSegmentIdx = te.segmentIdx;
                    // A segment index at or beyond the segment count leaves pp null, and that
                    // event gets no shape. The tooltip counter has already advanced, so later
                    // events keep their original numbers.
                    if (routeListSegmentIdx < tour.route.wrappedSegments.Length)
                    {
                        RouteListSegment rls = tour.route.wrappedSegments[routeListSegmentIdx];
                        int idxPP = rls.firstPolyIdx;
                        pp = tour.route.polygon.lineString.wrappedPoints[idxPP];
                    }
                }
                if (pp != null)
                {
                    Ptv.XServer.Controls.Map.Layers.Shapes.ShapeCanvas.SetLocation(obj, pp.ToPoint());
                    shapeLayer.Shapes.Add(obj);
                }
            }
            return shapeLayer;
        }
        /// <summary>
        /// Builds a server-drawn waypoint layer from the stations of the tour field's route. Each
        /// station gets an icon chosen by its type plus a match-point icon, and the fuzzy via
        /// location is added when one is set.
        /// </summary>
        CustomLayer getWaypointsLayer(Route route)
        {
            CustomLayer customLayer = new CustomLayer()
            {
                centerObjects = true,
                drawPriority = Properties.Settings.Default.Priority_Waypoints,
                name = "Waypoints",
                objectInfos = ObjectInfoType.REFERENCEPOINT,
                visible = Properties.Settings.Default.Visibility_Waypoints
            };
            List < Bitmap > bitmaps = new List<Bitmap>();
            int idx = 0;
            // idx advances once per station, so "MatchPoint-n" pairs with the station described as
            // n.
            foreach (WayPoint wp in tour.route.wrappedStations)
            {
                Bitmap bm = new Bitmap()
                {
                    descr = idx.ToString() + " : " + displayTime(wp.accTime) + " : " + wp.wayPointType.ToString()

                    ,
                    position = wp.locationCoord
                };
                // START, VIA and DEST have their own icons from settings; any other waypoint type
                // uses the default icon.
                if (wp.wayPointType == WayPointType.START) bm.name = Properties.Settings.Default.Waypoint_START;
                else if(wp.wayPointType == WayPointType.VIA) bm.name = Properties.Settings.Default.Waypoint_VIA;
                else if (wp.wayPointType == WayPointType.DEST) bm.name = Properties.Settings.Default.Waypoint_DEST;
                else bm.name = Properties.Settings.Default.DefaultIcon;
                bitmaps.Add(bm);
                Bitmap bm2 = new Bitmap(
                    name: Properties.Settings.Default.Icon_Matchpoint,
                    position: wp.matchCoord,
                    descr: "MatchPoint-" + idx.ToString()
                    );
                bitmaps.Add(bm2);
                idx++;
            }
            // Only the first coordinate of the fuzzy via description is drawn.
            if (wpdVia != null)
            {
                Bitmap bm = new Bitmap(
                    name: Properties.Settings.Default.Waypoint_FUZZY,
                    position: wpdVia.wrappedCoords[0],
                    descr: "FuzzyLocation"
                    );
                bitmaps.Add(bm);
            }






            // A single Bitmaps group holds every station, match-point and fuzzy icon.
            customLayer.wrappedBitmaps = new Bitmaps[1]
            {
                new Bitmaps()
                {
                    wrappedBitmaps = bitmaps.ToArray()
                }
            };
            return customLayer;
        }
        /// <summary>
        /// Builds the client-side waypoint layer in two passes. The first pass draws each input
        /// waypoint description as a diamond. The second pass draws each route station as a pin
        /// with a ball at its match coordinate and a connecting line, and gives each station a
        /// tooltip with time and leg figures.
        /// </summary>
        ShapeLayer getWaypointsLayerNew(WaypointDesc[] arrWPD,Route route, String SpatialReferenceID)
        {
            ShapeLayer shapeLayer = new ShapeLayer("Waypoints") { SpatialReferenceId = SpatialReferenceID };
            
            shapeLayer.Priority = xRouteToll.Properties.Settings.Default.Priority_Waypoints;
            shapeLayer.Opacity = xRouteToll.Properties.Settings.Default.Visibility_Waypoints == true ? 1.0 : 0d;


            Int32 idx = 0;
            foreach (WaypointDesc wpd in arrWPD)
            {
                // Descriptions without coordinates are skipped, but idx still advances, so
                // "Input[n]" always matches position n in arrWPD.
                if (wpd.wrappedCoords != null)
                {
                    Ptv.XServer.Controls.Map.Symbols.Diamond obj = new Ptv.XServer.Controls.Map.Symbols.Diamond()
                    {
                        Width = 20,
                        ToolTip = "Input[" + idx.ToString() + "]",
                        VerticalAlignment = System.Windows.VerticalAlignment.Bottom,
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Right,
                    };
                    Ptv.XServer.Controls.Map.Layers.Shapes.ShapeCanvas.SetLocation(obj, wpd.wrappedCoords[0].ToPoint());
                    shapeLayer.Shapes.Add(obj);
                }
                idx++;
            }

            idx = 0;
            // Leg time and distance are differences from the previous station's accumulated
            // values. For example, accTime 0, 900, 2100 gives legTime 0, 900, 1200; the first
            // station's leg is its own accumulated value.
            int accTime0 = 0;
            int accDist0 = 0;
            foreach (WayPoint wp in route.wrappedStations)
            {
                // The exact type comparison excludes subclasses, and the cast selects the
                // ExtWayPoint form of ToolTip only for objects of exactly that type.
                String Tooltip = "Waypoint[" + idx.ToString() + "]\r\n" + (wp.GetType() == typeof(ExtWayPoint)?((ExtWayPoint)wp).ToolTip():wp.ToolTip());
                // The accumulated seconds are added to getStartTime() to show the arrival as a
                // clock time.
                Tooltip += "\r\n\r\nTime = " + (getStartTime().AddSeconds(wp.accTime).ToString());
                Tooltip += "\r\n\r\nlegTime = " + (wp.accTime - accTime0).ToString();
                Tooltip += "\r\n\r\nlegDist = " + (wp.accDist - accDist0).ToString();
                accTime0 = wp.accTime;
                accDist0 = wp.accDist;
                var obj = new Ptv.XServer.Controls.Map.Symbols.Pin
                {
                    Width = 20,
                    ToolTip = Tooltip,
                    VerticalAlignment = System.Windows.VerticalAlignment.Bottom,
                    HorizontalAlignment = System.Windows.HorizontalAlignment.Right
                };
                // The first station is green and the last is red; with a single station, the first
                // check wins and it stays green.
                if (idx == 0) obj.Color = System.Windows.Media.Colors.Green;
                else if (idx == route.wrappedStations.Length - 1) obj.Color = System.Windows.Media.Colors.Red;
                Ptv.XServer.Controls.Map.Layers.Shapes.ShapeCanvas.SetLocation(obj, wp.locationCoord.point.ToPoint());
                // The right-bottom anchor matches the pin's alignment, so the pin tip rests on the
                // station location.
                Ptv.XServer.Controls.Map.Layers.Shapes.ShapeCanvas.SetAnchor(obj, Ptv.XServer.Controls.Map.Layers.Shapes.LocationAnchor.RightBottom);
                shapeLayer.Shapes.Add(obj);

                var objFoot = new Ptv.XServer.Controls.Map.Symbols.Ball
                {
                    Width = obj.Width,
                    ToolTip = "matchCoord: "
                };
                Ptv.XServer.Controls.Map.Layers.Shapes.ShapeCanvas.SetLocation(objFoot, wp.matchCoord.ToPoint());
                shapeLayer.Shapes.Add(objFoot);


                // A two-point polygon draws the line from the given location to the point the
                // route was matched to.
                MapPolygon mp = new MapPolygon()
                {
                    Points = new PointCollection(new System.Windows.Point[] { wp.locationCoord.ToPoint(), wp.matchCoord.ToPoint() }),
                    Stroke = System.Windows.Media.Brushes.BlueViolet,
                    Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(128, 0, 0, 255)),
                    MapStrokeThickness = 2,
                    ToolTip = Tooltip
                };
                shapeLayer.Shapes.Add(mp);

                idx++;
            }
                return shapeLayer;
        }

        /// <summary>
        /// Builds a server-drawn manoeuvre layer with one icon per manoeuvre, placed at the last
        /// polyline point of its route list segment. The tooltip text numbers manoeuvres from 0 and
        /// includes the segment's accumulated time.
        /// </summary>
        CustomLayer getManoeuvresLayer(Route route)
        {
            List<Bitmap> bitmaps = new List<Bitmap>();

            int idx = 0;
            foreach (RouteManoeuvre rm in route.wrappedManoeuvres)
            {
                // The manoeuvre's routeListSegmentIdx is used directly as an index into the
                // segment array.
                RouteListSegment rls = route.wrappedSegments[rm.routeListSegmentIdx];
                string tooltip = (idx++).ToString() + " - " + displayTime(rls.accTime) + " : " + rm.manoeuvreDesc + " (" + rm.manoeuvreType.ToString() + ")";
                // The last point of a segment is firstPolyIdx + polyC - 1; for example,
                // firstPolyIdx 40 with polyC 5 gives point 44.
                Bitmap bm = new Bitmap()
                {
                    descr = tooltip,
                    name = "location.bmp",
                    position = new Point()
                    {
                        point = route.polygon.lineString.wrappedPoints[rls.firstPolyIdx + rls.polyC - 1]
                    }
                };
                bitmaps.Add(bm);
            }


            CustomLayer cl = new CustomLayer()
            {
                centerObjects = true,
                drawPriority = Properties.Settings.Default.Priority_Manoeuvres,
                name = "Manoeuvres",
                objectInfos = ObjectInfoType.REFERENCEPOINT,
                visible = Properties.Settings.Default.Visibility_Manoeuvres,
                wrappedBitmaps = new Bitmaps[] {
                    new Bitmaps()
                    {
                        wrappedBitmaps = bitmaps.ToArray()
                    }
            }
            };
            return cl;
        }
        /// <summary>
        /// Builds the client-side manoeuvre layer. For each manoeuvre it draws a translucent red
        /// polyline from its predecessor segment through its successor segment, then a diamond at
        /// the end of its own segment. The diamond's size comes from the detail level, its colour
        /// from the location info node type, and its tooltip lists the manoeuvre's attributes.
        /// </summary>
        ShapeLayer getManoeuvresLayerNew(Route route, String SpatialReferenceId)
        {
            ShapeLayer shapeLayer = new ShapeLayer ("Manoeuvres")
            {
                SpatialReferenceId = SpatialReferenceId,
                Priority = xRouteToll.Properties.Settings.Default.Priority_Manoeuvres,
                Opacity = xRouteToll.Properties.Settings.Default.Visibility_Manoeuvres == true ? 1.0 : 0d
            };

            int idx = 0;
            foreach (RouteManoeuvre rm in route.wrappedManoeuvres)
            {
                RouteListSegment rlsPred = route.wrappedSegments[rm.predSegmentIdx];
                RouteListSegment rlsSucc = route.wrappedSegments[rm.succSegmentIdx];
                int idx1 = rlsPred.firstPolyIdx;
                // idx2 is exclusive and covers the successor's whole segment. For example, pred
                // firstPolyIdx 10 and succ firstPolyIdx 20 with polyC 6 copy points 10 through 25.
                int idx2 = rlsSucc.firstPolyIdx + rlsSucc.polyC;

                PointCollection pc = new PointCollection();
                for(int i = idx1; i < idx2; i++)
                {
                    pc.Add(route.polygon.lineString.wrappedPoints[i].ToPoint());
                }
                Ptv.XServer.Controls.Map.Layers.Shapes.MapPolyline mp = new MapPolyline()
                {
                    Points = pc,
                    MapStrokeThickness = 10,
                    Stroke = System.Windows.Media.Brushes.Red,
                    Opacity = 0.5,
                    ScaleFactor = 0.1,
                    IsHitTestVisible = false,
                    ToolTip = "Route"
                };
                shapeLayer.Shapes.Add(mp);


                RouteListSegment rls = route.wrappedSegments[rm.routeListSegmentIdx];
                PlainPoint pp = route.polygon.lineString.wrappedPoints[rls.firstPolyIdx + rls.polyC - 1];
                // Manoeuvres at ALL detail level get small 15-unit diamonds, VERY_IMPORTANT and
                // STANDARD get 30, and any other level keeps 25.
                int size = 25;
                switch (rm.detailLevel)
                {
                    case DetailLevel.ALL: size = 15; break;
                    case DetailLevel.VERY_IMPORTANT: size = 30; break;
                    case DetailLevel.STANDARD: size = 30; break;
                }
                System.Windows.Media.Color color = System.Windows.Media.Colors.Chartreuse;
                // AE, AS, AD and AK share green; types not listed keep chartreuse.
                switch (rm.locInfoNodeType)
                {
                    case InfoNodeType.AE:
                    case InfoNodeType.AS:
                    case InfoNodeType.AD:
                    case InfoNodeType.AK: color = System.Windows.Media.Colors.Green; break;
                    case InfoNodeType.BORDER: color = System.Windows.Media.Colors.Red; break;
                    case InfoNodeType.FERRY: color = System.Windows.Media.Colors.Blue; break;
                    case InfoNodeType.SIGN: color = System.Windows.Media.Colors.Yellow; break;
                    case InfoNodeType.TOLL_ROAD: color = System.Windows.Media.Colors.Magenta; break;
                    case InfoNodeType.BUILT_UP: color = System.Windows.Media.Colors.Aqua; break;
                }

                String tooltip = idx.ToString() + " - " + displayTime(rls.accTime) + " : " + rm.manoeuvreDesc + " (" + rm.manoeuvreType.ToString() + ")";
                tooltip += "\r\ndetailLevel = " + rm.detailLevel.ToString();
                tooltip += "\r\ndirInfoNodeType = " + rm.dirInfoNodeType.ToString();
                tooltip += "\r\nexitNr = " + rm.exitNr.ToString();
                tooltip += "\r\nlocInfoNodeType = " + rm.locInfoNodeType.ToString();
                // The null-conditional leaves the value empty when brunnelManoeuvre is null.
                tooltip += "\r\nbrunnelManoeuvre = " + (rm.brunnelManoeuvre)?.ToString();
                tooltip += "\r\nexitAngle = " + rm.exitAngle.ToString();
                tooltip += "\r\nexitAngleNorth = " + rm.exitAngleNorth.ToString();
                tooltip += "\r\nexitNr = " + rm.exitNr.ToString();
                // Text lookups run only when the route carries a text table, and each index is
                // used only when it is 0 or greater.
                if (route.wrappedTexts != null)
                {
                    if(rm.dirInfoIdx>-1)
                        tooltip += "\r\ndirInfo = " + route.wrappedTexts[rm.dirInfoIdx];
                    if(rm.locInfoIdx>=0)
                        tooltip += "\r\nlocInfo = " + route.wrappedTexts[rm.locInfoIdx];
                }
                // Attribute lines appear only when the manoeuvre has an attribute object.
                if (rm.manoeuvreAttr != null)
                {
                    tooltip += "\r\nAttr.isBorder = " + rm.manoeuvreAttr.isBorder.ToString();
                    tooltip += "\r\nAttr.isBlockingStart = " + rm.manoeuvreAttr.isBlockingStart.ToString();
                    tooltip += "\r\nAttr.isBlockingEnd = " + rm.manoeuvreAttr.isBlockingEnd.ToString();
                    tooltip += "\r\nAttr.isBrunnelStart = " + rm.manoeuvreAttr.isBrunnelStart.ToString();
                    tooltip += "\r\nAttr.isBrunnelEnd = " + rm.manoeuvreAttr.isBrunnelEnd.ToString();
                    tooltip += "\r\nAttr.isUrbanStart = " + rm.manoeuvreAttr.isUrbanStart.ToString();
                    tooltip += "\r\nAttr.isUrbanEnd = " + rm.manoeuvreAttr.isUrbanEnd.ToString();
                }
                tooltip += "\r\nmanoeuvre.turnOrient = " + rm.turnOrient.ToString();
                tooltip += "\r\nmanoeuvre.turnWeight = " + rm.turnWeight.ToString();

                var obj = new Ptv.XServer.Controls.Map.Symbols.Diamond()
                {
                    ToolTip = tooltip,
                    Color = color,
                    Width = size,
                    Height = size
                };
                Ptv.XServer.Controls.Map.Layers.Shapes.ShapeCanvas.SetLocation(obj, pp.ToPoint());
                shapeLayer.Shapes.Add(obj);
                idx++;
            }


            return shapeLayer;
        }


        /// <summary>
        /// Builds a server-drawn outline layer with one closed rectangle per manoeuvre group, taken
        /// from each group's extend of the tour field's route. Colour, width and transparency come
        /// from settings, and no object infos are requested.
        /// </summary>
        CustomLayer getManoeuvreGroupsLayer(Route route)
        {
            List<LineString> lss = new List<LineString>();

            for (int i = 0; i < tour.route.wrappedManoeuvreGroup.Length; i++)
            {
                BoundingRectangle rect = tour.route.wrappedManoeuvreGroup[i].extend;
                PlainPoint[] pp;
                // The ring visits left-bottom, left-top, right-top and right-bottom, then repeats
                // the first corner to close the outline.
                pp = new PlainPoint[]
                {
                    new PlainPoint(rect.leftBottom.point.x, rect.leftBottom.point.y),
                    new PlainPoint(rect.leftBottom.point.x, rect.rightTop.point.y),
                    new PlainPoint(rect.rightTop.point.x, rect.rightTop.point.y),
                    new PlainPoint(rect.rightTop.point.x, rect.leftBottom.point.y),
                    new PlainPoint(rect.leftBottom.point.x, rect.leftBottom.point.y)
                };

                PlainLineString pls = new PlainLineString(pp);
                LineString ls = new LineString();
                ls.lineString = pls;
                lss.Add(ls);
            }

            Lines line = new Lines();
            line.wrappedLines = lss.ToArray();
            // One LinePartOptions built from the settings colour and width is shared by every
            // rectangle through a single Lines object.
            LinePartOptions linePartOptions = getLinePartOptions(new XServer.Color(Properties.Settings.Default.ManoeuvreGroup_Color), true, Properties.Settings.Default.ManoeuvreGroup_Width);
            line.options = getLineOptions(null, linePartOptions, false, null, Properties.Settings.Default.ManoeuvreGroup_Transparent);

            CustomLayer cl = new CustomLayer()
            {
                centerObjects = true,
                drawPriority = Properties.Settings.Default.Priority_ManoeuvreGroups,
                name = "ManoeuvreGroups",
                objectInfos = ObjectInfoType.NONE,
                visible = Properties.Settings.Default.Visibility_ManoeuvreGroups,
                wrappedLines = new Lines[]
                {
                    line
                }
            };
            return cl;
        }
        /// <summary>
        /// Draws each of the route's bounding rectangles as a closed five-point outline, using the
        /// same corner order as getManoeuvreGroupsLayer. Colour, width, transparency, priority and
        /// visibility come from the BoundingRectangles and BoundingRect settings, and
        /// reference-point object infos are requested.
        /// </summary>
        CustomLayer getBoundingRectangles(Route route)
        {
            List<LineString> lss = new List<LineString>();

            foreach (BoundingRectangle rect in route.wrappedBoundingRectangles)
            {
                List<PlainPoint> pp = new List<PlainPoint>();
                pp.AddRange(new PlainPoint[]
{
                    new PlainPoint(rect.leftBottom.point.x, rect.leftBottom.point.y),
                    new PlainPoint(rect.leftBottom.point.x, rect.rightTop.point.y),
                    new PlainPoint(rect.rightTop.point.x, rect.rightTop.point.y),
                    new PlainPoint(rect.rightTop.point.x, rect.leftBottom.point.y),
                    new PlainPoint(rect.leftBottom.point.x, rect.leftBottom.point.y)
});

                LineString ls = new LineString()
                {
                    lineString = new PlainLineString(pp.ToArray())
                };
                lss.Add(ls);
            }

            Lines line = new Lines()
            {
                wrappedLines = lss.ToArray()
            };
            // All rectangles share one line style, so they cannot be styled individually.
            LinePartOptions linePartOptions = getLinePartOptions(new XServer.Color(Properties.Settings.Default.BoundingRectangles_Color), true, Properties.Settings.Default.BoundingRectangles_Width);
            LineOptions linOpts = getLineOptions(null, linePartOptions, false, null, Properties.Settings.Default.BoundingRectangles_Transparent);
            line.options = linOpts;
            CustomLayer cl = new CustomLayer()
            {
                centerObjects = true,
                drawPriority = Properties.Settings.Default.Priority_BoundingRect,
                name = "BoundingRectangles",
                objectInfos = ObjectInfoType.REFERENCEPOINT,
                visible = Properties.Settings.Default.Visibility_BoundingRect,
                wrappedLines = new Lines[]
                {
                    line
                }
            };
            return cl;
        }
    }
}
