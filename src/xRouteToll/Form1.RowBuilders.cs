/*
 * Builds the row objects and row filters for the route result grids. The three filter predicates
 * take a segment row and compare one of its text fields with the state of a checkbox field.
 * ToWayPointRow combines a WayPoint, a caller-given row number, the time from getStartTime() and
 * the segment IDs from tour.route.extSegments into one waypoint row. Each emission row builder
 * reads the five emission groups of a RouteListSegment as one standard's type and formats every
 * value through displayCen into a string cell. GetFeatureDescriptionsText turns a segment's
 * wrapped feature descriptions into multi-line display text. The tour field must be set before
 * ToWayPointRow runs, and the checkboxes must exist before any filter runs.
 */
using System;
using System.Windows.Forms;

using XServer;


namespace xRouteToll 
{
    public partial class Form1 : Form
    {
        #region members
        /// <summary>
        /// Checkbox for the violations filter. IsViolationsFilterMatch reads its Checked state on
        /// every call rather than caching it, so each call reflects the box as it is at that
        /// moment. If the field is still null when the filter runs, reading Checked throws
        /// NullReferenceException. While the box is unchecked, the row's violations field is never
        /// read, because the || short-circuits on the first operand.
        /// </summary>
        private CheckBox cbxFilter_Violations;
        /// <summary>
        /// Checkbox for the additional RE filter, read by IsAdditionalREFilterMatch. For example,
        /// with the box checked, a row whose additionalRE is null or "" returns false and a row
        /// with "x" returns true. With the box unchecked, !Checked is true, so the method returns
        /// true at once. This holds even when additionalRE is null, since the field is never
        /// reached.
        /// </summary>
        private CheckBox cbxFilter_Additional_RE;
        /// <summary>
        /// Checkbox for the feature descriptions filter, read by IsFeatureDescriptionsFilterMatch.
        /// That filter tests the row's own FeatureDescriptions field, not the output of
        /// GetFeatureDescriptionsText. Any formatting that method applies therefore plays no part
        /// in whether a row passes.
        /// </summary>
        private CheckBox cbxFilter_FeatureDescriptions; 

        /// <summary>
        /// Grid text column field. Each emission row builder below passes the basedOnHBEFA group
        /// last, so its values fill the final cells of every row. In the 20-cell 2011 CEN row they
        /// are cells 17 to 20, and in the 35-cell 2012 CEN and NGA rows cells 29 to 35. In the
        /// 10-cell French decree rows they are cells 9 and 10, and in the 30-cell Defra row cells
        /// 25 to 30.
        /// </summary>
        private DataGridViewTextBoxColumn basedOnHBEFA;
        #endregion

        #region routePanel

        /// <summary>
        /// The waypoint rows read tour.route.extSegments, so tour and its route must be set before
        /// waypoint rows are built.
        /// </summary>
        private Tour tour;

        #endregion

        #region row filters and row builders
        /// <summary>
        /// Each filter passes every row while its checkbox is unchecked. When it is checked, only
        /// rows whose text field is neither null nor empty pass. A field that holds only whitespace
        /// still counts as a match. The three filters are independent, so a caller that combines
        /// them with AND keeps only the rows that satisfy every checked box.
        /// </summary>
        private bool IsAdditionalREFilterMatch(SegmentRow<int, int, int, double, int, int, DateTime, string, string, string, String, String, String, NetworkClass, NormSpeed, SpeedLimits, int, int, String, BrunnelCode, bool, bool, bool, bool, bool, bool, bool, bool, bool, bool, string, string, bool, string, int, string, double, double, double, int, int, int, int, int, int, int, String, String> row) => !cbxFilter_Additional_RE.Checked || (row.additionalRE != "" && row.additionalRE != null);


        /// <summary>
        /// Same rule as the filter above, applied to the feature descriptions text.
        /// </summary>
        private bool IsFeatureDescriptionsFilterMatch(SegmentRow<int, int, int, double, int, int, DateTime, string, string, string, String, String, String, NetworkClass, NormSpeed, SpeedLimits, int, int, String, BrunnelCode, bool, bool, bool, bool, bool, bool, bool, bool, bool, bool, string, string, bool, string, int, string, double, double, double, int, int, int, int, int, int, int, String, String> row) => (!cbxFilter_FeatureDescriptions.Checked || (row.FeatureDescriptions != "" && row.FeatureDescriptions != null));


        /// <summary>
        /// Same rule, applied to the violations text.
        /// </summary>
        private bool IsViolationsFilterMatch(SegmentRow<int, int, int, double, int, int, DateTime, string, string, string, String, String, String, NetworkClass, NormSpeed, SpeedLimits, int, int, String, BrunnelCode, bool, bool, bool, bool, bool, bool, bool, bool, bool, bool, string, string, bool, string, int, string, double, double, double, int, int, int, int, int, int, int, String, String> row) => (!cbxFilter_Violations.Checked || (row.violations != "" && row.violations != null));


        /// <summary>
        /// Builds one waypoint table row. The row number i is passed in rather than taken from the
        /// waypoint, so the caller decides the numbering. Every waypoint is cast to ExtWayPoint for
        /// the linking, exit angle, turn and manoeuvre fields, so a waypoint that is not an
        /// ExtWayPoint throws InvalidCastException instead of yielding a row with blanks.
        /// </summary>
        private WayPointRow<int, int, int, DateTime, string, int, double, double, double, double, int, int, int, int, int, WayPointType, int, int, int, int, int, TurnOrient, TurnWeight, ManoeuvreType, string, string> ToWayPointRow(WayPoint waypoint, int i) => new WayPointRow<int, int, int, DateTime, string, int, double, double, double, double, int, int, int, int, int, WayPointType, int, int, int, int, int, TurnOrient, TurnWeight, ManoeuvreType, string, string>(
                              i,
                              waypoint.accDist, waypoint.accTime, getStartTime().AddSeconds(waypoint.accTime),
                              waypoint.countryCode, waypoint.iuCode, waypoint.locationCoord.point.x, waypoint.locationCoord.point.y, waypoint.matchCoord.point.x, waypoint.matchCoord.point.y,
                              waypoint.manoeuvreIdx, waypoint.nodeIdx, waypoint.polyIdx, waypoint.segmentIdx, waypoint.utcOffset, waypoint.wayPointType,
                              ((ExtWayPoint)waypoint).linkingTime, ((ExtWayPoint)waypoint).linkingDistance, ((ExtWayPoint)waypoint).linkingRouteListSegmentIdx, ((ExtWayPoint)waypoint).exitAngle, ((ExtWayPoint)waypoint).exitAngleNorth, ((ExtWayPoint)waypoint).turnOrient, ((ExtWayPoint)waypoint).turnWeight, ((ExtWayPoint)waypoint).manoeuvreType, ((ExtWayPoint)waypoint).manoeuvreDesc,
                              (tour.route.extSegments != null && waypoint.segmentIdx < ExtSegmentID(tour.route.extSegments).Length) ? ExtSegmentID(tour.route.extSegments)[waypoint.segmentIdx] : "n.a."
                              );


        /// <summary>
        /// Every CEN row builder below follows the same rule: each of the five emission groups
        /// (vehicle, fleet, route, actual fuel consumption and HBEFA) is cast to the type of the
        /// chosen standard. A group of another type, or a null group, throws instead of giving an
        /// empty cell, so the row builder must match the standard the route was calculated with.
        /// The order of the arguments sets the column order, and the grid columns have to follow
        /// it.
        /// </summary>
        private CENEmissions2011Row<string,string,string,string,string,string,string,string,string,string, string,string,string,string,string,string,string,string,string,string> ToCENEmissions2011Row(RouteListSegment segment) => new CENEmissions2011Row<string,string,string,string,string,string,string,string,string,string, string,string,string,string,string,string,string,string,string,string>(
                    displayCen(((CENEmissions2011)segment.cenEmissions.vehicleSpecific).energyUseTank2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.vehicleSpecific).energyUseWell2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.vehicleSpecific)   .co2Tank2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.vehicleSpecific)   .co2Well2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.fleetSpecific).energyUseTank2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.fleetSpecific).energyUseWell2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.fleetSpecific)     .co2Tank2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.fleetSpecific)     .co2Well2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.routeSpecific).energyUseTank2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.routeSpecific).energyUseWell2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.routeSpecific)     .co2Tank2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.routeSpecific)     .co2Well2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.actualFuelConsumption).energyUseTank2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.actualFuelConsumption).energyUseWell2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.actualFuelConsumption)   .co2Tank2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.actualFuelConsumption)   .co2Well2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.basedOnHBEFA).energyUseTank2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.basedOnHBEFA).energyUseWell2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.basedOnHBEFA)   .co2Tank2Wheel),
                    displayCen(((CENEmissions2011)segment.cenEmissions.basedOnHBEFA)   .co2Well2Wheel));

        /// <summary>
        /// This is the 2012 CEN layout. It has seven values per group: energy use and CO2e for
        /// tank-to-wheel, well-to-wheel and well-to-tank, plus fuel consumption. Five groups times
        /// seven values give 35 columns. Adding a value means inserting it in the same place in all
        /// five groups.
        /// </summary>
        private CENEmissions2012Row<string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string, string,string,string,string,string,string,string> ToCENEmissions2012Row(RouteListSegment segment) => new CENEmissions2012Row<string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string, string,string,string,string,string,string,string>(
                    displayCen(((CENEmissions2012)segment.cenEmissions.vehicleSpecific).energyUseTank2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.vehicleSpecific).energyUseWell2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.vehicleSpecific)   .energyUseWell2Tank),
                    displayCen(((CENEmissions2012)segment.cenEmissions.vehicleSpecific)    .co2eTank2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.vehicleSpecific)    .co2eWell2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.vehicleSpecific)    .co2eWell2Tank),
                    displayCen(((CENEmissions2012)segment.cenEmissions.vehicleSpecific)  .fuelConsumption),
                    displayCen(((CENEmissions2012)segment.cenEmissions.fleetSpecific).energyUseTank2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.fleetSpecific).energyUseWell2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.fleetSpecific)     .energyUseWell2Tank),
                    displayCen(((CENEmissions2012)segment.cenEmissions.fleetSpecific)      .co2eTank2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.fleetSpecific)      .co2eWell2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.fleetSpecific)      .co2eWell2Tank),
                    displayCen(((CENEmissions2012)segment.cenEmissions.fleetSpecific)    .fuelConsumption),
                    displayCen(((CENEmissions2012)segment.cenEmissions.routeSpecific).energyUseTank2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.routeSpecific).energyUseWell2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.routeSpecific)     .energyUseWell2Tank),
                    displayCen(((CENEmissions2012)segment.cenEmissions.routeSpecific)      .co2eTank2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.routeSpecific)      .co2eWell2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.routeSpecific)      .co2eWell2Tank),
                    displayCen(((CENEmissions2012)segment.cenEmissions.routeSpecific)    .fuelConsumption),
                    displayCen(((CENEmissions2012)segment.cenEmissions.actualFuelConsumption).energyUseTank2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.actualFuelConsumption).energyUseWell2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.actualFuelConsumption)   .energyUseWell2Tank),
                    displayCen(((CENEmissions2012)segment.cenEmissions.actualFuelConsumption)    .co2eTank2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.actualFuelConsumption)    .co2eWell2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.actualFuelConsumption)    .co2eWell2Tank),
                    displayCen(((CENEmissions2012)segment.cenEmissions.actualFuelConsumption).fuelConsumption),
                    displayCen(((CENEmissions2012)segment.cenEmissions.basedOnHBEFA).energyUseTank2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.basedOnHBEFA).energyUseWell2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.basedOnHBEFA)   .energyUseWell2Tank),
                    displayCen(((CENEmissions2012)segment.cenEmissions.basedOnHBEFA)    .co2eTank2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.basedOnHBEFA)    .co2eWell2Wheel),
                    displayCen(((CENEmissions2012)segment.cenEmissions.basedOnHBEFA)    .co2eWell2Tank),
                    displayCen(((CENEmissions2012)segment.cenEmissions.basedOnHBEFA)  .fuelConsumption)
                );


        /// <summary>
        /// Both French decree rows have only two values per group, well-to-wheel and well-to-tank,
        /// giving 5 × 2 = 10 columns.
        /// </summary>
        private CO2DecreeFrance2011Row<string,string,string,string,string,string,string,string,string,string> ToCO2DecreeFrance2011Row(RouteListSegment segment) => new CO2DecreeFrance2011Row<string, string, string, string, string, string, string, string, string, string>(
                    displayCen(((CO2DecreeFrance2011)     segment.cenEmissions.vehicleSpecific).co2Well2Wheel),
                    displayCen(((CO2DecreeFrance2011)     segment.cenEmissions.vehicleSpecific).co2Well2Tank),
                    displayCen(((CO2DecreeFrance2011)       segment.cenEmissions.fleetSpecific).co2Well2Wheel),
                    displayCen(((CO2DecreeFrance2011)       segment.cenEmissions.fleetSpecific).co2Well2Tank),
                    displayCen(((CO2DecreeFrance2011)      segment.cenEmissions.routeSpecific).co2Well2Wheel),
                    displayCen(((CO2DecreeFrance2011)      segment.cenEmissions.routeSpecific).co2Well2Tank),
                    displayCen(((CO2DecreeFrance2011)segment.cenEmissions.actualFuelConsumption).co2Well2Wheel),
                    displayCen(((CO2DecreeFrance2011)segment.cenEmissions.actualFuelConsumption).co2Well2Tank),
                    displayCen(((CO2DecreeFrance2011)      segment.cenEmissions.basedOnHBEFA).co2Well2Wheel),
                    displayCen(((CO2DecreeFrance2011)      segment.cenEmissions.basedOnHBEFA).co2Well2Tank)
                );

        /// <summary>
        /// Same 10-column layout as the 2011 decree, but it uses the CO2e fields instead of CO2.
        /// </summary>
        private CO2EDecreeFrance2017Row<string,string,string,string,string,string,string,string,string,string> ToCO2EDecreeFrance2017Row(RouteListSegment segment) => new CO2EDecreeFrance2017Row<string, string, string, string, string, string, string, string, string, string>(
                    displayCen(((CO2EDecreeFrance2017)    segment.cenEmissions.vehicleSpecific).co2eWell2Wheel),
                    displayCen(((CO2EDecreeFrance2017)    segment.cenEmissions.vehicleSpecific) .co2eWell2Tank),
                    displayCen(((CO2EDecreeFrance2017)      segment.cenEmissions.fleetSpecific).co2eWell2Wheel),
                    displayCen(((CO2EDecreeFrance2017)      segment.cenEmissions.fleetSpecific) .co2eWell2Tank),
                    displayCen(((CO2EDecreeFrance2017)     segment.cenEmissions.routeSpecific).co2eWell2Wheel),
                    displayCen(((CO2EDecreeFrance2017)     segment.cenEmissions.routeSpecific) .co2eWell2Tank),
                    displayCen(((CO2EDecreeFrance2017)segment.cenEmissions.actualFuelConsumption).co2eWell2Wheel),
                    displayCen(((CO2EDecreeFrance2017)segment.cenEmissions.actualFuelConsumption) .co2eWell2Tank),
                    displayCen(((CO2EDecreeFrance2017)     segment.cenEmissions.basedOnHBEFA).co2eWell2Wheel),
                    displayCen(((CO2EDecreeFrance2017)      segment.cenEmissions.basedOnHBEFA) .co2eWell2Tank)
                );

        /// <summary>
        /// The Australian NGA layout has seven values per group: energy, CO2e well-to-tank and
        /// tank-to-wheel, CO2, CH4, N2O and fuel consumption. This gives 35 columns, the same count
        /// as the 2012 CEN row but in a different column meaning, so the two grids cannot share
        /// columns.
        /// </summary>
        private AustraliaNGA2011Row<string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string> ToAustraliaNGA2011Row(RouteListSegment segment) => new AustraliaNGA2011Row<string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, string>(
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.vehicleSpecific).energyUseTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.vehicleSpecific)  .co2eWell2Tank),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.vehicleSpecific) .co2eTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.vehicleSpecific)   .co2Tank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.vehicleSpecific)   .ch4Tank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.vehicleSpecific)   .n2oTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.vehicleSpecific) .fuelConsumption),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.fleetSpecific).energyUseTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.fleetSpecific)    .co2eWell2Tank),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.fleetSpecific)   .co2eTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.fleetSpecific)     .co2Tank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.fleetSpecific)     .ch4Tank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.fleetSpecific)     .n2oTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.fleetSpecific)   .fuelConsumption),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.routeSpecific).energyUseTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.routeSpecific)    .co2eWell2Tank),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.routeSpecific)   .co2eTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.routeSpecific)     .co2Tank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.routeSpecific)     .ch4Tank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.routeSpecific)     .n2oTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.routeSpecific)   .fuelConsumption),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.actualFuelConsumption).energyUseTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.actualFuelConsumption) .co2eWell2Tank),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.actualFuelConsumption).co2eTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.actualFuelConsumption)  .co2Tank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.actualFuelConsumption)  .ch4Tank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.actualFuelConsumption)  .n2oTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.actualFuelConsumption).fuelConsumption),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.basedOnHBEFA).energyUseTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.basedOnHBEFA)   .co2eWell2Tank),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.basedOnHBEFA)  .co2eTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.basedOnHBEFA)    .co2Tank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.basedOnHBEFA)    .ch4Tank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.basedOnHBEFA)    .n2oTank2Wheel),
                    displayCen(((AustraliaNGA2011)segment.cenEmissions.basedOnHBEFA)  .fuelConsumption)
                );

        /// <summary>
        /// The UK Defra layout has six values per group and no fuel consumption, giving 5 × 6 = 30
        /// columns.
        /// </summary>
        private UKDefra2014Row<string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string> ToUKDefra2014Row(RouteListSegment segment) => new UKDefra2014Row<string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string,string>(
                    displayCen(((UKDefra2014)segment.cenEmissions.vehicleSpecific).energyUseTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.vehicleSpecific)  .co2eTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.vehicleSpecific) .co2eWell2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.vehicleSpecific)   .co2Tank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.vehicleSpecific)   .ch4Tank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.vehicleSpecific)   .n2oTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.fleetSpecific).energyUseTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.fleetSpecific)    .co2eTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.fleetSpecific)    .co2eWell2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.fleetSpecific)     .co2Tank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.fleetSpecific)     .ch4Tank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.fleetSpecific)     .n2oTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.routeSpecific).energyUseTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.routeSpecific)    .co2eTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.routeSpecific)    .co2eWell2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.routeSpecific)     .co2Tank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.routeSpecific)     .ch4Tank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.routeSpecific)     .n2oTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.actualFuelConsumption).energyUseTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.actualFuelConsumption) .co2eTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.actualFuelConsumption).co2eWell2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.actualFuelConsumption)  .co2Tank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.actualFuelConsumption)  .ch4Tank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.actualFuelConsumption)  .n2oTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.basedOnHBEFA).energyUseTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.basedOnHBEFA)  .co2eTank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.basedOnHBEFA) .co2eWell2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.basedOnHBEFA)   .co2Tank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.basedOnHBEFA)   .ch4Tank2Wheel),
                    displayCen(((UKDefra2014)segment.cenEmissions.basedOnHBEFA)   .n2oTank2Wheel)
                );


        /// <summary>
        /// The "FeatureDescriptions" prefix is joined to the converted text with no separator, so
        /// the first line reads, for example, "FeatureDescriptionsa:" when the converted text is
        /// "a:b". The prefix is added before the replacements, but it holds no ":" or "|", so they
        /// leave it as it is. The replacement order does not change the result either, because the
        /// inserted CR LF holds neither character. Two adjacent colons give an empty line: "x::y"
        /// becomes "x:", ":" and "y" on three lines. When the segment and its wrapped descriptions
        /// are non-null and the call returns normally, the result has at least the 19 prefix
        /// characters.
        /// </summary>
        private string GetFeatureDescriptionsText(RouteListSegment segment)
        {
            // Returns an empty string when the segment or its wrapped feature descriptions are
            // null, so a cell can be filled without a separate check. Otherwise the text gets a
            // "FeatureDescriptions" prefix, and every ":" is followed by a line break and every
            // "|" is replaced by one. For example, "a:b|c" becomes "a:" and "b" and "c" on three
            // lines, each line break a CR LF pair, since the Windows Forms text controls expect
            // that pair.
            return segment != null && segment.wrappedFeatureDescriptions != null ?
                        "FeatureDescriptions" + getFeatureDescriptions(segment.wrappedFeatureDescriptions).Replace(":", ":\r\n").Replace("|", "\r\n") :
                        "";
        }
        #endregion
    }
}
