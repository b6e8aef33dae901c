/*
 * Builds the map layers that show a calculated xServer route, its toll parts, its toll sections,
 * its points, its bounding rectangles and its network classes. Each layer comes in one of two
 * forms: an XServer.CustomLayer or SMOLayer that describes bitmaps and lines for the server to
 * draw, or a ShapeLayer of WPF shapes drawn on the client. Every method reads the same route
 * geometry, where segment k owns the points route.polygon.lineString.wrappedPoints[firstPolyIdx ..
 * firstPolyIdx + polyC - 1]. Priorities, visibility, colours, widths and icon names come from
 * Properties.Settings.Default. A hidden ShapeLayer is still filled, but with opacity 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ptv.XServer.Controls.Map;
using Ptv.XServer.Controls.Map.Layers;
using Ptv.XServer.Controls.Map.Layers.Shapes;
using XServer;
using System.Windows.Media;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Controls;
using System.Windows;
using Ptv.XServer.Controls.Map.Symbols;
using Newtonsoft.Json;

namespace xRouteToll
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Turns each wrapped bounding rectangle into a closed polygon, so the layer holds one
		/// polygon per rectangle, in route order.
		/// </summary>
		private ShapeLayer getBoundingRectanglesNew(XServer.Route route, string SpatialReferenceId)
		{
			ShapeLayer shapeLayer = new ShapeLayer("BoundingRectangles") { SpatialReferenceId = SpatialReferenceId };
			shapeLayer.Priority = Properties.Settings.Default.Priority_BoundingRect;
			shapeLayer.Opacity = Properties.Settings.Default.Visibility_BoundingRect ? 1.0 : 0.0;
			int index = 0;
			foreach (XServer.BoundingRectangle rect in route.wrappedBoundingRectangles)
			{
				double bottom = rect.leftBottom.point.y;
				double right = rect.rightTop.point.x;
				double top = rect.rightTop.point.y;
				double left = rect.leftBottom.point.x;
				// Five points are needed to close the outline: the corners run counter-clockwise
				// from left-bottom and end on left-bottom again.
				System.Windows.Media.PointCollection points = new System.Windows.Media.PointCollection(new System.Windows.Point[5]
				{
					new System.Windows.Point(left, bottom),
					new System.Windows.Point(left, top),
					new System.Windows.Point(right, top),
					new System.Windows.Point(right, bottom),
					new System.Windows.Point(left, bottom)
				});
				MapPolygon mapPolygon = new MapPolygon
				{
					ToolTip = "boundingRectangle[" + index + "]"
				};
				mapPolygon.Points = points;
				mapPolygon.Stroke = System.Windows.Media.Brushes.Blue;
				// Alpha 128 gives a half-transparent blue fill under the opaque blue outline.
				mapPolygon.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(128, 0, 0, 255));
				mapPolygon.MapStrokeThickness = 2.0;
				shapeLayer.Shapes.Add(mapPolygon);
				index++;
			}
			return shapeLayer;
		}

		/// <summary>
		/// Splits the route into runs of consecutive segments with the same toll state for
		/// segmentAttributes. It draws toll-free runs and toll runs as two line groups and numbers
		/// a marker at the start, at each change of state and at the end. For example, with the
		/// states free, free, toll, free, it builds three runs: segments 0 to 1, segment 2 and
		/// segment 3. It also places four markers, numbered 0 to 3, at the route's first point, at
		/// the first points of segments 2 and 3, and at the route's last point. The route needs at
		/// least one segment and one point.
		/// </summary>
		private XServer.CustomLayer getTollLayer(XServer.Route route, MySegmentAttributes segmentAttributes)
		{
			XServer.CustomLayer customLayer = new XServer.CustomLayer
			{
				centerObjects = true,
				drawPriority = Properties.Settings.Default.Priority_Toll,
				name = Enum.GetName(typeof(MySegmentAttributes), segmentAttributes),
				objectInfos = XServer.ObjectInfoType.REFERENCEPOINT,
				visible = Properties.Settings.Default.Visibility_Toll
			};
			// The one transparency flag goes into both line groups, so both groups are either
			// transparent or opaque together.
			bool transparent = Properties.Settings.Default.Transparency_Toll;
			XServer.Lines tollFreeLines = new XServer.Lines
			{
				options = getLineOptions(null, getLinePartOptions(getColor(Properties.Settings.Default.SegmentWithoutTruckToll_Color), visible: true, Properties.Settings.Default.SegmentToll_Width), false, null, transparent)
			};
			XServer.Lines tollLines = new XServer.Lines
			{
				options = getLineOptions(null, getLinePartOptions(getColor(Properties.Settings.Default.SegmentWithTruckToll_Color), visible: true, Properties.Settings.Default.SegmentToll_Width), false, null, transparent)
			};
			List<XServer.Bitmap> markers = new List<XServer.Bitmap>();
			int markerIndex = 0;
			List<XServer.LineString> tollLineStrings = new List<XServer.LineString>();
			List<XServer.LineString> tollFreeLineStrings = new List<XServer.LineString>();
			XServer.RouteListSegment rls = route.wrappedSegments[0];
			// The first run takes its state from segment 0, so the first pass of the loop always
			// takes the matching branch.
			bool runHasToll = segmentHasToll(rls, segmentAttributes);
			List<XServer.PlainPoint> pplist = new List<XServer.PlainPoint>();

			foreach (XServer.RouteListSegment segment in route.wrappedSegments)
			{
				bool hasToll = segmentHasToll(segment, segmentAttributes);
				if (hasToll == runHasToll)
				{
					// Inside a run, the last point collected so far is removed before this
					// segment's points are appended.
					if (pplist.Count > 0)
					{
						pplist.RemoveAt(pplist.Count - 1);
					}

					// Only the first segment finds no markers, so this start marker is added once,
					// at the route's first point.
					if (markers.Count == 0)
					{
						XServer.Bitmap bitmap = new XServer.Bitmap();
						bitmap.descr = $"{markerIndex++}";
						bitmap.name = "location.bmp";
						bitmap.position = new XServer.Point
						{
							point = route.polygon.lineString.wrappedPoints[0]
						};
						markers.Add(bitmap);
					}
				}
				else
				{
					XServer.PlainLineString plainLineString = new XServer.PlainLineString();
					plainLineString.wrappedPoints = pplist.ToArray();
					XServer.LineString runLine = new XServer.LineString
					{
						lineString = plainLineString
					};
					// The finished run is filed under the state it had, not the new one. Toll runs
					// go to tollLineStrings and toll-free runs go to tollFreeLineStrings.
					if (runHasToll)
					{
						tollLineStrings.Add(runLine);
					}
					else
					{
						tollFreeLineStrings.Add(runLine);
					}

					// The new run begins empty, and its marker sits on the first point of the
					// segment that changed the state.
					pplist.Clear();
					XServer.Bitmap bitmap2 = new XServer.Bitmap();
					bitmap2.descr = $"{markerIndex++}";
					bitmap2.name = "location.bmp";
					bitmap2.position = new XServer.Point();
					bitmap2.position.point = route.polygon.lineString.wrappedPoints[segment.firstPolyIdx];
					markers.Add(bitmap2);
					// The state flips only after the finished run has been filed, because the
					// check above files it under the old state.
					runHasToll = hasToll;
				}

				for (int j = segment.firstPolyIdx; j < segment.firstPolyIdx + segment.polyC; j++)
				{
					pplist.Add(route.polygon.lineString.wrappedPoints[j]);
				}
			}
			// The last run is never closed inside the loop, so it is filed here under its own
			// state.
			if (pplist.Count > 0)
			{
				XServer.LineString lastRunLine = new XServer.LineString
				{
					lineString = new XServer.PlainLineString()
				};
				lastRunLine.lineString.wrappedPoints = pplist.ToArray();
				if (runHasToll)
				{
					tollLineStrings.Add(lastRunLine);
				}
				else
				{
					tollFreeLineStrings.Add(lastRunLine);
				}
			}
			XServer.Bitmap bitmap3 = new XServer.Bitmap();
			bitmap3.descr = $"{markerIndex++}";
			bitmap3.name = "location.bmp";
			bitmap3.position = new XServer.Point();
			bitmap3.position.point = route.polygon.lineString.wrappedPoints[route.polygon.lineString.wrappedPoints.Length - 1];
			markers.Add(bitmap3);
			customLayer.wrappedBitmaps = new XServer.Bitmaps[1] { new XServer.Bitmaps() };
			customLayer.wrappedBitmaps[0].wrappedBitmaps = markers.ToArray();
			tollFreeLines.wrappedLines = tollFreeLineStrings.ToArray();
			tollLines.wrappedLines = tollLineStrings.ToArray();
			// The toll-free group comes first and the toll group second in the layer's line array.
			List<XServer.Lines> lineGroups = new List<XServer.Lines>();
			lineGroups.Add(tollFreeLines);
			lineGroups.Add(tollLines);
			customLayer.wrappedLines = lineGroups.ToArray();
			return customLayer;
		}

		/// <summary>
		/// Draws the route as runs of segments that share a toll state. Each run is a polyline, red
		/// if tolled and green otherwise, with a crosshair on the run's first point. For example,
		/// with the states toll, toll, free, the first pass covers segments 0 to 1 in red and the
		/// second covers segment 2 in green.
		/// </summary>
		private ShapeLayer getTollLayerNew(ExtendedRoute extRoute, string SpatialReferenceId)
		{
			double opacity = Properties.Settings.Default.Visibility_Route ? 1.0 : 0.0;
			ShapeLayer shapeLayer = new ShapeLayer("TollLayer") { SpatialReferenceId = SpatialReferenceId };
			shapeLayer.Priority = Properties.Settings.Default.Priority_Toll;
			shapeLayer.Opacity = opacity;
			XServer.Route route = extRoute.route;
			int lastSegmentIdx = route.wrappedSegments.Length - 1;
			bool runHasToll = segmentHasToll(route.wrappedSegments[0]);
			// The index i moves forward by whole runs, not by single segments, so the loop has no
			// increment of its own.
			for (int i = 0; i <= lastSegmentIdx; )
			{
				XServer.RouteListSegment rls = route.wrappedSegments[i];
				System.Windows.Media.SolidColorBrush solidColorBrush = new System.Windows.Media.SolidColorBrush(runHasToll ? System.Windows.Media.Color.FromRgb(255, 0, 0) : System.Windows.Media.Color.FromRgb(0, 255, 0));
				Crosshair mapShape = new Crosshair
				{
					Width = 20.0,
					Opacity = opacity,
					BorderBrush = solidColorBrush,
					ToolTip = "toll=" + runHasToll + " at " + i
				};
				ShapeCanvas.SetLocation(mapShape, route.polygon.lineString.wrappedPoints[rls.firstPolyIdx].ToPoint());
				shapeLayer.Shapes.Add(mapShape);
				int j;
				// This empty-bodied loop moves j to the last segment whose toll state still equals
				// the run's state.
				for (j = i; j < lastSegmentIdx && runHasToll == segmentHasToll(route.wrappedSegments[j + 1]); j++)
				{
				}
				XServer.RouteListSegment rls2 = route.wrappedSegments[j];
				System.Windows.Media.PointCollection pointCollection = new System.Windows.Media.PointCollection();
				// The polyline runs from the first point of the run's first segment to the last
				// point of its last segment, both ends included.
				for (int k = rls.firstPolyIdx; k <= rls2.firstPolyIdx + rls2.polyC - 1; k++)
				{
					pointCollection.Add(route.polygon.lineString.wrappedPoints[k].ToPoint());
				}
				MapPolyline mapPolyline = new MapPolyline();
				mapPolyline.Points = pointCollection;
				mapPolyline.MapStrokeThickness = Math.Abs(Properties.Settings.Default.Route_Width);
				mapPolyline.Stroke = solidColorBrush;
				mapPolyline.Opacity = opacity;
				mapPolyline.StrokeThickness = 5.0;
				shapeLayer.Shapes.Add(mapPolyline);
				i = j + 1;
				// A run ends only where the next segment's state differs, or at the last segment,
				// so flipping the flag gives the next run's state without calling segmentHasToll
				// again.
				runHasToll = !runHasToll;
			}
			return shapeLayer;
		}

		/// <summary>
		/// Draws only the tolled segments, as separate red polylines, with no markers and no
		/// merging. Two adjacent toll segments therefore give two polylines, and a route with no
		/// toll gives an empty layer.
		/// </summary>
		private ShapeLayer getTollLayerNew_alternativ(ExtendedRoute extRoute, string spatialReferenceId)
		{
			double opacity = Properties.Settings.Default.Visibility_Route ? 1.0 : 0.0;
			ShapeLayer shapeLayer = new ShapeLayer("TollLayer") { SpatialReferenceId = spatialReferenceId };
			shapeLayer.Priority = Properties.Settings.Default.Priority_Toll;
			shapeLayer.Opacity = opacity;
			XServer.Route route = extRoute.route;
			XServer.PlainPoint[] wrappedPoints = extRoute.route.polygon.lineString.wrappedPoints;
			System.Windows.Media.SolidColorBrush brush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
			XServer.RouteListSegment[] wrappedSegments = route.wrappedSegments;
			for (int i = 0; i < wrappedSegments.Length; i++)
			{
				XServer.RouteListSegment rls = wrappedSegments[i];
				if (segmentHasToll(rls))
				{
					System.Windows.Media.PointCollection pointCollection = new System.Windows.Media.PointCollection();
					for (int j = rls.firstPolyIdx; j <= rls.firstPolyIdx + rls.polyC - 1; j++)
					{
						pointCollection.Add(wrappedPoints[j].ToPoint());
					}
					MapPolyline mapPolyline = new MapPolyline();
					mapPolyline.Points = pointCollection;
					mapPolyline.MapStrokeThickness = Math.Abs(Properties.Settings.Default.Route_Width);
					mapPolyline.Stroke = brush;
					mapPolyline.Opacity = opacity;
					mapPolyline.StrokeThickness = 5.0;
					shapeLayer.Shapes.Add(mapPolyline);
				}
			}
			return shapeLayer;
		}

		/// <summary>
		/// Builds bitmap markers for the From and To stations of every toll section. It returns
		/// null when the route has no country infos.
		/// </summary>
		private XServer.CustomLayer getTollSectionLayer(ExtendedRoute exRoute)
		{
			XServer.CustomLayer result;
			if (exRoute.wrappedCountryInfos != null && exRoute.wrappedCountryInfos.Length != 0)
			{
				XServer.CustomLayer customLayer = new XServer.CustomLayer
				{
					centerObjects = false,
					drawPriority = Properties.Settings.Default.Priority_TollSections,
					name = "TollSections",
					objectInfos = XServer.ObjectInfoType.REFERENCEPOINT,
					visible = Properties.Settings.Default.Visibility_TollSections
				};
				List<XServer.Bitmap> list = new List<XServer.Bitmap>();
				CountryInfo[] wrappedCountryInfos = exRoute.wrappedCountryInfos;
				foreach (CountryInfo countryInfo in wrappedCountryInfos)
				{
					// A country counts only if it has toll cost infos and an iuCode other than -1,
					// and a cost info counts only if its tollSectionID is not -1.
					if (countryInfo.wrappedTollCostInfos != null && countryInfo.wrappedTollCostInfos.Length != 0 && countryInfo.iuCode != -1)
					{
						TollCostInfo[] wrappedTollCostInfos = countryInfo.wrappedTollCostInfos;
						foreach (TollCostInfo tollCostInfo in wrappedTollCostInfos)
						{
							if (tollCostInfo.tollSectionID == -1)
							{
								continue;
							}

							int routeListIndex = tollCostInfo.tollStationFrom.routeListIndex;
							XServer.RouteListSegment routeListSegment;
							int firstPolyIdx;
							// A station index outside the segment array leaves out only that end's
							// marker, and the other end is still tried.
							if (0 <= routeListIndex && routeListIndex < exRoute.route.wrappedSegments.Length)
							{
								routeListSegment = exRoute.route.wrappedSegments[tollCostInfo.tollStationFrom.routeListIndex];
								// The From marker sits on the first point of the From station's
								// segment.
								firstPolyIdx = routeListSegment.firstPolyIdx;
								XServer.Bitmap item = new XServer.Bitmap
								{
									descr = "From: " + tollCostInfo.tollStationFrom.ToString(),
									name = Properties.Settings.Default.Icon_TollSection_From,
									position = new XServer.Point
									{
										point = exRoute.route.polygon.lineString.wrappedPoints[firstPolyIdx]
									}
								};
								list.Add(item);
							}

							int routeListIndex2 = tollCostInfo.tollStationTo.routeListIndex;
							if (0 <= routeListIndex2 && routeListIndex2 < exRoute.route.wrappedSegments.Length)
							{
								routeListSegment = exRoute.route.wrappedSegments[tollCostInfo.tollStationTo.routeListIndex];
								// The To marker sits at the point just past the station segment's
								// own points, which is the first point of the following segment;
								// past the last segment it is the route's last point.
								firstPolyIdx = Math.Min(routeListSegment.firstPolyIdx + routeListSegment.polyC, exRoute.route.polygon.lineString.wrappedPoints.Length - 1);
								XServer.Bitmap item2 = new XServer.Bitmap
								{
									descr = "To: " + tollCostInfo.tollStationTo.ToString(),
									name = Properties.Settings.Default.Icon_TollSection_To,
									position = new XServer.Point
									{
										point = exRoute.route.polygon.lineString.wrappedPoints[firstPolyIdx]
									}
								};
								list.Add(item2);
							}
						}
					}
				}
				// All markers go into one Bitmaps group, so an empty list still gives a layer with
				// an empty group rather than null.
				customLayer.wrappedBitmaps = new XServer.Bitmaps[1]
				{
					new XServer.Bitmaps
					{
						wrappedBitmaps = list.ToArray()
					}
				};
				result = customLayer;
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// This is the shape-layer counterpart of getTollSectionLayer, with richer tooltips. It
		/// returns null under the same condition. As there, a station index outside the segment
		/// array yields no marker for that end.
		/// </summary>
		private ShapeLayer getTollSectionLayerNew(ExtendedRoute exRoute, string spatialReferenceId)
		{
			ShapeLayer result;
			if (exRoute.wrappedCountryInfos != null && exRoute.wrappedCountryInfos.Length != 0)
			{
				ShapeLayer shapeLayer = new ShapeLayer("TollSections")
				{
					SpatialReferenceId = spatialReferenceId
				};
				shapeLayer.Priority = Properties.Settings.Default.Priority_TollSections;
				shapeLayer.Opacity = ((!Properties.Settings.Default.Visibility_TollSections) ? 0.0 : 1.0);
				CountryInfo[] wrappedCountryInfos = exRoute.wrappedCountryInfos;
				foreach (CountryInfo countryInfo in wrappedCountryInfos)
				{
					// The same country and section filters as in getTollSectionLayer apply here.
					if (countryInfo.wrappedTollCostInfos == null || countryInfo.wrappedTollCostInfos.Length == 0 || countryInfo.iuCode == -1)
					{
						continue;
					}

					TollCostInfo[] wrappedTollCostInfos = countryInfo.wrappedTollCostInfos;
					foreach (TollCostInfo tollCostInfo in wrappedTollCostInfos)
					{
						if (tollCostInfo.tollSectionID == -1)
						{
							continue;
						}

						int routeListIndex = tollCostInfo.tollStationFrom.routeListIndex;
						// The From index is checked here, but the tooltip is built either way,
						// because the To marker below does not depend on it.
						bool hasFrom = 0 <= routeListIndex && routeListIndex < exRoute.route.wrappedSegments.Length;
						string text = "From = " + tollCostInfo.tollStationFrom.ToString();
						text = text + "\r\nSection = " + tollCostInfo.tollSectionID;
						
						if (tollCostInfo.tollSectionName != null && tollCostInfo.tollSectionName != "")
						{
							text = text + " / " + tollCostInfo.tollSectionName;
						}

						text = text + "\r\nProvider    = " + tollCostInfo.tollProviderID;
						if (tollCostInfo.tollProviderName != null && tollCostInfo.tollProviderName != "")
						{
							text = text + " / " + tollCostInfo.tollProviderName;
						}

						if (tollCostInfo.streetName != "")
						{
							text = text + "\r\nStreet = " + tollCostInfo.streetName;
						}

						// tollDistance is divided by 1000 and shown as km, and tollPrice is
						// divided by 100. A price of 1250, for example, shows as 12.5.
						text = text + "\r\nDistance = " + tollCostInfo.tollDistance / 1000.0 + " km";
						// When currencyName is empty, the currency field is printed instead.
						text = text + "\r\nPrice    = " + tollCostInfo.tollPrice / 100.0 + " " + ((tollCostInfo.currencyName != "") ? tollCostInfo.currencyName : $"{tollCostInfo.currency}");
						text = text + "\r\nType = " + $"{tollCostInfo.tollType}";
						string text2 = text + "\r\nManoeuvre = " + $"{tollCostInfo.tollStationFrom.manoeuvreType}";
						TriangleUp symbol = new TriangleUp
						{
							Color = getTollColor(tollCostInfo.tollType),
							ToolTip = text2,
							Width = 15.0,
							Height = 15.0
						};
						if (hasFrom)
						{
							XServer.RouteListSegment routeListSegment = exRoute.route.wrappedSegments[routeListIndex];
							int firstPolyIdx = routeListSegment.firstPolyIdx;
							XServer.PlainPoint fromPoint = exRoute.route.polygon.lineString.wrappedPoints[firstPolyIdx];
							ShapeCanvas.SetLocation(symbol, fromPoint.ToPoint());
							shapeLayer.Shapes.Add(symbol);
						}
						// Unlike getTollSectionLayer, the To marker is found from the segment
						// before the To station's segment and sits on that segment's last point.
						// For example, a To index of 5 places the marker on segment 4's last
						// point, and a To index of 0 gives no To marker.
						int routeListIndex2 = tollCostInfo.tollStationTo.routeListIndex - 1;
						if (routeListIndex2 < 0 || routeListIndex2 >= exRoute.route.wrappedSegments.Length)
						{
							// This continue only skips the To marker, because it is the last step
							// for this section.
							continue;
						}
						XServer.RouteListSegment routeListSegment2 = exRoute.route.wrappedSegments[routeListIndex2];
						int toPolyIdx = routeListSegment2.firstPolyIdx + routeListSegment2.polyC - 1;
						string text3 = "To: " + $"{tollCostInfo.tollStationTo}";
						TriangleDown symbol2 = new TriangleDown
						{
							Color = System.Windows.Media.Colors.Red,
							ToolTip = text3,
							Width = 10.0,
							Height = 10.0
						};
						XServer.PlainPoint toPoint = exRoute.route.polygon.lineString.wrappedPoints[toPolyIdx];
						ShapeCanvas.SetLocation(symbol2, toPoint.ToPoint());
						shapeLayer.Shapes.Add(symbol2);
					}
				}
				result = shapeLayer;
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Asks the server to draw the geodatasource layer named in the text box. It uses an empty
		/// configuration and no SMO data, and the layer is always visible, regardless of settings.
		/// </summary>
		private XServer.SMOLayer getGeodatasourceLayer()
		{
			return new XServer.SMOLayer
			{
				configuration = "",
				name = tbxGEODATASOURCE_LAYER.Text,
				objectInfos = XServer.ObjectInfoType.REFERENCEPOINT,
				smoData = null,
				visible = true
			};
		}

		/// <summary>
		/// Sends the whole route to the server as one line, given by the WKB of the route polygon
		/// rather than by its point list.
		/// </summary>
		private XServer.CustomLayer getRouteLayer(XServer.Route route)
		{
			XServer.LineString lineString = new XServer.LineString
			{
				wkb = route.polygon.wkb
			};
			XServer.LinePartOptions linePartOptions = getLinePartOptions(new XServer.Color(Properties.Settings.Default.Route_Color), true, Properties.Settings.Default.Route_Width);
			XServer.LineOptions lineOptions = new XServer.LineOptions
			{
				mainLine = linePartOptions,
				showFlags = false,
				transparent = true
			};
			XServer.Lines lines = new XServer.Lines
			{
				options = lineOptions,
				wrappedLines = new XServer.LineString[1] { lineString }
			};
			return new XServer.CustomLayer
			{
				centerObjects = true,
				drawPriority = Properties.Settings.Default.Priority_Route,
				name = "Route",
				objectInfos = XServer.ObjectInfoType.FULLGEOMETRY,
				visible = Properties.Settings.Default.Visibility_Route,
				wrappedLines = new XServer.Lines[1] { lines }
			};
		}

		/// <summary>
		/// Draws the whole route as one dashed blue polyline with rounded joins and caps.
		/// </summary>
		private ShapeLayer getRouteLayerNew(XServer.Route route, string SpatialReferenceId)
		{
			ShapeLayer shapeLayer = new ShapeLayer("Route") { SpatialReferenceId = SpatialReferenceId };
			shapeLayer.Priority = Properties.Settings.Default.Priority_Route;
			shapeLayer.Opacity = ((!Properties.Settings.Default.Visibility_Route) ? 0.0 : 1.0);
			System.Windows.Media.PointCollection pointCollection = new System.Windows.Media.PointCollection();
			XServer.PlainPoint[] wrappedPoints = route.polygon.lineString.wrappedPoints;
			foreach (XServer.PlainPoint point in wrappedPoints)
			{
				pointCollection.Add(point.ToPoint());
			}
			MapPolyline mapPolyline = new MapPolyline();
			mapPolyline.Points = pointCollection;
			// Math.Abs keeps a negative Route_Width setting from turning into a negative
			// thickness.
			mapPolyline.MapStrokeThickness = Math.Abs(Properties.Settings.Default.Route_Width);
			mapPolyline.Stroke = System.Windows.Media.Brushes.Blue;
			// This polyline opacity multiplies with the layer opacity, so a visible route is drawn
			// at half strength.
			mapPolyline.Opacity = 0.5;
			mapPolyline.StrokeThickness = Math.Abs(Properties.Settings.Default.Route_Width);
			mapPolyline.ScaleFactor = 0.1;
			mapPolyline.StrokeLineJoin = PenLineJoin.Round;
			mapPolyline.StrokeStartLineCap = PenLineCap.Round;
			mapPolyline.StrokeEndLineCap = PenLineCap.Round;
			mapPolyline.StrokeDashCap = PenLineCap.Triangle;
			// The dash array of 2 and 2 gives dashes and gaps of equal length, measured in stroke
			// widths.
			mapPolyline.StrokeDashArray = new System.Windows.Media.DoubleCollection
			{
				2.0,
				2.0
			};
			mapPolyline.IsHitTestVisible = false;
			mapPolyline.ToolTip = "Route";
			// Binds the form's animation to this polyline and starts the form's storyboard, before
			// the polyline is added to the layer.
			System.Windows.Media.Animation.Storyboard.SetTarget(animation, mapPolyline);
			storyboard.Begin();
			shapeLayer.Shapes.Add(mapPolyline);
			return shapeLayer;
		}

		/// <summary>
		/// Puts one server-side bitmap on every point of the route polygon. Each description has
		/// the form "index:point", so point 0 reads "0:" followed by the point's text.
		/// </summary>
		private XServer.CustomLayer getRoutePointLayer(XServer.Route route)
		{
			XServer.CustomLayer customLayer = new XServer.CustomLayer
			{
				centerObjects = true,
				drawPriority = Properties.Settings.Default.Priority_RoutePoint,
				name = "RoutePoint",
				objectInfos = XServer.ObjectInfoType.REFERENCEPOINT,
				visible = Properties.Settings.Default.Visibility_Routepoint
			};
			List<XServer.Bitmap> list = new List<XServer.Bitmap>();
			int index = 0;
			XServer.PlainPoint[] wrappedPoints = route.polygon.lineString.wrappedPoints;
			foreach (XServer.PlainPoint pp in wrappedPoints)
			{
				XServer.Bitmap bitmap = new XServer.Bitmap();
				bitmap.descr = $"{index++}:{pp}";
				bitmap.name = Properties.Settings.Default.Icon_Routepoint;
				bitmap.position = new XServer.Point();
				bitmap.position.point = pp;
				list.Add(bitmap);
			}
			customLayer.wrappedBitmaps = new XServer.Bitmaps[1]
			{
				new XServer.Bitmaps
				{
					wrappedBitmaps = list.ToArray()
				}
			};
			return customLayer;
		}

		/// <summary>
		/// Puts a blue-violet crosshair on every point of the route polygon, with a tooltip that
		/// holds the point's index. This layer takes its priority from Priority_Waypoints, not from
		/// a route-point setting.
		/// </summary>
		private ShapeLayer getRoutePointLayerNew(XServer.Route route, string SpatialReferenceID)
		{
			ShapeLayer shapeLayer = new ShapeLayer("RoutePoints") { SpatialReferenceId = SpatialReferenceID };
			shapeLayer.Priority = Properties.Settings.Default.Priority_Waypoints;
			shapeLayer.Opacity = ((!Properties.Settings.Default.Visibility_Routepoint) ? 0.0 : 1.0);
			int index = 0;
			XServer.PlainPoint[] wrappedPoints = route.polygon.lineString.wrappedPoints;
			foreach (XServer.PlainPoint pp in wrappedPoints)
			{
				Crosshair mapShape = new Crosshair
				{
					Width = 20.0,
					ToolTip = "Routepoint[" + $"{index++}" + "]",
					BorderBrush = System.Windows.Media.Brushes.BlueViolet,
					BorderThickness = new System.Windows.Thickness(3.0),
					Visibility = System.Windows.Visibility.Visible
				};
				ShapeCanvas.SetLocation(mapShape, pp.ToPoint());
				shapeLayer.Shapes.Add(mapShape);
			}
			return shapeLayer;
		}

		/// <summary>
		/// Draws the route as runs of consecutive segments that share a network class. Each run is
		/// one polyline in that class's colour, with a crosshair on its first point.
		/// </summary>
		private ShapeLayer getNetworkClassLayerNew(XServer.Route route, string SpatialReferenceId)
		{
			ShapeLayer shapeLayer = new ShapeLayer("NetworkClasses") { SpatialReferenceId = SpatialReferenceId };
			shapeLayer.Priority = Properties.Settings.Default.Priority_Route;
			// A visible layer gets opacity 0.5, and its shapes copy that value, so the two
			// multiply to about a quarter on screen.
			shapeLayer.Opacity = ((!Properties.Settings.Default.Visibility_Route) ? 0.0 : 0.5);
			int lastSegmentIdx = route.wrappedSegments.Length - 1;
			int prevAccDist = 0;
			for (int i = 0; i <= lastSegmentIdx; )
			{
				XServer.RouteListSegment rls = route.wrappedSegments[i];
				XServer.NetworkClass nc = route.wrappedSegments[i].nC;
				// getColorByNC is called once for each channel, and its result is turned into a
				// WPF colour.
				System.Windows.Media.Color color = System.Windows.Media.Color.FromRgb(getColorByNC(nc).R, getColorByNC(nc).G, getColorByNC(nc).B);
				System.Windows.Media.SolidColorBrush brush = new System.Windows.Media.SolidColorBrush(color);
				Crosshair mapShape = new Crosshair
				{
					Width = 20.0,
					Opacity = shapeLayer.Opacity,
					Name = "NC" + (int)nc,
					BorderBrush = brush,
					ToolTip = "NC" + (int)nc + "=" + nc + " at " + i
				};
				ShapeCanvas.SetLocation(mapShape, route.polygon.lineString.wrappedPoints[rls.firstPolyIdx].ToPoint());
				shapeLayer.Shapes.Add(mapShape);
				int j;
				// This loop moves j to the last segment of the run, meaning the last segment
				// before the network class changes.
				for (j = i; j < lastSegmentIdx && route.wrappedSegments[j + 1].nC == nc; j++)
				{
				}
				XServer.RouteListSegment rls2 = route.wrappedSegments[j];
				// The run length is the difference between the run's last accDist and the previous
				// run's last accDist. For example, runs ending at accDist 1200 and 3000 show
				// lengths 1200 and 1800, because prevAccDist starts at 0.
				mapShape.ToolTip = mapShape.ToolTip?.ToString() + "\r\nlength=" + (rls2.accDist - prevAccDist);
				prevAccDist = rls2.accDist;
				System.Windows.Media.PointCollection pointCollection = new System.Windows.Media.PointCollection();
				// As in getTollLayerNew, the polyline covers every point from the run's first
				// segment to the end of its last segment.
				for (int k = rls.firstPolyIdx; k <= rls2.firstPolyIdx + rls2.polyC - 1; k++)
				{
					pointCollection.Add(route.polygon.lineString.wrappedPoints[k].ToPoint());
				}
				MapPolyline mapPolyline = new MapPolyline();
				mapPolyline.Points = pointCollection;
				mapPolyline.MapStrokeThickness = Math.Abs(Properties.Settings.Default.Route_Width);
				mapPolyline.Stroke = brush;
				mapPolyline.Opacity = shapeLayer.Opacity;
				mapPolyline.StrokeThickness = 5.0;
				shapeLayer.Shapes.Add(mapPolyline);
				i = j + 1;
			}
			return shapeLayer;
		}
	}
}
