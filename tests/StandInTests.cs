using System;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;
using NetTopologySuite.IO;
using XServer;
using Xunit;

namespace xRouteToll.Tests
{
    /// <summary>
    /// The five service calls through the program's clients, against the service stand-in, with
    /// the requests built as Form1 builds them.
    /// </summary>
    [Collection("stand-in")]
    public class StandInTests
    {
        static readonly PlainPoint Karlsruhe = new PlainPoint(8.4037, 49.0069), Strasbourg = new PlainPoint(7.7521, 48.5734),
            Paris = new PlainPoint(2.3522, 48.8566), Vienna = new PlainPoint(16.3738, 48.2082), Calais = new PlainPoint(1.8587, 50.9513), Dover = new PlainPoint(1.3132, 51.1279);

        readonly StandInFixture standIn;

        public StandInTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        XRouteWSService RouteService() => new XRouteWSService { Url = standIn.RouteUrl };

        static TourPointDesc Stop(PlainPoint p) => new TourPointDesc { wrappedCoords = new[] { new Point { point = p } }, linkType = LinkType.DEFAULT };

        static WaypointDesc Via(PlainPoint p) => new WaypointDesc { viaType = new ViaType { viaType = ViaTypeEnum.VIA }, wrappedCoords = new[] { new Point { point = p } } };

        static CallerContext Context(string coordFormat = "OG_GEODECIMAL") => new CallerContext
        {
            wrappedProperties = new[] { new CallerContextProperty("Profile", "truckfast"), new CallerContextProperty("CoordFormat", coordFormat), new CallerContextProperty("ResponseGeometry", "WKB,WKT") }
        };

        static ResultListOptions AllParts() => new ResultListOptions
        {
            binaryPathDesc = true, nodes = true, polygon = true, segments = true, texts = true, manoeuvres = true,
            segmentAttributes = true, extSegments = true, extSegmentsSpecified = true, totalRectangle = true,
        };

        static CountryInfoVehicleOptions Truck() => new CountryInfoVehicleOptions
        {
            tollTotals = true, tollTotalsSpecified = true, calculatePartTollCosts = true, currencyDescription = true, currencyDescriptionSpecified = true,
            waypointIndexInTollCostInfo = true, waypointIndexInTollCostInfoSpecified = true,
            wrappedOptions = new[] { new VehicleOption { parameter = VehicleParameter.TOTAL_WEIGHT, value = "40000" }, new VehicleOption { parameter = VehicleParameter.NUMBER_OF_AXLES, value = "5" } },
        };

        static double GreatCircle(PlainPoint a, PlainPoint b)
        {
            double rad = Math.PI / 180, h = Math.Pow(Math.Sin((b.y - a.y) * rad / 2), 2) + Math.Cos(a.y * rad) * Math.Cos(b.y * rad) * Math.Pow(Math.Sin((b.x - a.x) * rad / 2), 2);
            return 2 * 6371000 * Math.Asin(Math.Sqrt(h));
        }

        [Fact]
        public void CalculateRoute_RunsThroughTheViaPointInSegmentsTheProgramCanIndex()
        {
            var route = RouteService().calculateRoute(new[] { Stop(Karlsruhe), Via(Strasbourg), Stop(Paris) }, new RoutingOption[0], null, AllParts(), Context());

            var segments = route.wrappedSegments;
            var points = route.polygon.lineString.wrappedPoints;
            Assert.Equal(8, segments.Length);
            Assert.Equal(2 * segments.Length + 1, points.Length);
            for (int i = 0; i < segments.Length; i++)
            {
                Assert.Equal(2 * i, segments[i].firstPolyIdx);
                Assert.Equal(segments.Take(i + 1).Sum(s => s.distance), segments[i].accDist);
            }
            double expected = GreatCircle(Karlsruhe, Strasbourg) + GreatCircle(Strasbourg, Paris);
            Assert.InRange(route.info.distance, expected * 0.999, expected * 1.001);
            Assert.Equal(route.info.distance, segments.Last().accDist);
            Assert.Equal(Strasbourg.x, points[segments[4].firstPolyIdx].x, 6);
            Assert.Equal(new[] { NetworkClass.COUNTRY_ROAD, NetworkClass.MOTORWAY }, new[] { segments[0].nC, segments[5].nC });
            Assert.Equal(new[] { WayPointType.START, WayPointType.VIA, WayPointType.DEST }, route.wrappedStations.Select(w => w.wayPointType).ToArray());
            Assert.Equal(4, route.wrappedStations[1].segmentIdx);

            // What the manoeuvre grid, the segment layer and the ext segment grid read.
            Assert.All(route.wrappedManoeuvres, m => Assert.InRange(m.nodeType + 75, 0, route.wrappedTexts.Length - 1));
            Assert.Contains("Paris", route.wrappedTexts[segments[7].streetNameIdx]);
            var extSegments = route.extSegments.Replace("LINESTRINGSEG(", "").Replace(")", "").Split(',');
            Assert.Equal(segments.Length, extSegments.Length);
            Assert.All(extSegments, e => Assert.Equal(5, e.Split(' ').Length));
            Assert.Equal(points.Length, new WKBReader().Read(route.polygon.wkb).NumPoints);
            Assert.StartsWith("LINESTRING", route.polygon.wkt);
        }

        [Fact]
        public void CalculateExtendedRoute_HasOneTollCostInfoPerRunOfTollSegmentsInACountry()
        {
            var extendedRoute = RouteService().calculateExtendedRoute(new WaypointDesc[] { Stop(Paris), Via(Karlsruhe), Stop(Vienna) }, new RoutingOption[0], null, AllParts(), Truck(), Context());

            var segments = extendedRoute.route.wrappedSegments;
            var tollCostInfos = extendedRoute.wrappedCountryInfos.SelectMany(ci => ci.wrappedTollCostInfos).ToArray();
            Assert.Equal(new[] { "FR", "DE", "AT" }, extendedRoute.wrappedCountryInfos.Select(ci => ci.countryCode));
            Assert.Equal(segments.Count(s => s.segmentAttr.hasTollTruck), tollCostInfos.Sum(t => t.tollStationTo.routeListIndex - t.tollStationFrom.routeListIndex));
            foreach (var tollCostInfo in tollCostInfos)
            {
                int from = tollCostInfo.tollStationFrom.routeListIndex, to = tollCostInfo.tollStationTo.routeListIndex;
                var run = segments.Skip(from).Take(to - from).ToArray();
                Assert.All(run, s => Assert.True(s.segmentAttr.hasTollTruck && s.countryCode == run[0].countryCode));
                Assert.Equal(run.Sum(s => s.distance), tollCostInfo.tollDistance);
                Assert.Equal((int)Math.Round(tollCostInfo.tollDistance / 1000.0 * (40 * 0.5 + 5 * 2)), tollCostInfo.tollPrice);
            }
            Assert.Equal(tollCostInfos.Select(t => t.tollDistance), extendedRoute.wrappedPartTollCosts.Select(p => p.distance));
            Assert.Equal(extendedRoute.route.info.distance, extendedRoute.wrappedCountryInfos.Sum(ci => ci.partRouteInfo.distance));
            Assert.All(extendedRoute.wrappedCountryInfos, ci =>
            {
                Assert.Equal(8, ci.wrappedPerNCRouteInfo.Length);
                Assert.Equal(ci.tollTotals.cost, ci.wrappedPerTypeTollPrice.Skip(2).Sum());
                Assert.Equal(Currency.EUR, ci.currency);
            });
        }

        [Fact]
        public void CalculateTour_DrivesTheLegsBetweenTheServicesOfItsTourPoints()
        {
            var tourPoints = new[] { Stop(Karlsruhe), Via(Strasbourg), Stop(Paris) }.Select(wpd => new TourPointDesc
            {
                wrappedCoords = wpd.wrappedCoords, viaType = wpd.viaType, linkType = wpd.linkType, servicePeriod = 3600, completeServiceInIntervals = true,
                wrappedOpeningIntervals = new[] { new Interval { fromSpecified = true, from = DateTime.Now, tillSpecified = true, till = DateTime.Now.AddHours(8) } },
            }).ToArray();

            var tour = RouteService().calculateTour(tourPoints, new RoutingOption[0], null, AllParts(), Truck(), Context());

            var events = tour.wrappedTimeEvents;
            var segments = tour.route.wrappedSegments;
            Assert.Equal(new[] { TimeEventType.TOUR_START, TimeEventType.SERVICE, TimeEventType.DRIVING, TimeEventType.SERVICE, TimeEventType.DRIVING, TimeEventType.SERVICE, TimeEventType.TOUR_END }, events.Select(e => e.type).ToArray());
            for (int i = 1; i < events.Length; i++) Assert.Equal(events[i - 1].startTime + events[i - 1].period, events[i].startTime);
            var driving = events.Where(e => e.type == TimeEventType.DRIVING).ToArray();
            Assert.Equal(new[] { 0, 4 }, driving.Select(e => e.segmentIdx));
            Assert.Equal(segments.Skip(4).Sum(s => s.time), driving[1].period);
            Assert.Equal(tour.route.info.time + 3 * 3600, tour.tourSummary.time);
            Assert.Equal(3, tour.wrappedTourPoints.Length);
            Assert.NotEmpty(tour.wrappedCountryInfos);
        }

        [Fact]
        public void CalculateRoute_WithoutTwoUsableWaypoints_AnswersAFaultWithDetail()
        {
            var one = Assert.Throws<SoapException>(() => RouteService().calculateRoute(new[] { Stop(Karlsruhe) }, null, null, AllParts(), Context()));
            Assert.Contains("two waypoints", one.Detail.InnerXml);
            var notANumber = Assert.Throws<SoapException>(() => RouteService().calculateRoute(new[] { Stop(Karlsruhe), Stop(new PlainPoint(double.NaN, 48)) }, null, null, AllParts(), Context()));
            Assert.Contains("not a number", notANumber.Detail.InnerXml);
        }

        [Fact]
        public void FindAddressByText_FindsKnownTownsInTheGivenCountryOnly()
        {
            var locate = new XLocateWSService { Url = standIn.LocateUrl };

            var found = Assert.Single(locate.findAddressByText("76131 karlsruhe, Kaiserstraße", "DE", null, null, null, Context()).wrappedResultList);
            Assert.Equal("Karlsruhe", found.city);
            Assert.Equal(Karlsruhe.x, found.coordinates.point.x, 6);
            Assert.Empty(locate.findAddressByText("Karlsruhe", "FR", null, null, null, Context()).wrappedResultList);
            Assert.Empty(locate.findAddressByText("Atlantis", "", null, null, null, Context()).wrappedResultList);
        }

        [Fact]
        public void PtvMercator_GeocodesAndRoutesInMetres()
        {
            var locate = new XLocateWSService { Url = standIn.LocateUrl };
            var start = locate.findAddressByText("Karlsruhe", "", null, null, null, Context("PTV_MERCATOR")).wrappedResultList[0].coordinates.point;
            var destination = locate.findAddressByText("Paris", "", null, null, null, Context("PTV_MERCATOR")).wrappedResultList[0].coordinates.point;

            var route = RouteService().calculateRoute(new[] { Stop(start), Stop(destination) }, null, null, AllParts(), Context("PTV_MERCATOR"));

            // Plane distances in Mercator metres grow by 1 / cos(latitude).
            Assert.InRange(route.info.distance / GreatCircle(Karlsruhe, Paris), 1.50, 1.54);
            Assert.Equal(start.x, route.polygon.lineString.wrappedPoints[0].x, 3);
            Assert.Equal(new[] { "DE", "FR" }, route.wrappedStations.Select(w => w.countryCode));
        }

        [Fact]
        public void FerryLeg_IsMarkedAndEnteredAndLeftWithinThePolygon()
        {
            var ferry = new WaypointDesc { combinedTransportID = "Calais-Dover", viaType = new ViaType { viaType = ViaTypeEnum.COMBINED_TRANSPORT } };

            var route = RouteService().calculateRoute(new[] { Stop(Paris), Via(Calais), ferry, Stop(Dover) }, null, null, AllParts(), Context());

            var segments = route.wrappedSegments;
            Assert.Equal(new[] { false, false, false, false, true, true, true, true }, segments.Select(s => s.segmentAttr.isFerry));
            Assert.DoesNotContain(segments, s => s.segmentAttr.isFerry && s.segmentAttr.hasTollTruck);
            var ferryManoeuvres = route.wrappedManoeuvres.Where(m => m.manoeuvreType == ManoeuvreType.ENTER_FERRY || m.manoeuvreType == ManoeuvreType.EXIT_FERRY).ToArray();
            Assert.Equal(new[] { ManoeuvreType.ENTER_FERRY, ManoeuvreType.EXIT_FERRY }, ferryManoeuvres.Select(m => m.manoeuvreType).ToArray());
            Assert.Equal(4, ferryManoeuvres[0].succSegmentIdx);
            // The ferry layer draws from the predecessor's first point to the successor's
            // firstPolyIdx + nodeC - 1.
            Assert.All(ferryManoeuvres, m => Assert.InRange(segments[m.succSegmentIdx].firstPolyIdx + segments[m.succSegmentIdx].nodeC - 1, segments[m.predSegmentIdx].firstPolyIdx, route.polygon.lineString.wrappedPoints.Length - 1));
            Assert.Equal(3, route.wrappedStations.Length);
        }

        [Fact]
        public void ResultParts_ComeOnlyWhenAskedFor()
        {
            var bare = RouteService().calculateRoute(new[] { Stop(Karlsruhe), Stop(Paris) }, null, null, new ResultListOptions(), Context());
            Assert.True(bare.info.distance > 0);
            Assert.Equal(2, bare.wrappedStations.Length);
            Assert.All(new object[] { bare.wrappedSegments, bare.polygon, bare.wrappedTexts, bare.wrappedManoeuvres, bare.wrappedNodes, bare.extSegments, bare.binaryPathDesc, bare.totalRectangle, bare.wrappedBoundingRectangles, bare.dynamicInfo, bare.emissions, bare.cenEmissions }, Assert.Null);

            var options = AllParts();
            options.boundingRectanglesC = 3;
            options.dynamicInfo = true;
            var route = RouteService().calculateRoute(new[] { Stop(Karlsruhe), Stop(Paris) }, null, null, options, Context());
            Assert.Equal(3, route.wrappedBoundingRectangles.Length);
            Assert.All(route.polygon.lineString.wrappedPoints, p => Assert.Contains(route.wrappedBoundingRectangles, r => r.leftBottom.point.x <= p.x && p.x <= r.rightTop.point.x));
            Assert.Null(route.dynamicInfo);
        }

        [Fact]
        public void RoutingOptions_GiveExtWayPointsDynamicInfoAndTheNamedCenKind()
        {
            var options = new[]
            {
                new RoutingOption { parameter = RoutingParameter.GENERATE_EXTWAYPOINTS, value = "true" },
                new RoutingOption { parameter = RoutingParameter.ENABLE_DYNAMIC, value = "true" },
                new RoutingOption { parameter = RoutingParameter.START_TIME, value = "2024-05-02T08:00:00" },
            };
            var resultListOptions = AllParts();
            resultListOptions.dynamicInfo = true;
            resultListOptions.cenEmissionConfiguration = new CENEmissionConfiguration { cenVersion = CENVersion.CEN_EMISSIONS_2012, fleetSpecificAverageFuelConsumption = 20, fleetSpecificAverageFuelConsumptionSpecified = true };

            var route = RouteService().calculateRoute(new[] { Stop(Karlsruhe), Stop(Paris) }, options, null, resultListOptions, Context());

            Assert.All(route.wrappedStations, w => Assert.IsType<ExtWayPoint>(w));
            var dynamic = route.dynamicInfo.wrappedSegmentInfos;
            Assert.Equal(new DateTime(2024, 5, 2, 8, 0, 0), dynamic[0].startTime);
            Assert.Equal(dynamic[0].startTime.AddSeconds(route.info.time), dynamic.Last().endTime);
            var fleet = Assert.IsType<CENEmissions2012>(route.cenEmissions.fleetSpecific);
            Assert.Equal(route.info.distance / 1000.0 * 20 / 100 * 0.832, fleet.fuelConsumption, 6);
            Assert.IsType<CENEmissions2012>(route.wrappedSegments[0].cenEmissions.vehicleSpecific);
        }

        [Fact]
        public void RenderMap_DrawsPlainAndWkbLinesIntoAnImageOfTheRequestedSize()
        {
            var map = new XMapWSService { Url = standIn.MapUrl };
            var route = RouteService().calculateRoute(new[] { Stop(Karlsruhe), Stop(Paris) }, null, null, AllParts(), Context());
            Func<System.Drawing.Color, LineString, Lines> lines = (colour, line) => new Lines
            {
                options = new LineOptions { mainLine = new LinePartOptions { color = new Color(colour), visible = true, width = 3 } },
                wrappedLines = new[] { line },
            };
            var layer = new CustomLayer
            {
                name = "Route", visible = true,
                wrappedLines = new[] { lines(System.Drawing.Color.Red, new LineString { wkb = route.polygon.wkb }), lines(System.Drawing.Color.Blue, new LineString { lineString = new PlainLineString(new[] { Karlsruhe, Strasbourg }) }) },
            };

            var result = map.renderMap(null, new ImageInfo { format = ImageFileFormat.PNG, width = 320, height = 200 }, new Layer[] { layer }, true, Context());

            using (var image = new System.Drawing.Bitmap(new MemoryStream(result.image.rawImage)))
            {
                Assert.Equal(new[] { 320, 200 }, new[] { image.Width, image.Height });
                var colours = Enumerable.Range(0, image.Width * image.Height).Select(i => image.GetPixel(i % image.Width, i / image.Width).ToArgb()).Distinct().ToList();
                Assert.Contains(System.Drawing.Color.Red.ToArgb(), colours);
                Assert.Contains(System.Drawing.Color.Blue.ToArgb(), colours);
            }
        }
    }
}
