/*
 * Declares two enums, one listing result-list options and one naming truck and car toll segment
 * attributes, plus a struct that keeps a URL, tour, time span, waypoints, routing options and
 * caller context together.
 */
using System;

namespace xRouteToll
{
    enum MyResultListOptions {
        Map,
        Nodes,
        RouteListManoeuvres,
        Texts,
        ExtSegments,
        Waypoints,
        TimeEvents,
        DynamicInfo,
        ManoeuvreGroups,
        PolygonElevations,
        NetworkClassStatistics,
        CenConfiguration
    };

    enum MySegmentAttributes
    {
        hasTollTruck = 0,
        hasTollCar   = 1
    };

    /// <summary>
    /// Assigning a MyHistory copies the struct, but its array and class-typed fields still point to
    /// the same objects as the original.
    /// </summary>
    struct MyHistory
    {
        public string Url;
        public XServer.Tour tour;
        public TimeSpan timeSpan;
        public XServer.WaypointDesc[] arrWaypointDesc;
        public XServer.RoutingOption[] arrRoutingOption;
        public XServer.CallerContext cc;
    };
}
