// Stand-in for the route web service (xRoute): there is no road network. The route runs straight
// from waypoint to waypoint, each leg cut into four segments, and its times, tolls, emissions and
// tour events are computed from the request with the plain rules below.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;
using XServer;
using Point = XServer.Point;

namespace XServerStandIn
{
    static class Routes
    {
        const int SegmentsPerLeg = 4;

        /// <summary>
        /// The text list starts with this many sign texts, since the manoeuvre grid reads the texts
        /// at nodeType + 0 … 75; the street names follow.
        /// </summary>
        const int SignTexts = 76;

        /// <summary>
        /// One segment of a leg. Each segment owns two polygon points, its start and its middle;
        /// its end is the next segment's start, and the route's last point closes the polygon.
        /// </summary>
        class Piece
        {
            public PlainPoint From, Mid, To;
            public int Leg, Speed, Distance, Time, AccDist, AccTime;
            public NetworkClass NC;
            public bool Ferry, Toll;
            public Place Place;
            public string Street;
            public int Start => AccTime - Time;
        }

        class Run
        {
            public int First, Last, Distance, Price;
        }

        /// <summary>
        /// Per litre of diesel, each quantity the CEN kinds report (MJ, kg CO2 or fuel, g CH4 or N2O).
        /// </summary>
        static readonly Dictionary<string, double> perLitre = new Dictionary<string, double>
        {
            { "energyUseTank2Wheel", 35.9 }, { "energyUseWell2Wheel", 42.7 }, { "energyUseWell2Tank", 6.8 },
            { "co2Tank2Wheel", 2.67 }, { "co2Well2Wheel", 3.24 }, { "co2Well2Tank", 0.57 },
            { "co2eTank2Wheel", 2.67 }, { "co2eWell2Wheel", 3.24 }, { "co2eWell2Tank", 0.57 },
            { "fuelConsumption", 0.832 }, { "ch4Tank2Wheel", 0.1 }, { "n2oTank2Wheel", 0.1 },
        };

        static readonly Dictionary<CENVersion, Type> cenKinds = new Dictionary<CENVersion, Type>
        {
            { CENVersion.CEN_EMISSIONS_2011, typeof(CENEmissions2011) }, { CENVersion.CEN_EMISSIONS_2012, typeof(CENEmissions2012) },
            { CENVersion.CO2_DECREE_FRANCE_2011, typeof(CO2DecreeFrance2011) }, { CENVersion.CO2E_DECREE_FRANCE_2017, typeof(CO2EDecreeFrance2017) },
            { CENVersion.AUSTRALIA_NGA_2011, typeof(AustraliaNGA2011) }, { CENVersion.UK_DEFRA_2014, typeof(UKDefra2014) },
        };

        public static Route CalculateRoute(WaypointDesc[] wpds, RoutingOption[] options, ResultListOptions rlo, CallerContext cc)
        {
            return Calculate(wpds, options, rlo, null, cc, false).route;
        }

        public static ExtendedRoute CalculateExtendedRoute(WaypointDesc[] wpds, RoutingOption[] options, ResultListOptions rlo, CountryInfoOptions cio, CallerContext cc)
        {
            var tour = Calculate(wpds, options, rlo, cio, cc, false);
            return new ExtendedRoute { route = tour.route, wrappedCountryInfos = tour.wrappedCountryInfos, wrappedPartTollCosts = tour.wrappedPartTollCosts };
        }

        public static Tour CalculateTour(WaypointDesc[] wpds, RoutingOption[] options, ResultListOptions rlo, CountryInfoOptions cio, CallerContext cc)
        {
            return Calculate(wpds, options, rlo, cio, cc, true);
        }

        static Tour Calculate(WaypointDesc[] wpds, RoutingOption[] options, ResultListOptions rlo, CountryInfoOptions cio, CallerContext cc, bool isTour)
        {
            wpds = wpds ?? new WaypointDesc[0];
            rlo = rlo ?? new ResultListOptions();
            bool mercator = Places.Mercator(cc);
            // The stops are the waypoints with coordinates; a combined-transport waypoint between
            // two stops makes their leg a ferry.
            int[] stops = Enumerable.Range(0, wpds.Length).Where(i => wpds[i]?.wrappedCoords?.FirstOrDefault()?.point != null).ToArray();
            if (stops.Length < 2) throw new ArgumentException("a route needs at least two waypoints with coordinates, the request has " + stops.Length);
            var at = stops.Select(i => wpds[i].wrappedCoords[0].point).ToArray();
            if (at.Any(p => double.IsNaN(p.x) || double.IsNaN(p.y) || double.IsInfinity(p.x) || double.IsInfinity(p.y)))
                throw new ArgumentException("a waypoint coordinate is not a number");
            var towns = at.Select(p => Places.Nearest(Places.ToDegrees(p, mercator)).Town).ToArray();

            var vehicle = (cio as CountryInfoVehicleOptions)?.wrappedOptions ?? new VehicleOption[0];
            double weight = Number(vehicle, VehicleParameter.TOTAL_WEIGHT, 40000), axles = Number(vehicle, VehicleParameter.NUMBER_OF_AXLES, 5);
            double litresPer100Km = Number(vehicle, VehicleParameter.AVERAGE_FUEL_CONSUMPTION, 30);
            bool car = weight <= 3500;

            var pieces = new List<Piece>();
            for (int leg = 0; leg + 1 < stops.Length; leg++)
            {
                PlainPoint a = at[leg], b = at[leg + 1];
                bool ferry = Enumerable.Range(stops[leg] + 1, stops[leg + 1] - stops[leg] - 1).Any(i => wpds[i]?.viaType?.viaType == ViaTypeEnum.COMBINED_TRANSPORT);
                // Legs here are measured as straight lines between the waypoints, so leg distances
                // are never longer than the route service's distances along roads.
                double length = Places.Distance(a, b, mercator);
                for (int k = 0; k < SegmentsPerLeg; k++)
                {
                    // Long legs run on motorway (200 km and more) or highway between two country
                    // road segments; shorter legs are country roads, below 20 km city roads.
                    var nc = length >= 100000 && k > 0 && k < SegmentsPerLeg - 1 ? (length >= 200000 ? NetworkClass.MOTORWAY : NetworkClass.HIGHWAY)
                        : length >= 20000 ? NetworkClass.COUNTRY_ROAD : NetworkClass.CITY_ROAD;
                    var p = new Piece { Leg = leg, NC = nc, Ferry = ferry, From = Between(a, b, (double)k / SegmentsPerLeg), Mid = Between(a, b, (k + 0.5) / SegmentsPerLeg), To = Between(a, b, (k + 1.0) / SegmentsPerLeg) };
                    p.Speed = ferry ? 25 : nc == NetworkClass.MOTORWAY ? 90 : nc == NetworkClass.HIGHWAY ? 80 : nc == NetworkClass.COUNTRY_ROAD ? 60 : 40;
                    p.Distance = (int)Math.Round(Places.Distance(p.From, p.To, mercator));
                    p.Time = (int)Math.Round(p.Distance * 3.6 / p.Speed);
                    p.AccDist = p.Distance + (pieces.LastOrDefault()?.AccDist ?? 0);
                    p.AccTime = p.Time + (pieces.LastOrDefault()?.AccTime ?? 0);
                    p.Place = Places.Nearest(Places.ToDegrees(p.Mid, mercator));
                    p.Street = (ferry ? "ferry" : nc.ToString()) + " " + towns[leg] + " - " + towns[leg + 1];
                    p.Toll = OnMainRoad(p) && Has(p.Place, car ? "car" : "truck");
                    pieces.Add(p);
                }
            }
            int n = pieces.Count;
            var polygon = pieces.SelectMany(p => new[] { p.From, p.Mid }).Concat(new[] { pieces[n - 1].To }).ToArray();

            bool texts = rlo.texts || rlo.manoeuvres;
            var signs = Enumerable.Range(0, SignTexts).Select(i => i < towns.Length ? "-> " + towns[i] : "").ToArray();
            var streets = pieces.Select(p => p.Street).Distinct().ToList();
            var route = new Route { info = Info(pieces) };
            if (texts) route.wrappedTexts = signs.Concat(streets).ToArray();
            if (rlo.segments) route.wrappedSegments = pieces.Select((p, i) => new RouteListSegment
            {
                distance = p.Distance, time = p.Time, accDist = p.AccDist, accTime = p.AccTime,
                firstPolyIdx = 2 * i, polyC = 2, nodeC = 2, nC = p.NC, countryCode = p.Place.Country,
                vCalc = p.Speed, vNorm = p.Speed, dynSpeed = p.Speed,
                streetNameIdx = texts ? SignTexts + streets.IndexOf(p.Street) : -1,
                dirInfoIdx = texts && p.Leg + 1 < SignTexts ? p.Leg + 1 : -1,
                segmentAttr = !rlo.segmentAttributes ? null : new SegmentAttributes
                {
                    networkClass = p.NC, isFerry = p.Ferry, streetRef = p.Street,
                    hasTollTruck = OnMainRoad(p) && Has(p.Place, "truck"), hasTollCar = OnMainRoad(p) && Has(p.Place, "car"),
                    hasVignetteTruck = OnMainRoad(p) && Has(p.Place, "vignetteTruck"), hasVignetteCar = OnMainRoad(p) && Has(p.Place, "vignetteCar"),
                },
                emissions = HbefaEmissions(rlo, p.Distance * litresPer100Km / 100000),
                cenEmissions = Cen(rlo, p.Distance, pieces[n - 1].AccDist, litresPer100Km),
            }).ToArray();

            // Manoeuvres at the start, where a ferry begins or ends, where the network class or
            // the leg changes, and at the destination.
            var manoeuvres = new List<RouteManoeuvre>();
            var manoeuvreAt = new Dictionary<int, int>();
            for (int i = 0; i <= n; i++)
            {
                Piece before = i > 0 ? pieces[i - 1] : null, after = i < n ? pieces[i] : null, on = after ?? before;
                var types = new List<ManoeuvreType>();
                if (before == null) types.Add(ManoeuvreType.START);
                if (before?.Ferry == true && after?.Ferry != true) types.Add(ManoeuvreType.EXIT_FERRY);
                if (after?.Ferry == true && before?.Ferry != true) types.Add(ManoeuvreType.ENTER_FERRY);
                if (types.Count == 0 && after != null && (before.NC != after.NC || before.Leg != after.Leg)) types.Add(ManoeuvreType.TURN);
                if (after == null) types.Add(ManoeuvreType.DEST);
                if (!manoeuvreAt.ContainsKey(i)) manoeuvreAt[i] = manoeuvres.Count;
                manoeuvres.AddRange(types.Select(type => new RouteManoeuvre
                {
                    manoeuvreType = type, manoeuvreDesc = type + " " + on.Street, nodeType = 0,
                    routeListSegmentIdx = Math.Max(i - 1, 0), predSegmentIdx = Math.Max(i - 1, 0), succSegmentIdx = Math.Min(i, n - 1),
                    detailLevel = rlo.detailLevel, dirInfo = signs[Math.Min(on.Leg + 1, SignTexts - 1)], dirInfoIdx = texts && on.Leg + 1 < SignTexts ? on.Leg + 1 : -1, locInfoIdx = -1,
                    locInfoNodeType = type == ManoeuvreType.ENTER_FERRY || type == ManoeuvreType.EXIT_FERRY ? InfoNodeType.FERRY : InfoNodeType.NONE,
                    dirInfoNodeType = InfoNodeType.SIGN, roadName = on.Street, toll = after?.Toll == true,
                }));
            }
            if (rlo.manoeuvres) route.wrappedManoeuvres = manoeuvres.ToArray();

            bool extWayPoints = "true".Equals(Option(options, RoutingParameter.GENERATE_EXTWAYPOINTS), StringComparison.OrdinalIgnoreCase);
            route.wrappedStations = at.Select((p, s) =>
            {
                var before = s > 0 ? pieces[s * SegmentsPerLeg - 1] : null;
                var wp = extWayPoints ? new ExtWayPoint
                {
                    linkingRouteListSegmentIdx = Math.Min(s * SegmentsPerLeg, n - 1), matchingType = "EXACT",
                    exitAngleNorth = s < at.Length - 1 ? Bearing(p, at[s + 1], mercator) : 0, manoeuvreDesc = "-> " + towns[s],
                } : new WayPoint();
                wp.coord = p;
                wp.matchedMapCoord = p;
                wp.locationCoord = new Point { point = p };
                wp.matchCoord = new Point { point = polygon[s * 2 * SegmentsPerLeg] };
                wp.wayPointType = s == 0 ? WayPointType.START : s == at.Length - 1 ? WayPointType.DEST : WayPointType.VIA;
                wp.manoeuvreType = s == 0 ? ManoeuvreType.START : s == at.Length - 1 ? ManoeuvreType.DEST : ManoeuvreType.TURN;
                wp.accDist = before?.AccDist ?? 0;
                wp.accTime = before?.AccTime ?? 0;
                wp.segmentIdx = Math.Min(s * SegmentsPerLeg, n - 1);
                wp.polyIdx = wp.nodeIdx = s * 2 * SegmentsPerLeg;
                wp.manoeuvreIdx = rlo.manoeuvres ? manoeuvreAt[s * SegmentsPerLeg] : -1;
                var place = Places.Nearest(Places.ToDegrees(p, mercator));
                wp.countryCode = place.Country;
                wp.iuCode = place.IuCode;
                return wp;
            }).ToArray();

            if (rlo.polygon)
            {
                var geometry = new NetTopologySuite.Geometries.LineString(polygon.Select(p => new Coordinate(p.x, p.y)).ToArray());
                string wanted = cc?.wrappedProperties?.FirstOrDefault(p => p.key == "ResponseGeometry")?.value ?? "";
                route.polygon = new XServer.LineString
                {
                    lineString = new PlainLineString(polygon),
                    wkb = wanted.Contains("WKB") ? new WKBWriter().Write(geometry) : null,
                    wkt = wanted.Contains("WKT") ? new WKTWriter().Write(geometry) : null,
                };
            }
            if (rlo.nodes) route.wrappedNodes = polygon.Select((p, i) => new UniqueGeoID { iuCode = pieces[Math.Min(i / 2, n - 1)].Place.IuCode, tID = Math.Min(i / 2, n - 1) + 1, n = i }).ToArray();
            if (rlo.extSegments) route.extSegments = string.Join(",", pieces.Select((p, i) => "LINESTRINGSEG(" + string.Join(" ", new object[] { i + 1, p.From.x, p.From.y, p.To.x, p.To.y }.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture))) + ")"));
            if (rlo.binaryPathDesc) route.binaryPathDesc = Convert.ToBase64String(pieces.SelectMany((p, i) => BitConverter.GetBytes(i + 1)).ToArray());
            if (rlo.totalRectangle) route.totalRectangle = Rectangle(polygon, 0);
            if (rlo.boundingRectanglesC > 0)
            {
                // The polygon in that many runs of points, each enlarged by the offset in metres.
                int size = (polygon.Length + rlo.boundingRectanglesC - 1) / rlo.boundingRectanglesC;
                double offset = mercator ? rlo.boundingRectanglesOffset : rlo.boundingRectanglesOffset / 111320.0;
                route.wrappedBoundingRectangles = Enumerable.Range(0, (polygon.Length + size - 1) / size).Select(r => Rectangle(polygon.Skip(r * size).Take(size + 1), offset)).ToArray();
            }
            if (rlo.dynamicInfo && "true".Equals(Option(options, RoutingParameter.ENABLE_DYNAMIC), StringComparison.OrdinalIgnoreCase))
            {
                string startTime = Option(options, RoutingParameter.START_TIME);
                var start = startTime != null ? DateTime.Parse(startTime, CultureInfo.InvariantCulture) : DateTime.Now;
                if ("true".Equals(Option(options, RoutingParameter.IS_DESTTIME), StringComparison.OrdinalIgnoreCase)) start = start.AddSeconds(-route.info.time);
                route.dynamicInfo = new DynamicInfo { wrappedSegmentInfos = pieces.Select((p, i) => new DynamicSegmentInfo { segmentIdx = i, startTime = start.AddSeconds(p.Start), endTime = start.AddSeconds(p.AccTime) }).ToArray() };
            }
            route.emissions = HbefaEmissions(rlo, route.info.distance * litresPer100Km / 100000);
            route.cenEmissions = Cen(rlo, route.info.distance, route.info.distance, litresPer100Km);

            var tour = new Tour { route = route };
            if (cio != null) Tolls(tour, pieces, stops, weight, axles, cio.calculatePartTollCosts);
            if (isTour) TourEvents(tour, pieces, wpds, stops);
            return tour;
        }

        /// <summary>
        /// A CountryInfo per country crossed, in the order met, and a TollCostInfo and a
        /// PartTollCosts per run of toll segments in one country. The price per km, in hundredths,
        /// is half the total weight in tonnes plus two per axle.
        /// </summary>
        static void Tolls(Tour tour, List<Piece> pieces, int[] stops, double weight, double axles, bool partTollCosts)
        {
            var runs = new List<Run>();
            for (int i = 0; i < pieces.Count; i++)
            {
                if (!pieces[i].Toll) continue;
                if (runs.Count > 0 && runs.Last().Last == i - 1 && pieces[i - 1].Place.Country == pieces[i].Place.Country) runs.Last().Last = i;
                else runs.Add(new Run { First = i, Last = i });
            }
            foreach (var run in runs)
            {
                run.Distance = pieces.Skip(run.First).Take(run.Last - run.First + 1).Sum(p => p.Distance);
                run.Price = (int)Math.Round(run.Distance / 1000.0 * (weight / 1000 * 0.5 + axles * 2));
            }
            int total = pieces.Sum(p => p.Distance);
            tour.wrappedCountryInfos = pieces.Select(p => p.Place.Country).Distinct().Select(code =>
            {
                var mine = pieces.Where(p => p.Place.Country == code).ToList();
                var place = mine[0].Place;
                var myRuns = runs.Where(r => pieces[r.First].Place.Country == code).ToList();
                Currency currency = Enum.TryParse(place.Currency, out Currency c) ? c : Currency.XXX;
                int tollDistance = myRuns.Sum(r => r.Distance), tollPrice = myRuns.Sum(r => r.Price);
                return new CountryInfo
                {
                    countryCode = code, countryName = place.CountryName, iuCode = place.IuCode,
                    currency = currency, currencyName = place.CurrencyName, currencyISOCode = place.Currency,
                    partRouteInfo = Info(mine), perc = total > 0 ? 100.0 * mine.Sum(p => p.Distance) / total : 0,
                    wrappedPerNCRouteInfo = Enum.GetValues(typeof(NetworkClass)).Cast<NetworkClass>().Select(nc => Info(mine.Where(p => p.NC == nc))).ToArray(),
                    tollTotals = new TollTotals { distance = tollDistance, cost = tollPrice },
                    // Per type: all types, vignettes (not priced here), distance-based toll.
                    wrappedPerTypeTollPrice = new[] { tollPrice, 0, tollPrice },
                    wrappedPerTypeTollDistance = new[] { tollDistance, 0, tollDistance },
                    isComplete = true, isCompleteSpecified = true,
                    wrappedTollCostInfos = myRuns.Select(r => new TollCostInfo
                    {
                        tollStationFrom = new TollStationDescription { routeListIndex = r.First, time = pieces[r.First].Start, manoeuvreType = TollManoeuvreType.ENTER },
                        tollStationTo = new TollStationDescription { routeListIndex = r.Last + 1, time = pieces[r.Last].AccTime, manoeuvreType = TollManoeuvreType.EXIT },
                        tollDistance = r.Distance, distance = r.Distance, tollPrice = r.Price, cost = r.Price,
                        currency = currency, currencyName = place.CurrencyName, tollType = TollType.NATIONALTOLL,
                        tollSectionID = runs.IndexOf(r), tollSectionName = pieces[r.First].Street, streetName = pieces[r.First].Street,
                        tollProviderID = place.IuCode, tollProviderName = place.CountryName + " toll", featureProviderName = place.CountryName + " toll",
                        waypointIndex = stops[pieces[r.First].Leg],
                    }).ToArray(),
                };
            }).ToArray();
            if (partTollCosts) tour.wrappedPartTollCosts = runs.Select(r =>
            {
                var place = pieces[r.First].Place;
                return new PartTollCosts
                {
                    distance = r.Distance,
                    wrappedCosts = new[] { new TollCost { iuCode = place.IuCode, cost = r.Price, currency = Enum.TryParse(place.Currency, out Currency c) ? c : Currency.XXX, currencyISOCode = place.Currency, currencyName = place.CurrencyName, type = TollType.NATIONALTOLL } },
                };
            }).ToArray();
        }

        /// <summary>
        /// TOUR_START, then per stop its SERVICE for the tour point's service period and the
        /// DRIVING of the leg that leaves it, then TOUR_END; times in seconds from the tour start.
        /// </summary>
        static void TourEvents(Tour tour, List<Piece> pieces, WaypointDesc[] wpds, int[] stops)
        {
            int n = pieces.Count, clock = 0;
            var events = new List<TimeEvent> { new TimeEvent { type = TimeEventType.TOUR_START, segmentIdx = 0 } };
            for (int s = 0; s < stops.Length; s++)
            {
                int segment = Math.Min(s * SegmentsPerLeg, n - 1), service = (wpds[stops[s]] as TourPointDesc)?.servicePeriod ?? 0;
                if (service > 0) events.Add(new TimeEvent { type = TimeEventType.SERVICE, startTime = clock, period = service, segmentIdx = segment });
                clock += service;
                if (s == stops.Length - 1) break;
                int driving = pieces.Where(p => p.Leg == s).Sum(p => p.Time);
                events.Add(new TimeEvent { type = TimeEventType.DRIVING, startTime = clock, period = driving, segmentIdx = segment });
                clock += driving;
            }
            events.Add(new TimeEvent { type = TimeEventType.TOUR_END, startTime = clock, segmentIdx = n - 1 });
            tour.wrappedTimeEvents = events.ToArray();
            tour.tourSummary = new RouteInfo { distance = tour.route.info.distance, time = clock, cost = tour.route.info.cost };
            tour.wrappedTourPoints = stops.Select(i => wpds[i] as TourPointDesc).Where(tp => tp != null).ToArray();
        }

        /// <summary>
        /// Distance, time and cost (metres plus seconds) of the segments.
        /// </summary>
        static RouteInfo Info(IEnumerable<Piece> pieces)
        {
            int distance = pieces.Sum(p => p.Distance), time = pieces.Sum(p => p.Time);
            return new RouteInfo { distance = distance, time = time, cost = distance + time };
        }

        static Emissions HbefaEmissions(ResultListOptions rlo, double litres)
        {
            if (rlo.emissions == null || rlo.emissions.emissionLevel == EmissionLevel.NONE) return null;
            // This stub fills only fuel and carbon dioxide, and carbon dioxide is a fixed multiple
            // of the litres; the other HBEFA pollutant figures that the route service reports stay
            // unset.
            return new Emissions { fuel = litres, carbonDioxide = litres * perLitre["co2Tank2Wheel"] };
        }

        /// <summary>
        /// The CEN kind that the configuration's version names, for a distance: vehicle-specific
        /// and HBEFA from the vehicle's consumption, fleet and route from the average consumptions
        /// given (l/100 km), actual from the route's litres given, shared out by distance.
        /// </summary>
        static CENEmissions Cen(ResultListOptions rlo, double metres, double routeMetres, double litresPer100Km)
        {
            var conf = rlo.cenEmissionConfiguration;
            if (conf == null) return null;
            Func<double, CENEmissionsBase> kind = litres =>
            {
                var e = (CENEmissionsBase)Activator.CreateInstance(cenKinds[conf.cenVersion]);
                foreach (var property in e.GetType().GetProperties().Where(p => perLitre.ContainsKey(p.Name))) property.SetValue(e, litres * perLitre[property.Name]);
                return e;
            };
            double km = metres / 1000;
            return new CENEmissions
            {
                vehicleSpecific = kind(km * litresPer100Km / 100),
                fleetSpecific = kind(km * (conf.fleetSpecificAverageFuelConsumptionSpecified ? conf.fleetSpecificAverageFuelConsumption : litresPer100Km) / 100),
                routeSpecific = kind(km * (conf.routeSpecificAverageFuelConsumptionSpecified ? conf.routeSpecificAverageFuelConsumption : litresPer100Km) / 100),
                actualFuelConsumption = kind(conf.actualFuelConsumptionForThisRouteSpecified && routeMetres > 0 ? conf.actualFuelConsumptionForThisRoute * metres / routeMetres : km * litresPer100Km / 100),
                basedOnHBEFA = kind(km * litresPer100Km / 100),
            };
        }

        static BoundingRectangle Rectangle(IEnumerable<PlainPoint> points, double offset)
        {
            return new BoundingRectangle
            {
                leftBottom = new Point { point = new PlainPoint(points.Min(p => p.x) - offset, points.Min(p => p.y) - offset) },
                rightTop = new Point { point = new PlainPoint(points.Max(p => p.x) + offset, points.Max(p => p.y) + offset) },
            };
        }

        static PlainPoint Between(PlainPoint a, PlainPoint b, double f)
        {
            return new PlainPoint(a.x + (b.x - a.x) * f, a.y + (b.y - a.y) * f);
        }

        /// <summary>
        /// Degrees from north, clockwise.
        /// </summary>
        static int Bearing(PlainPoint a, PlainPoint b, bool mercator)
        {
            PlainPoint da = Places.ToDegrees(a, mercator), db = Places.ToDegrees(b, mercator);
            double angle = Math.Atan2((db.x - da.x) * Math.Cos(da.y * Math.PI / 180), db.y - da.y) * 180 / Math.PI;
            return ((int)Math.Round(angle) + 360) % 360;
        }

        static bool OnMainRoad(Piece p)
        {
            return !p.Ferry && (p.NC == NetworkClass.MOTORWAY || p.NC == NetworkClass.HIGHWAY);
        }

        static bool Has(Place place, string toll)
        {
            return place.Tolls.Split(' ').Contains(toll);
        }

        static string Option(RoutingOption[] options, RoutingParameter parameter)
        {
            return options?.LastOrDefault(o => o != null && o.parameter == parameter)?.value;
        }

        static double Number(VehicleOption[] options, VehicleParameter parameter, double otherwise)
        {
            string value = options.LastOrDefault(o => o != null && o.parameter == parameter)?.value;
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double number) ? number : otherwise;
        }
    }
}
