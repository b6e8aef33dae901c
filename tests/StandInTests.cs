/*
 * Calls the route service's route, extended route and tour operations and the locate service's
 * text search through the generated SOAP clients, at the URLs the shared fixture provides. Small
 * helpers build tour stops, via points, a geodecimal caller context, result options that ask for
 * almost every part, and a 40 t five-axle truck. Each test then checks the relations between the
 * parts of the answer that the program depends on: polygon and segment indices, accumulated
 * values, toll runs per country, the order and timing of tour events, fault details and country
 * filtering.
 */
using System;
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
        /// <summary>
        /// x is longitude and y latitude in decimal degrees, which matches the OG_GEODECIMAL
        /// coordinate format that Context sets.
        /// </summary>
        static readonly PlainPoint Karlsruhe = new PlainPoint(8.4037, 49.0069), Strasbourg = new PlainPoint(7.7521, 48.5734),
            Paris = new PlainPoint(2.3522, 48.8566), Vienna = new PlainPoint(16.3738, 48.2082);

        readonly StandInFixture standIn;

        public StandInTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        XRouteWSService RouteService() => new XRouteWSService { Url = standIn.RouteUrl };

        /// <summary>
        /// TourPointDesc derives from WaypointDesc, so the same stop can be sent to the route calls
        /// and to the tour call.
        /// </summary>
        static TourPointDesc Stop(PlainPoint p) => new TourPointDesc { wrappedCoords = new[] { new Point { point = p } }, linkType = LinkType.DEFAULT };

        static WaypointDesc Via(PlainPoint p) => new WaypointDesc { viaType = new ViaType { viaType = ViaTypeEnum.VIA }, wrappedCoords = new[] { new Point { point = p } } };

        static CallerContext Context() => new CallerContext
        {
            wrappedProperties = new[] { new CallerContextProperty("Profile", "truckfast"), new CallerContextProperty("CoordFormat", "OG_GEODECIMAL"), new CallerContextProperty("ResponseGeometry", "WKB,WKT") }
        };

        /// <summary>
        /// Emissions, dynamic info, nodes' neighbours aside, bounding rectangles are left off, so
        /// those parts are not checked here.
        /// </summary>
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

        /// <summary>
        /// Haversine distance in metres on a sphere with a 6371 km radius, which is the length of a
        /// straight leg between two waypoints.
        /// </summary>
        static double GreatCircle(PlainPoint a, PlainPoint b)
        {
            double rad = Math.PI / 180, h = Math.Pow(Math.Sin((b.y - a.y) * rad / 2), 2) + Math.Cos(a.y * rad) * Math.Cos(b.y * rad) * Math.Pow(Math.Sin((b.x - a.x) * rad / 2), 2);
            return 2 * 6371000 * Math.Asin(Math.Sqrt(h));
        }

        [Fact]
        public void CalculateRoute_RunsThroughTheViaPointInSegmentsTheProgramCanIndex()
        {
            // Three waypoints give two legs, and the test expects four segments per leg, so 8
            // segments and 2 × 8 + 1 = 17 polygon points.
            var route = RouteService().calculateRoute(new[] { Stop(Karlsruhe), Via(Strasbourg), Stop(Paris) }, new RoutingOption[0], null, AllParts(), Context());

            var segments = route.wrappedSegments;
            var points = route.polygon.lineString.wrappedPoints;
            Assert.Equal(8, segments.Length);
            Assert.Equal(2 * segments.Length + 1, points.Length);
            for (int i = 0; i < segments.Length; i++)
            {
                Assert.Equal(2 * i, segments[i].firstPolyIdx);
                // accDist is the running sum of the segment distances up to and including that
                // segment.
                Assert.Equal(segments.Take(i + 1).Sum(s => s.distance), segments[i].accDist);
            }
            double expected = GreatCircle(Karlsruhe, Strasbourg) + GreatCircle(Strasbourg, Paris);
            // The legs run straight between the points, so the total must lie within 0.1 % of the
            // summed great-circle distances.
            Assert.InRange(route.info.distance, expected * 0.999, expected * 1.001);
            Assert.Equal(route.info.distance, segments.Last().accDist);
            // Segment 4 is the first segment of the second leg, so its first polygon point must be
            // Strasbourg, compared to six decimals.
            Assert.Equal(Strasbourg.x, points[segments[4].firstPolyIdx].x, 6);
            // Karlsruhe to Strasbourg is well under 100 km, so it runs entirely on country road;
            // Strasbourg to Paris is over 200 km, so its inner segment 5 is expected to be
            // motorway.
            Assert.Equal(new[] { NetworkClass.COUNTRY_ROAD, NetworkClass.MOTORWAY }, new[] { segments[0].nC, segments[5].nC });
            Assert.Equal(new[] { WayPointType.START, WayPointType.VIA, WayPointType.DEST }, route.wrappedStations.Select(w => w.wayPointType).ToArray());
            // The via station has to point at segment 4, where the second leg begins.
            Assert.Equal(4, route.wrappedStations[1].segmentIdx);

            // What the manoeuvre grid, the segment layer and the ext segment grid read.
            Assert.All(route.wrappedManoeuvres, m => Assert.InRange(m.nodeType + 75, 0, route.wrappedTexts.Length - 1));
            // The last segment's street name index has to lead to a text that names Paris, the
            // destination of its leg.
            Assert.Contains("Paris", route.wrappedTexts[segments[7].streetNameIdx]);
            var extSegments = route.extSegments.Replace("LINESTRINGSEG(", "").Replace(")", "").Split(',');
            Assert.Equal(segments.Length, extSegments.Length);
            // After the LINESTRINGSEG wrappers are stripped, each entry has to hold five
            // space-separated values: the segment number and the two coordinate pairs.
            Assert.All(extSegments, e => Assert.Equal(5, e.Split(' ').Length));
            // The WKB is decoded with NetTopologySuite and has to carry the same number of points
            // as the plain polygon.
            Assert.Equal(points.Length, new WKBReader().Read(route.polygon.wkb).NumPoints);
            Assert.StartsWith("LINESTRING", route.polygon.wkt);
        }

        [Fact]
        public void CalculateExtendedRoute_HasOneTollCostInfoPerRunOfTollSegmentsInACountry()
        {
            // Paris to Vienna by way of Karlsruhe crosses France, Germany and Austria, which gives
            // three country infos in the order they are met.
            var extendedRoute = RouteService().calculateExtendedRoute(new WaypointDesc[] { Stop(Paris), Via(Karlsruhe), Stop(Vienna) }, new RoutingOption[0], null, AllParts(), Truck(), Context());

            var segments = extendedRoute.route.wrappedSegments;
            var tollCostInfos = extendedRoute.wrappedCountryInfos.SelectMany(ci => ci.wrappedTollCostInfos).ToArray();
            Assert.Equal(new[] { "FR", "DE", "AT" }, extendedRoute.wrappedCountryInfos.Select(ci => ci.countryCode));
            // tollStationTo.routeListIndex lies one past the last segment of its run, so to minus
            // from is the run's segment count; a run over segments 3 and 4 gives 5 − 3 = 2. The
            // counts have to add up to the number of truck toll segments.
            Assert.Equal(segments.Count(s => s.segmentAttr.hasTollTruck), tollCostInfos.Sum(t => t.tollStationTo.routeListIndex - t.tollStationFrom.routeListIndex));
            foreach (var tollCostInfo in tollCostInfos)
            {
                int from = tollCostInfo.tollStationFrom.routeListIndex, to = tollCostInfo.tollStationTo.routeListIndex;
                var run = segments.Skip(from).Take(to - from).ToArray();
                Assert.All(run, s => Assert.True(s.segmentAttr.hasTollTruck && s.countryCode == run[0].countryCode));
                Assert.Equal(run.Sum(s => s.distance), tollCostInfo.tollDistance);
                // For a 40 t truck with five axles, the expected rate is 40 × 0.5 + 5 × 2 = 30 per
                // km, so a 100 km run costs 3000.
                Assert.Equal((int)Math.Round(tollCostInfo.tollDistance / 1000.0 * (40 * 0.5 + 5 * 2)), tollCostInfo.tollPrice);
            }
            // One part toll cost per run, in the same order as the toll cost infos.
            Assert.Equal(tollCostInfos.Select(t => t.tollDistance), extendedRoute.wrappedPartTollCosts.Select(p => p.distance));
            Assert.Equal(extendedRoute.route.info.distance, extendedRoute.wrappedCountryInfos.Sum(ci => ci.partRouteInfo.distance));
            Assert.All(extendedRoute.wrappedCountryInfos, ci =>
            {
                // One entry per NetworkClass value, and the test expects eight of them.
                Assert.Equal(8, ci.wrappedPerNCRouteInfo.Length);
                // The third per-type price is expected to carry the whole toll cost, the same as
                // tollTotals.cost.
                Assert.Equal(ci.tollTotals.cost, ci.wrappedPerTypeTollPrice.Skip(2).Sum());
                Assert.Equal(Currency.EUR, ci.currency);
            });
        }

        [Fact]
        public void CalculateTour_DrivesTheLegsBetweenTheServicesOfItsTourPoints()
        {
            // Every point, the Strasbourg via point included, becomes a tour point with a one-hour
            // service, so three services are expected.
            var tourPoints = new[] { Stop(Karlsruhe), Via(Strasbourg), Stop(Paris) }.Select(wpd => new TourPointDesc
            {
                wrappedCoords = wpd.wrappedCoords, viaType = wpd.viaType, linkType = wpd.linkType, servicePeriod = 3600, completeServiceInIntervals = true,
                wrappedOpeningIntervals = new[] { new Interval { fromSpecified = true, from = DateTime.Now, tillSpecified = true, till = DateTime.Now.AddHours(8) } },
            }).ToArray();

            var tour = RouteService().calculateTour(tourPoints, new RoutingOption[0], null, AllParts(), Truck(), Context());

            var events = tour.wrappedTimeEvents;
            var segments = tour.route.wrappedSegments;
            Assert.Equal(new[] { TimeEventType.TOUR_START, TimeEventType.SERVICE, TimeEventType.DRIVING, TimeEventType.SERVICE, TimeEventType.DRIVING, TimeEventType.SERVICE, TimeEventType.TOUR_END }, events.Select(e => e.type).ToArray());
            // Each event has to start exactly when the previous one ends; TOUR_START has no period
            // set, so the first service starts at 0.
            for (int i = 1; i < events.Length; i++) Assert.Equal(events[i - 1].startTime + events[i - 1].period, events[i].startTime);
            var driving = events.Where(e => e.type == TimeEventType.DRIVING).ToArray();
            // Each driving event is tied to the first segment of its leg, segment 0 and segment 4.
            Assert.Equal(new[] { 0, 4 }, driving.Select(e => e.segmentIdx));
            Assert.Equal(segments.Skip(4).Sum(s => s.time), driving[1].period);
            // The tour takes the route's driving time plus three one-hour services.
            Assert.Equal(tour.route.info.time + 3 * 3600, tour.tourSummary.time);
            Assert.Equal(3, tour.wrappedTourPoints.Length);
            Assert.NotEmpty(tour.wrappedCountryInfos);
        }

        [Fact]
        public void CalculateRoute_WithoutTwoUsableWaypoints_AnswersAFaultWithDetail()
        {
            // The failure has to reach the client as a SOAP fault whose detail carries the message
            // text.
            var one = Assert.Throws<SoapException>(() => RouteService().calculateRoute(new[] { Stop(Karlsruhe) }, null, null, AllParts(), Context()));
            Assert.Contains("two waypoints", one.Detail.InnerXml);
            // A NaN longitude counts as a waypoint with coordinates, so it has to fail on the
            // number check and not on the two-waypoint check.
            var notANumber = Assert.Throws<SoapException>(() => RouteService().calculateRoute(new[] { Stop(Karlsruhe), Stop(new PlainPoint(double.NaN, 48)) }, null, null, AllParts(), Context()));
            Assert.Contains("not a number", notANumber.Detail.InnerXml);
        }

        [Fact]
        public void FindAddressByText_FindsKnownTownsInTheGivenCountryOnly()
        {
            var locate = new XLocateWSService { Url = standIn.LocateUrl };

            // A postcode, a lower-case town name and a street still have to give exactly one
            // result, and that result has to be Karlsruhe at its known longitude.
            var found = Assert.Single(locate.findAddressByText("76131 karlsruhe, Kaiserstraße", "DE", null, null, null, Context()).wrappedResultList);
            Assert.Equal("Karlsruhe", found.city);
            Assert.Equal(Karlsruhe.x, found.coordinates.point.x, 6);
            // The same town searched in France gives nothing, and an unknown town with an empty
            // country gives nothing as well.
            Assert.Empty(locate.findAddressByText("Karlsruhe", "FR", null, null, null, Context()).wrappedResultList);
            Assert.Empty(locate.findAddressByText("Atlantis", "", null, null, null, Context()).wrappedResultList);
        }
    }
}
