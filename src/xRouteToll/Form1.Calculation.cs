/*
 * Runs one routing request built from the form's inputs and spreads the answer over the window's
 * grids, charts, trees and map views. btnAction_Click first copies text boxes, combo boxes and
 * list selections into request objects held in form fields: the waypoint list, the caller context,
 * the result list options and the country info vehicle options. It then calls calculateTour,
 * calculateExtendedRoute or calculateRoute on the route service, depending on the selected radio
 * button. All three answers end up in the tour field as a Tour, so the long display part reads
 * tour.route the same way for every mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Color = System.Drawing.Color;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;

using System.Runtime.InteropServices;
using XServer;

using Ptv.XServer.Controls.Map.Layers.Shapes;

using Newtonsoft.Json;
using Ptv.XServer.Controls.Map.Symbols;
using System.Linq.Expressions;
using NetTopologySuite.IO;
using NetTopologySuite.Features;
using MapLayers = System.Collections.Generic.IEnumerable<Ptv.XServer.Controls.Map.Layers.ILayer>;

namespace xRouteToll
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handler for the action button. The request objects it fills are form fields reused on
        /// every click, so many branches reset a value or clear a Specified flag instead of simply
        /// skipping it. Otherwise a value typed on an earlier click would be sent again. The
        /// waypoint snapshot wpds must be taken before the input grid, the request bundle, the
        /// service call and the history entry read it, because all four must describe the same
        /// list.
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e)
        {
            // One try block covers the whole handler. A failure in request building, in the
            // service call or in any single display step therefore skips every later display step,
            // and views not yet reached keep the previous request's data. SOAP faults and all
            // other exceptions are reported by the two catch blocks at the end.
            try
            {
                // The button turns yellow while the request runs and green only after the whole
                // display has finished. It stays yellow after an exception.
                btnAction.BackColor = Color.Yellow;
                // Update paints the new colour at once. The UI thread is blocked by the
                // synchronous service call that follows, so without it the yellow state would not
                // appear on screen before the call returns.
                btnAction.Update();
                // Credentials are rebuilt from the text boxes on every click, so a changed user
                // name or password is used by the next request without restarting the form.
                svcRoute.Credentials = new System.Net.NetworkCredential(tbxUsernameRoute.Text, tbxPasswordRoute.Text);
                // The locate service keeps its own user name and password pair, separate from the
                // route service's pair.
                svcLocate.Credentials = new System.Net.NetworkCredential(tbxUsernameLocate.Text, tbxPasswordLocate.Text);

                // The waypoint list is emptied and built anew from the form on every click, so
                // edits to the start, via, ferry and destination fields reach the next request.
                lstWaypointDesc.Clear();
                if (lstWaypointDesc.Count == 0)
                {
                    wpdStart.wrappedCoords[0].point.x = Convert.ToDouble(tbxStartX.Text);
                    // The y value follows the same parsing rules as x. Both must parse before the
                    // heading and link type are read.
                    wpdStart.wrappedCoords[0].point.y = Convert.ToDouble(tbxStartY.Text);
                    // Heading is set only when text is present. When the box is later cleared,
                    // the Specified flag is cleared, so an earlier heading is not sent again.
                    if (tbxStartHeading.Text != "")
                    {
                        wpdStart.headingSpecified = tbxStartHeading.Text != "";
                        // Convert.ToInt32 accepts whole numbers only. A heading such as "90.5"
                        // throws FormatException instead of being rounded.
                        wpdStart.heading = Convert.ToInt32(tbxStartHeading.Text);
                    }
                    else wpdStart.headingSpecified = false;
                    // Enum.Parse is called without ignoring case, so the combo box item's text
                    // must match a LinkType member name exactly. A combo box with no selection
                    // throws before parsing starts.
                    wpdStart.linkType = (LinkType)Enum.Parse(typeof(LinkType), cboLinkTypeStart.SelectedItem.ToString());
                    // The destination waypoint is handled like the start: it is a reused form
                    // field, and only its first coordinate's x and y are replaced on each click.
                    wpdDestination.wrappedCoords[0].point.x = Convert.ToDouble(tbxDestX.Text);
                    wpdDestination.wrappedCoords[0].point.y = Convert.ToDouble(tbxDestY.Text);
                    // As for the start, a heading is parsed only when the box has text. An empty
                    // box clears the Specified flag so the serializer leaves the heading out.
                    if (tbxDestHeading.Text != "")
                    {
                        wpdDestination.headingSpecified = tbxDestHeading.Text != "";
                        wpdDestination.heading = Convert.ToInt32(tbxDestHeading.Text);
                    }
                    else wpdDestination.headingSpecified = false;
                    // The destination link type comes from its own combo box, under the same
                    // exact-name rule as the start.
                    wpdDestination.linkType = (LinkType)Enum.Parse(typeof(LinkType), cboLinkTypeDest.SelectedItem.ToString());
                    // The start goes in first. The list order becomes both the waypoint order sent
                    // to the service and the row order of the input grid.
                    lstWaypointDesc.Add(wpdStart);
                    // Both via boxes must be filled. When only one has text, the via point is
                    // ignored and the ferry check runs instead.
                    if (tbxViaX.Text != "" && tbxViaY.Text != "")
                    {
                        // A via point with a fuzzy radius uses fuzzy linking. Without a radius it
                        // becomes a plain VIA.
                        var viaPoint = new XServer.Point() { point = new PlainPoint() { x = Convert.ToDouble(tbxViaX.Text), y = Convert.ToDouble(tbxViaY.Text) } };
                        if (tbxFuzzyRadius.Text != "")
                        {
                            // The via waypoint is newly created on each click, unlike start and
                            // destination. No setting of an earlier via point can carry over into
                            // it. The radius text must be a whole number.
                            wpdVia = new WaypointDesc { fuzzyRadius = Convert.ToInt32(tbxFuzzyRadius.Text), linkType = LinkType.FUZZY_LINKING, wrappedCoords = new XServer.Point[] { viaPoint } };
                        }
                        else
                        {
                            // Without a radius the via keeps the default link type. It is typed
                            // VIA through the nested ViaType wrapper, which holds the ViaTypeEnum
                            // value.
                            wpdVia = new WaypointDesc { viaType = new ViaType { viaType = ViaTypeEnum.VIA }, wrappedCoords = new XServer.Point[] { viaPoint } };
                        }
                        // wpdVia is a form field, so the via point built here stays reachable from
                        // it after the click ends.
                        lstWaypointDesc.Add(wpdVia);
                    }
                    else if (tbxFerryId.Text != "")
                    {
                        // A ferry waypoint carries only its combined-transport id and no
                        // coordinates. It is used only when no via coordinates are given.
                        var wpdFerry = new WaypointDesc { combinedTransportID = tbxFerryId.Text, viaType = new ViaType { viaType = ViaTypeEnum.COMBINED_TRANSPORT } };
                        // The ferry waypoint takes the via slot between start and destination, so
                        // a route has at most one intermediate waypoint from these boxes.
                        lstWaypointDesc.Add(wpdFerry);
                    }
                    else wpdVia = null;

                    // The destination is always the last outbound entry, with or without an
                    // intermediate waypoint. A plain trip therefore has two or three entries.
                    lstWaypointDesc.Add(wpdDestination);
                    if (cbxRetour.Checked)
                    {
                        // Walks backwards from the last entry while appending, so the appended
                        // entries never shift the indices still to be read. The result is the
                        // outbound list followed by its exact reverse: [S, V, D] becomes [S, V, D,
                        // D, V, S]. The destination and the start therefore each appear twice in a
                        // row at the turning point and at the end.
                        for (int wpdIndex = lstWaypointDesc.Count - 1; wpdIndex >= 0; wpdIndex--) lstWaypointDesc.Add(lstWaypointDesc[wpdIndex]);
                    }
                }
                // This array is the snapshot used for the request, the input grid and the history
                // entry alike.
                var wpds = lstWaypointDesc.ToArray();

                // The counter lives outside the lambda because each row's index must continue from
                // the previous element's call. A local inside the lambda would restart at zero for
                // every row.
                int wpdIndex_ = 0;
                // The index counter advances while the sequence is enumerated, and ToArray runs it
                // exactly once, so rows get indices 0..n-1.
                dgvInputWaypoints.DataSource = wpds.Select(wp => new
                {
                    index = wpdIndex_++,
                    x = wp.wrappedCoords?.FirstOrDefault()?.point?.x,
                    y = wp.wrappedCoords?.FirstOrDefault()?.point?.y,
                    linktype = wp.linkType,
                    hint = wp.combinedTransportID ?? wp.uniqueGeoID?.locationHint,
                    wp.fuzzyRadius,
                    wp.minDistToStreetNetwork,
                    wp.uniqueGeoID,
                    wp.combinedTransportID,
                    wp.viaType
                }).ToArray();

                // The coordinate format and the routing profile travel as caller context
                // properties, not as method arguments. The same ccpCoordFormat object is reused
                // later for the map's caller context and for the spatial reference id, so maps are
                // drawn in the format the route was calculated in.
                ccpCoordFormat.value = lbxCoordFormat.SelectedItem.ToString();
                // The route profile comes from the route profile box. The map uses a separate
                // profile box further down.
                ccpProfile.value = tbxProfileRoute.Text;
                // The XML snippet property is sent only when text is given. Otherwise the neutral
                // snippet is stored in the property but left out of the property array.
                if (tbxXMLSnippet.Text != "")
                {
                    ccpXmlSnippet.value = tbxXMLSnippet.Text;
                    // ccpResponseGeometry is part of the array in both branches, but its value is
                    // not set in this handler. It carries whatever value it already holds on the
                    // form.
                    cc.wrappedProperties = new CallerContextProperty[] { ccpProfile, ccpCoordFormat, ccpResponseGeometry, ccpXmlSnippet };
                }
                else
                {
                    // The property keeps the neutral snippet text even though it is not sent, so
                    // the field never holds a previous click's snippet.
                    ccpXmlSnippet.value = XmlSnippet_NEUTRAL;
                    cc.wrappedProperties = new CallerContextProperty[] { ccpProfile, ccpCoordFormat, ccpResponseGeometry };
                }

                // Routing options are collected in form order. Each non-empty box adds one option
                // through getRoutingOption, which receives the parameter and the box text as
                // typed. This handler does not parse or check these values.
                var optionLst = new List<RoutingOption>();

                // An empty box leaves the parameter out of the request entirely instead of sending
                // an empty value. All the following lines use this same pattern.
                if (tbxAVOID_FERRIES.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.AVOID_FERRIES, tbxAVOID_FERRIES.Text));
                if (tbxAVOID_HIGHWAYS.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.AVOID_HIGHWAYS, tbxAVOID_HIGHWAYS.Text));
                if (tbxAVOID_RAMPS.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.AVOID_RAMPS, tbxAVOID_RAMPS.Text));
                if (tbxAVOID_RESIDENTS_ONLY.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.AVOID_RESIDENTS_ONLY, tbxAVOID_RESIDENTS_ONLY.Text));
                if (tbxAVOID_TOLLROADS.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.AVOID_TOLLROADS, tbxAVOID_TOLLROADS.Text));
                if (tbxAVOID_URBAN_AREAS.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.AVOID_URBAN_AREAS, tbxAVOID_URBAN_AREAS.Text));
                if (tbxAVOID_VIGNETTEROADS.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.AVOID_VIGNETTEROADS, tbxAVOID_VIGNETTEROADS.Text));
                if (tbxAVOID_LOW_EMISSION_ZONES.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.AVOID_LOW_EMISSION_ZONES, tbxAVOID_LOW_EMISSION_ZONES.Text));
                if (tbxAVOID_NATIONALNAMEDTOLL_ROADS.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.AVOID_NATIONALNAMEDTOLL_ROADS, tbxAVOID_NATIONALNAMEDTOLL_ROADS.Text));
                if (tbxALLOW_SEGMENT_VIOLATIONS.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.ALLOW_SEGMENT_VIOLATIONS, tbxALLOW_SEGMENT_VIOLATIONS.Text));
                if (tbxCOST_OF_SEGMENT_VIOLATIONS.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.COST_OF_SEGMENT_VIOLATIONS, tbxCOST_OF_SEGMENT_VIOLATIONS.Text));
                // Optimization and speed profile are sent through the same text-driven pattern as
                // the avoid options above.
                if (tbxOptimization.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.OPTIMIZATION, tbxOptimization.Text));
                if (tbxSPEEDPROFILE.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.SPEED_PROFILE, tbxSPEEDPROFILE.Text));
                // Country restrictions are passed as one text string. How they are split or
                // separated is up to getRoutingOption and the service.
                if (tbxEXCLUDE_COUNTRIES.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.EXCLUDE_COUNTRIES, tbxEXCLUDE_COUNTRIES.Text));
                if (tbxROUTING_COUNTRIES.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.ROUTING_COUNTRIES, tbxROUTING_COUNTRIES.Text));
                if (tbxREQUEST_VERSION.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.REQUEST_VERSION, tbxREQUEST_VERSION.Text));
                if (tbxCOUNTRY_ENCODING.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.COUNTRY_ENCODING, tbxCOUNTRY_ENCODING.Text));
                if (tbxROUTE_LANGUAGE.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.ROUTE_LANGUAGE, tbxROUTE_LANGUAGE.Text));


                // The dynamic routing and road editor options below follow the same rule: one
                // option for each non-empty box, in this order.
                if (tbxENABLE_DYNAMIC.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.ENABLE_DYNAMIC, tbxENABLE_DYNAMIC.Text));
                if (tbxDYNAMIC_PROFILE.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.DYNAMIC_PROFILE, tbxDYNAMIC_PROFILE.Text));
                if (tbxSTART_TIME.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.START_TIME, tbxSTART_TIME.Text));
                if (tbxIS_DESTTIME.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.IS_DESTTIME, tbxIS_DESTTIME.Text));
                if (tbxDYNAMIC_TIME_ON_STATICROUTE.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.DYNAMIC_TIME_ON_STATICROUTE, tbxDYNAMIC_TIME_ON_STATICROUTE.Text));
                if (tbxSTART_TIME_ROADEDITOR.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.START_TIME_ROADEDITOR, tbxSTART_TIME_ROADEDITOR.Text));
                if (tbxROADEDITOR_ATTRIBUTESET.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.ROADEDITOR_ATTRIBUTESET, tbxROADEDITOR_ATTRIBUTESET.Text));
                if (tbxROADEDITOR_ADDITIONAL_OPTIONS.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.ROADEDITOR_ADDITIONAL_OPTIONS, tbxROADEDITOR_ADDITIONAL_OPTIONS.Text));
                if (tbxLOW_EMISSION_ZONE_TYPE.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.LOW_EMISSION_ZONE_TYPE, tbxLOW_EMISSION_ZONE_TYPE.Text));
                // The routing rectangle is passed as text like every other option. This handler
                // builds no rectangle object for it.
                if (tbxRoutingRectangle.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.ROUTING_RECTANGLE, tbxRoutingRectangle.Text));
                if (tbxDISTANCE_MEASURE.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.DISTANCE_MEASURE, tbxDISTANCE_MEASURE.Text));
                if (tbxROADEDITOR_LAYERNAME.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.ROADEDITOR_LAYERNAME, tbxROADEDITOR_LAYERNAME.Text));
                if (tbxGENERATE_EXTWAYPOINTS.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.GENERATE_EXTWAYPOINTS, tbxGENERATE_EXTWAYPOINTS.Text));
                if (tbxEXPERT_OPTIONS.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.EXPERT_OPTIONS, tbxEXPERT_OPTIONS.Text));
                if (tbxENABLE_ROADEDITOR.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.ENABLE_ROADEDITOR, tbxENABLE_ROADEDITOR.Text));
                if (tbxGEODATASOURCE_LAYER.Text != "") optionLst.Add(getRoutingOption(RoutingParameter.GEODATASOURCE_LAYER, tbxGEODATASOURCE_LAYER.Text));

                // Only a checked box adds SPEED_INFOS. Unchecking sends no option at all rather
                // than an explicit false.
                if (cbxSPEED_INFOS.Checked)
                {
                    optionLst.Add(getRoutingOption(RoutingParameter.SPEED_INFOS, cbxSPEED_INFOS.Checked ? "true" : "false"));
                }
                // The speed-limit result flag follows the checkbox on every click, while the
                // routing option is added only when the box is checked.
                rlo.speedLimitsSpecified = cbxSPEED_INFOS.Checked;
                rlo.speedLimits = cbxSPEED_INFOS.Checked;

                // Declared without a value so that both branches below must assign it. It is read
                // again after the call, where the map code draws the intersecting line from
                // eps[0].
                ExceptionPath[] eps;
                // An exception path is sent only when at least one way of selecting the path is
                // given (nodes, ext segments, street, binary description, or all four
                // intersecting-line coordinates) and also a relative or absolute malus. Otherwise
                // eps stays null.
                if ((tbxNodes.Text != "" || tbxExtSegments.Text != "" || tbxStreet.Text != "" || tbxBinaryPathDescriptionIn.Text != "" || (tbxEPintersectingLineStartX.Text != "" && tbxEPintersectingLineStartY.Text != "" && tbxEPintersectingLineEndX.Text != "" && tbxEPintersectingLineEndY.Text != "")) && (tbxAbsMalus.Text != "" || tbxRelMalus.Text != ""))
                {
                    // One exception path collects every filled selection field at once. Nodes, ext
                    // segments, street, binary description and intersecting line can therefore be
                    // combined in a single path.
                    var exceptionPath = new ExceptionPath();
                    if (tbxNodes.Text != "")
                    {
                        // Example: "1,2,3,4,5;6,7,8,9,10" gives two node entries. A trailing ';'
                        // leaves an empty entry whose first column is empty, and Convert.ToInt32
                        // throws FormatException on it.
                        var nodes = tbxNodes.Text.Split(';');
                        var uniqueGeoIDs = new List<UniqueGeoID>();
                        foreach (var node in nodes)
                        {
                            // An entry with fewer than five comma-separated columns throws
                            // IndexOutOfRangeException when a missing column is read. Extra
                            // columns are ignored.
                            var cols = node.Split(',');
                            // Each node entry needs five comma-separated integers in the order
                            // iuCode, n, tID, xOff, yOff, and entries are separated by ';'. tID is
                            // parsed as 64-bit; the others must fit in 32 bits.
                            var uniqueGeoID = new UniqueGeoID { iuCode = Convert.ToInt32(cols[0]), n = Convert.ToInt32(cols[1]), tID = Convert.ToInt64(cols[2]), xOff = Convert.ToInt32(cols[3]), yOff = Convert.ToInt32(cols[4]) };
                            uniqueGeoIDs.Add(uniqueGeoID);
                        }
                        // The nodes stay in the order they were typed, which is the order the path
                        // lists them.
                        exceptionPath.wrappedNodes = uniqueGeoIDs.ToArray();
                    }
                    // These three selectors are copied even when their boxes are empty. The path
                    // then carries empty strings, not nulls, for the selectors that were not used.
                    exceptionPath.extSegments = tbxExtSegments.Text;
                    exceptionPath.street = tbxStreet.Text;
                    exceptionPath.binaryPathDesc = tbxBinaryPathDescriptionIn.Text;
                    // This is the same four-box test as in the outer condition. With fewer than
                    // four boxes filled, no intersecting line is attached, even if other selectors
                    // made the path valid.
                    if (tbxEPintersectingLineStartX.Text != "" && tbxEPintersectingLineStartY.Text != "" && tbxEPintersectingLineEndX.Text != "" && tbxEPintersectingLineEndY.Text != "")
                    {
                        // The line always has exactly two points, start and end. The map code
                        // later reads indices 0 and 1 of it without checking the length.
                        exceptionPath.intersectingLine = new LineString
                        {
                            lineString = new PlainLineString
                            {
                                wrappedPoints = new PlainPoint[] { new PlainPoint { x = Convert.ToDouble(tbxEPintersectingLineStartX.Text), y = Convert.ToDouble(tbxEPintersectingLineStartY.Text) }, new PlainPoint { x = Convert.ToDouble(tbxEPintersectingLineEndX.Text), y = Convert.ToDouble(tbxEPintersectingLineEndY.Text) } }
                            }
                        };
                    }
                    // The relative malus is set without a Specified flag, unlike the absolute
                    // malus below.
                    if (tbxRelMalus.Text != "")
                    {
                        exceptionPath.relMalus = Convert.ToInt32(tbxRelMalus.Text);
                    }
                    if (tbxAbsMalus.Text != "")
                    {
                        // The Specified flag is what makes XmlSerializer write absTimeMalus at
                        // all. Setting only the value would leave it out of the message.
                        exceptionPath.absTimeMalusSpecified = true;
                        exceptionPath.absTimeMalus = Convert.ToInt32(tbxAbsMalus.Text);
                    }
                    // A single-element array. eps[0] is the path the map code later inspects for
                    // an intersecting line.
                    eps = new ExceptionPath[] { exceptionPath };
                }
                else eps = null;

                // Detail level uses the same exact-name Enum.Parse rule as the link types. A combo
                // box with no selection throws.
                rlo.detailLevel = (DetailLevel)Enum.Parse(typeof(DetailLevel), cboDetailLevel.SelectedItem.ToString());
                // Bounding rectangles need both the count and the offset. If either is missing,
                // both are reset to 0 so values from an earlier click do not carry over.
                if (tbxBoundingRectanglesC.Text != "" && tbxBoundingRectanglesOffset.Text != "")
                {
                    rlo.boundingRectanglesC = Convert.ToInt32(tbxBoundingRectanglesC.Text);
                    rlo.boundingRectanglesOffset = Convert.ToInt32(tbxBoundingRectanglesOffset.Text);
                }
                else
                {
                    rlo.boundingRectanglesC = 0;
                    rlo.boundingRectanglesOffset = 0;
                }

                // Each result list flag mirrors whether its entry is selected in the list box.
                // Deselecting an entry switches the flag off for the next click, because the value
                // is assigned every time.
                rlo.manoeuvreGroups = lbxResultListOptions.SelectedItems.Contains(MyResultListOptions.ManoeuvreGroups);
                if (tbxManoeuvreGroupsRatio.Text != "")
                {
                    // The ratio is sent only when the box has text. Otherwise the flag is cleared
                    // so an earlier ratio is not sent again.
                    rlo.manoeuvreGroupRatioSpecified = true;
                    rlo.manoeuvreGroupRatio = Convert.ToDouble(tbxManoeuvreGroupsRatio.Text);
                }
                else rlo.manoeuvreGroupRatioSpecified = false;
                // Texts, nodes and dynamic info follow the list box on every click, like manoeuvre
                // groups. The texts grid and the dynamic info window further down read what these
                // flags return.
                rlo.texts = lbxResultListOptions.SelectedItems.Contains(MyResultListOptions.Texts);
                rlo.nodes = lbxResultListOptions.SelectedItems.Contains(MyResultListOptions.Nodes);
                rlo.dynamicInfo = lbxResultListOptions.SelectedItems.Contains(MyResultListOptions.DynamicInfo);
                // The Specified flags are set to true so that the boolean values are actually
                // serialized, including false.
                rlo.polygonElevationsSpecified = true;
                rlo.polygonElevations = lbxResultListOptions.SelectedItems.Contains(MyResultListOptions.PolygonElevations);
                rlo.segmentAttributePiggybackSpecified = true;
                // Segment attribute piggyback is always requested, whatever the list box holds.
                rlo.segmentAttributePiggyback = true;
                rlo.extSegmentsSpecified = true;
                rlo.extSegments = lbxResultListOptions.SelectedItems.Contains(MyResultListOptions.ExtSegments);
                // The total rectangle is always requested. The new map path later reads
                // tour.route.totalRectangle to set its initial view, and depends on it being
                // present.
                rlo.totalRectangle = true;

                // The CEN emission configuration is rebuilt only when its list entry is selected.
                // Otherwise it is set to null so no earlier configuration is sent again.
                if (lbxResultListOptions.SelectedItems.Contains(MyResultListOptions.CenConfiguration))
                {
                    rlo.cenEmissionConfiguration = new CENEmissionConfiguration()
                    {
                        cenVersion = (CENVersion)lbxCENVersion.SelectedItem,
                        actualFuelConsumptionForThisRouteSpecified = !tbxActualFuelConsumptionForThisRoute.Text.Equals(""),
                        fleetSpecificAverageFuelConsumptionSpecified = !tbxFleetSpecificAverageFuelConsumption.Text.Equals(""),
                        routeSpecificAverageFuelConsumptionSpecified = !tbxRouteSpecificAverageFuelConsumption.Text.Equals(""),
                    };
                    if (rlo.cenEmissionConfiguration.actualFuelConsumptionForThisRouteSpecified) rlo.cenEmissionConfiguration.actualFuelConsumptionForThisRoute = Convert.ToDouble(tbxActualFuelConsumptionForThisRoute.Text);
                    if (rlo.cenEmissionConfiguration.fleetSpecificAverageFuelConsumptionSpecified) rlo.cenEmissionConfiguration.fleetSpecificAverageFuelConsumption = Convert.ToDouble(tbxFleetSpecificAverageFuelConsumption.Text);
                    if (rlo.cenEmissionConfiguration.routeSpecificAverageFuelConsumptionSpecified) rlo.cenEmissionConfiguration.routeSpecificAverageFuelConsumption = Convert.ToDouble(tbxRouteSpecificAverageFuelConsumption.Text);
                }
                else rlo.cenEmissionConfiguration = null;

                // Vehicle options follow the routing option pattern: one entry for each non-empty
                // box, built by getVehicleOption from the parameter and the raw text.
                var vehicleOptionsLst = new List<VehicleOption>();

                if (tbxVP_AXLE_WEIGHT.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.AXLE_WEIGHT, tbxVP_AXLE_WEIGHT.Text));
                if (tbxVP_CYLINDER_CAPACITY.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.CYLINDER_CAPACITY, tbxVP_CYLINDER_CAPACITY.Text));
                if (tbxVP_EMISSION_CLASS.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.EMISSION_CLASS, tbxVP_EMISSION_CLASS.Text));
                if (tbxVP_FUEL_TYPE.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.FUEL_TYPE, tbxVP_FUEL_TYPE.Text));
                if (tbxVP_HEIGHT.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.HEIGHT, tbxVP_HEIGHT.Text));
                if (tbxVP_LENGTH.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.LENGTH, tbxVP_LENGTH.Text));
                if (tbxVP_NUMBER_OF_AXLES.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.NUMBER_OF_AXLES, tbxVP_NUMBER_OF_AXLES.Text));
                if (tbxVP_NUMBER_OF_PASSENGERS.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.NUMBER_OF_PASSENGERS, tbxVP_NUMBER_OF_PASSENGERS.Text));
                if (tbxVP_TOTAL_WEIGHT.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.TOTAL_WEIGHT, tbxVP_TOTAL_WEIGHT.Text));
                if (tbxVP_TRAILER_HAS_BREAKS.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.TRAILER_HAS_BREAKS, tbxVP_TRAILER_HAS_BREAKS.Text));
                if (tbxVP_TRAILER_WEIGHt.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.TRAILER_WEIGHT, tbxVP_TRAILER_WEIGHt.Text));
                if (tbxVP_TYPE.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.TYPE, tbxVP_TYPE.Text));
                if (tbxVP_WIDTH.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.WIDTH, tbxVP_WIDTH.Text));
                if (tbxVP_EMPTY_WEIGHT.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.EMPTY_WEIGHT, tbxVP_EMPTY_WEIGHT.Text));
                if (tbxVP_EMISSION_TECHNOLOGY.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.EMISSION_TECHNOLOGY, tbxVP_EMISSION_TECHNOLOGY.Text));
                if (tbxVP_LOAD_WEIGHT.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.LOAD_WEIGHT, tbxVP_LOAD_WEIGHT.Text));
                if (tbxVP_AVERAGE_FUEL_CONSUMPTION.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.AVERAGE_FUEL_CONSUMPTION, tbxVP_AVERAGE_FUEL_CONSUMPTION.Text));
                if (tbxVP_BIO_FUEL_RATIO.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.BIO_FUEL_RATIO, tbxVP_BIO_FUEL_RATIO.Text));
                if (tbxVP_PARTICLE_FILTER_TYPE.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.PARTICLE_FILTER_TYPE, tbxVP_PARTICLE_FILTER_TYPE.Text));
                if (tbxVP_HEIGHT_ABOVE_FRONT_AXLE.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.HEIGHT_ABOVE_FRONT_AXLE, tbxVP_HEIGHT_ABOVE_FRONT_AXLE.Text));
                if (tbxVP_PARTICLE_REDUCTION_CLASS.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.PARTICLE_REDUCTION_CLASS, tbxVP_PARTICLE_REDUCTION_CLASS.Text));
                if (tbxVP_YEAR_OF_MANUFACTURE.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.YEAR_OF_MANUFACTURE, tbxVP_YEAR_OF_MANUFACTURE.Text));
                if (tbxVP_TUNNEL_RESTRICTION.Text != "") vehicleOptionsLst.Add(getVehicleOption(VehicleParameter.TUNNEL_RESTRICTION, tbxVP_TUNNEL_RESTRICTION.Text));

                // allEuro and detailedTollCosts are plain booleans without Specified flags, and
                // they follow the checkboxes on every click.
                countryInfoVehicleOptions.allEuro = cbxAllEuro.Checked;
                countryInfoVehicleOptions.detailedTollCosts = cbxDetailedTollCosts.Checked;
                // Toll totals, part toll costs, waypoint indices, currency descriptions and named
                // tolls are always requested, regardless of the form.
                countryInfoVehicleOptions.tollTotalsSpecified = true;
                countryInfoVehicleOptions.tollTotals = true;
                countryInfoVehicleOptions.calculatePartTollCosts = true;
                // Reduction ids are cleared on every click. This handler never sends any.
                countryInfoVehicleOptions.wrappedReductionIDs = null;

                // Without a toll date the Specified flag is cleared, so a date from an earlier
                // click is not sent again.
                if (tbxTolldate.Text != "")
                {
                    countryInfoVehicleOptions.tollDateSpecified = true;
                    // DateTime.Parse uses the current culture. Text that cannot be read as a date
                    // throws FormatException into the general catch.
                    countryInfoVehicleOptions.tollDate = DateTime.Parse(tbxTolldate.Text);
                }
                else countryInfoVehicleOptions.tollDateSpecified = false;
                if (tbxTollScenarios.Text != "")
                {
                    // Windows line breaks are turned into a single '\r' before splitting, so each
                    // typed line becomes one scenario. A trailing line break leaves an empty last
                    // line. Its only part has no ':', so reading index 1 throws.
                    var tollScenSet = tbxTollScenarios.Text.Replace("\r\n", "\r").Split('\r');
                    // Each line of the scenario box becomes one TollScenario. The line is split on
                    // ';' and only the text after the first ':' of each part is kept, so "a:1;b:2"
                    // yields ["1", "2"]. A part without a colon throws.
                    countryInfoVehicleOptions.wrappedTollScenarios = tollScenSet.Select(line => new TollScenario { tollScenario = line.Split(';').Select(value => value.Split(':')[1]).ToArray() }).ToArray();
                }
                else countryInfoVehicleOptions.wrappedTollScenarios = null;

                // The waypoint index is requested inside every toll cost info, whatever the form
                // holds.
                countryInfoVehicleOptions.waypointIndexInTollCostInfoSpecified = true;
                countryInfoVehicleOptions.waypointIndexInTollCostInfo = true;
                // Currency descriptions are always requested, so the response carries currency
                // names and ISO codes. The currency grid and the country list below read those
                // fields.
                countryInfoVehicleOptions.currencyDescriptionSpecified = true;
                countryInfoVehicleOptions.currencyDescription = true;
                // An empty option list is sent as null rather than as an empty array.
                if (vehicleOptionsLst.Count > 0) countryInfoVehicleOptions.wrappedOptions = vehicleOptionsLst.ToArray();
                else countryInfoVehicleOptions.wrappedOptions = null;
                // Named toll is always requested, together with the other fixed flags above.
                countryInfoVehicleOptions.namedTollSpecified = true;
                countryInfoVehicleOptions.namedToll = true;

                // Index 0 of the emission combo box means no emission level is requested. Any
                // other item is cast straight to EmissionLevel.
                if (cboEmissionLevel.SelectedIndex > 0) rlo.emissions = new EmissionType { emissionLevel = (EmissionLevel)cboEmissionLevel.SelectedItem };
                else rlo.emissions = null;
                // Any selection, including index 0, sends an HBEFA version.
                if (cboHBEFAVersion.SelectedIndex >= 0)
                {
                    // The selected item is cast directly to HBEFAVersion, so the combo box must
                    // hold HBEFAVersion values. A new HBEFAType is built on each click.
                    HBEFAType hbefaType = new HBEFAType() { version = (HBEFAVersion)cboHBEFAVersion.SelectedItem };
                    rlo.hbefaType = hbefaType;
                }

                // The service URL is read from the form on every click, so switching endpoints
                // takes effect at once.
                svcRoute.Url = tbxServiceRoute.Text;
                // Timing starts here, so the measured span covers only the service call and the
                // setup between here and datum2, not the request building above.
                var datum = DateTime.Now;
                // Each call gets a fresh GUID in log1, and it is shown in the form so that one
                // request can be matched to server-side log entries.
                cc.log1 = Guid.NewGuid().ToString();
                tbxCallerContext_Log1_Guid.Text = cc.log1;
                // The client timeout is in milliseconds. It defaults to 100000 when the box is
                // empty.
                svcRoute.Timeout = (tbxClientTimeout.Text != "" ? Convert.ToInt32(tbxClientTimeout.Text) : 100000);
                // Set in each of the three branches below to mirror that branch's arguments, then
                // serialized after the call for the request pane.
                object request = null;

                // Three modes: the tour radio button, the extended route radio button, and a plain
                // route for anything else. Only the tour mode turns the waypoints into
                // TourPointDesc objects.
                if (radCalcTour.Checked)
                {
                    // The "Specified" flags are derived from the values, so a zero radius or
                    // distance, or a DEFAULT link type, is left out of the request rather than
                    // sent as a value.
                    var tps = wpds.Select(wpd => new TourPointDesc
                    {
                        fastEntrySpecified = wpd.viaType?.viaType == ViaTypeEnum.FAST_ENTRY,
                        wrappedCoords = wpd.wrappedCoords,
                        viaType = wpd.viaType,
                        combinedTransportID = wpd.combinedTransportID,
                        minDistToStreetNetwork = wpd.minDistToStreetNetwork,
                        minDistToStreetNetworkSpecified = wpd?.minDistToStreetNetwork > 0,
                        fuzzyRadius = wpd.fuzzyRadius,
                        fuzzyRadiusSpecified = wpd.fuzzyRadius > 0,
                        exceptionPath = wpd.exceptionPath,
                        linkType = wpd.linkType,
                        linkSpecified = wpd.linkType != LinkType.DEFAULT,
                        window = null,
                        waitBefore = 0,
                        waitAfter = 0
                    }).ToArray();
                    // Every tour point gets a fixed 3600 s service period and one opening interval
                    // from now to eight hours later. Whatever the form holds for these values does
                    // not affect them.
                    foreach (var tp in tps)
                    {
                        // Service period and interval settings are assigned after the projection,
                        // so each tour point receives its own interval array.
                        tp.servicePeriod = 3600;
                        tp.completeServiceInIntervals = true;
                        // DateTime.Now is read separately for from and till. The interval is
                        // therefore eight hours long measured from the moment of the second read.
                        tp.wrappedOpeningIntervals = new Interval[] { new Interval { fromSpecified = true, from = DateTime.Now, tillSpecified = true, till = DateTime.Now.AddHours(8) } };
                    }
                    // This anonymous object mirrors the call's arguments and is used only to show
                    // the request as serialized text. It is not what is sent.
                    request = new { tourPointDesc = tps, routingOption = optionLst.ToArray(), exceptionPath = eps, resultListOptions = rlo, countryInfoVehicleOptions = countryInfoVehicleOptions, callerContext = cc };
                    // The returned Tour is stored in the tour field. The display code and later
                    // helpers such as test and totalTolls receive it.
                    tour = svcRoute.calculateTour(tps, optionLst.ToArray(), eps, rlo, countryInfoVehicleOptions, cc);
                }
                else if (radCalcExtRoute.Checked)
                {
                    // Same argument list as the tour call, but with the waypoint descriptions in
                    // place of tour points.
                    request = new { wayPointDesc = wpds, routingOption = optionLst.ToArray(), exceptionPath = eps, resultListOptions = rlo, countryInfoVehicleOptions = countryInfoVehicleOptions, callerContext = cc };
                    // The extended route result is used only to fill the Tour below. It is not
                    // kept after this branch ends.
                    var extendedRoute = svcRoute.calculateExtendedRoute(wpds, optionLst.ToArray(), eps, rlo, countryInfoVehicleOptions, cc);
                    // The extended-route result is wrapped in a Tour so the display code below can
                    // handle all three call modes the same way. Tour-only parts stay null.
                    tour = new Tour
                    {
                        route = extendedRoute.route,
                        wrappedCountryInfos = extendedRoute.wrappedCountryInfos,
                        tourSummary = null,
                        wrappedTimeEvents = null,
                        wrappedTourPoints = null,
                        wrappedPartTollCosts = extendedRoute.wrappedPartTollCosts
                    };
                }
                else
                {
                    // The plain route call takes no country info vehicle options, so the request
                    // bundle shown for it leaves them out too.
                    request = new { wayPointDesc = wpds, routingOption = optionLst.ToArray(), exceptionPath = eps, resultListOptions = rlo, callerContext = cc };
                    // A plain route carries no country or toll data, so every Tour member except
                    // route is null, and the toll and country views below are skipped.
                    tour = new Tour
                    {
                        route = svcRoute.calculateRoute(wpds, optionLst.ToArray(), eps, rlo, cc),
                        tourSummary = null,
                        wrappedCountryInfos = null,
                        wrappedTimeEvents = null,
                        wrappedTourPoints = null,
                        wrappedPartTollCosts = null
                    };
                }
                // Read right after the call returns, so serialization and display time are not
                // part of the measured span.
                var datum2 = DateTime.Now;
                // The span is kept for the history entry as well as shown in the title.
                var timeSpan = datum2.Subtract(datum);
                // The elapsed milliseconds are shown in the window title.
                this.Text = timeSpan.TotalMilliseconds.ToString();
                // Both panes are filled only after a successful call. A failed call leaves them
                // showing the previous request and response.
                tecRequest.Text = XServer.Tools.serialize(request, null);
                tecResponse.Text = XServer.Tools.serialize(tour, null);

                // Each successful call adds a history entry holding the URL, waypoints, options,
                // elapsed time, result and caller context. cc is the form field, so every entry
                // refers to that one CallerContext object. It is a reference, not a copy.
                var myHistory = new MyHistory
                {
                    Url = svcRoute.Url,
                    arrWaypointDesc = wpds,
                    arrRoutingOption = optionLst.ToArray(),
                    timeSpan = timeSpan,
                    tour = tour,
                    cc = cc
                };
                lstHistory.Add(myHistory);
                // The history view is refreshed right after the new entry is added, before any
                // result grid is filled.
                updateMyHistory();
                convertWKB2PLAIN();
                jiraXSERS_512();
                // Departure and arrival are blanked first. Only the segment attribute branch below
                // fills them again, so in every other case they stay empty.
                tbxDeparture.Text = "";
                tbxArrival.Text = "";
                test(tour);
                // Focus moves to the country list before it is refilled further down.
                lbxOutCountry.Focus();
                // The per-provider toll grid is filled only when country infos exist. For plain
                // routes the array is null, and the grid keeps whatever it showed before.
                if (!(tour.wrappedCountryInfos == null || tour.wrappedCountryInfos.Length < 1))
                {
                    var euroOrXXX = true;
                    foreach (var ci in tour.wrappedCountryInfos) if (!(ci.currency == Currency.EUR || ci.currency == Currency.XXX)) { euroOrXXX = false; break; }
                    var tcis = new List<TollCostInfo>();
                    foreach (var ci in tour.wrappedCountryInfos)
                    {
                        // Country entries with iuCode -1, or without toll cost infos, are left out
                        // of the per-provider toll grouping.
                        if (!((ci.wrappedTollCostInfos == null) || (ci.iuCode == -1))) tcis.AddRange(ci.wrappedTollCostInfos);
                    }
                    // Toll cost infos are grouped by provider name, with cost and distance summed
                    // per group. Infos without a provider name form one group with a null key.
                    dgvTollByProvider.DataSource = tcis.GroupBy(tci => tci.featureProviderName).Select(group => new
                    {
                        Group = group.Key,
                        Count = group.Count(),
                        Cost = group.Sum(tci => tci.cost),
                        Distances = group.Sum(tci => tci.distance)
                    }).ToArray();
                }
                // The response's binary path description is shown in this output box. The
                // exception path input reads the separate box tbxBinaryPathDescriptionIn.
                tbxBinaryPathDescription.Text = tour.route.binaryPathDesc;
                // getStartTime supplies the base time. Each segment's accumulated seconds are
                // added to it in the grids and NMEA rows below.
                var datumStart = getStartTime();
                // When IS_DESTTIME is "true", the entered time means arrival, so the start is
                // moved back by the total route time. A start of 12:00 with 3600 s of route time
                // becomes 11:00.
                if (tbxIS_DESTTIME.Text.ToUpper() == "TRUE") datumStart = datumStart.AddSeconds(-tour.route.info.time);
                // Without segments the segment grid is cleared. The segment-based aggregate grids
                // are left as they were.
                if (tour.route.wrappedSegments != null)
                {
                    // The branch follows the request flag rlo.segmentAttributes, not whether the
                    // response actually contains attributes. This handler never sets that flag.
                    if (rlo.segmentAttributes)
                    {
                        // Segments without attributes get an empty attribute object, so the member
                        // lookups below yield null values instead of failing.
                        for (int i = 0; i < tour.route.wrappedSegments.Length; i++) if (tour.route.wrappedSegments[i].segmentAttr == null) tour.route.wrappedSegments[i].segmentAttr = new SegmentAttributes();
                        // The tab title tells which of the two column sets the segment grid
                        // currently shows.
                        tpSegments.Text = "Segments plus Attributes";
                        // monthPeriod truncates each segment's clock time to the first day of its
                        // month, so a time on day 17 becomes day 1 of that month, written as
                        // yyyy-MM-dd. A segment's violations are joined with commas into one
                        // string, and a segment without violations gets an empty string.
                        var segments = tour.route.wrappedSegments.Select((s, index) => new
                        {
                            distance = s.distance,
                            speed = s.dynSpeed,
                            time = s.time,
                            accTime = s.accTime,
                            DateTime = datumStart.AddSeconds(s.accTime),
                            monthPeriod = (new DateTime((datumStart.AddSeconds(s.accTime)).Year, (datumStart.AddSeconds(s.accTime)).Month, 1)).ToString("yyyy-MM-dd"),
                            additionalRE = s.segmentAttr?.additionalRE,
                            karTag = s.segmentAttr?.karTag,
                            manTag = s.segmentAttr?.manTag,
                            netAttrInfos = s.segmentAttr?.netAttrInfos,
                            naTag = s.segmentAttr?.naTag,
                            nvtcTag = s.segmentAttr?.nvtcTag,
                            sAttr = s.segmentAttr?.sAttr,
                            viTag = s.segmentAttr?.viTag,
                            networkClass = s.segmentAttr?.networkClass,
                            normSpeed = s.segmentAttr?.normSpeed,
                            speedClass = s.segmentAttr?.speedClass,
                            speedLimits = s.segmentAttr?.speedLimits,
                            speedInfo = s.segmentAttr?.speedInfo,
                            speedInfoSpecified = s.segmentAttr?.speedInfoSpecified,
                            speedVector = s.segmentAttr?.speedVector,
                            reliability = s.segmentAttr?.reliability,
                            reliabilitySpecified = s.segmentAttr?.reliabilitySpecified,
                            brunnel = s.segmentAttr?.brunnel,
                            hasAdditionalRE = s.segmentAttr?.hasAdditionalRE,
                            hasAlternateRoute = s.segmentAttr?.hasAlternateRoute,
                            hasAnprControl = s.segmentAttr?.hasAnprControl,
                            hasBorderCrossing = s.segmentAttr?.hasBorderCrossing,
                            hasCarShuttle = s.segmentAttr?.hasCarShuttle,
                            hasEmsArea = s.segmentAttr?.hasEmsArea,
                            hasFCN = s.segmentAttr?.hasFcn,
                            hasGasStation = s.segmentAttr?.hasGasStation,
                            hasHighway = s.segmentAttr?.hasHighway,
                            hasNatTollRoad = s.segmentAttr?.hasNatTollRoad,
                            hasOffRoadLoad = s.segmentAttr?.hasOffRoadLoad,
                            hasOneWay = s.segmentAttr?.hasOneWay,
                            hasRoadClosure = s.segmentAttr?.hasRoadClosure,
                            hasRamp = s.segmentAttr?.hasRamp,
                            hasGate = s.segmentAttr?.hasGate,
                            hasRoundabout = s.segmentAttr?.hasRoundabout,
                            hasRestArea = s.segmentAttr?.hasRestArea,
                            hasServiceArea = s.segmentAttr?.hasServiceArea,
                            hasSpeedCam = s.segmentAttr?.hasSpeedCam,
                            hasSpecialSpeedSituation = s.segmentAttr?.hasSpecialSpeedSituation,
                            hasTollRoad = s.segmentAttr?.hasTollRoad,
                            hasTollTruck = s.segmentAttr?.hasTollTruck,
                            hasTollCar = s.segmentAttr?.hasTollCar,
                            hasVignetteRoad = s.segmentAttr?.hasVignetteRoad,
                            hasTollRoadEntryOrExit = s.segmentAttr?.hasTollRoadEntryOrExit,
                            hasTollRoadEntry = s.segmentAttr?.hasTollRoadEntry,
                            hasTollRoadExit = s.segmentAttr?.hasTollRoadExit,
                            hasVignetteCar = s.segmentAttr?.hasVignetteCar,
                            hasVignetteTruck = s.segmentAttr?.hasVignetteTruck,
                            hasSnow = s.segmentAttr?.hasSnow,
                            hasFloodArea = s.segmentAttr?.hasFloodArea,
                            hasMaxSpeedArea = s.segmentAttr?.hasMaxSpeedArea,
                            hasMinSpeedArea = s.segmentAttr?.hasMinSpeedArea,
                            laneDescriptors = s.segmentAttr?.laneDescriptors,
                            laneGroupDescriptors = s.segmentAttr?.laneGroupDescriptors,
                            laneRestrictions = s.segmentAttr?.laneRestrictions,
                            streetRef = s.segmentAttr?.streetRef,
                            violations = s.wrappedViolations != null ? string.Join(",", s.wrappedViolations) : "",
                            urban = s.segmentAttr?.urban
                        }).ToArray();
                        // Departure and arrival are taken from the first and last segments'
                        // accumulated times added to the start time.
                        tbxDeparture.Text = segments[0].DateTime.ToString();
                        // Both reads need at least one segment in the array. The departure shown
                        // is the start time plus the first segment's accumulated time, not the
                        // plain start time.
                        tbxArrival.Text = segments[segments.Length - 1].DateTime.ToString();
                        // The projected rows, not the raw segments, feed this grid and every
                        // aggregate below, so they all share the same null handling.
                        dgvSegments.DataSource = segments;
                        // The Y axis is capped at 200, so the speed scale stays the same from one
                        // route to the next.
                        chartSpeed.ChartAreas[0].Area3DStyle.Enable3D = true;
                        chartSpeed.ChartAreas[0].AxisY.Maximum = 200;
                        // Points are cleared before adding, so each click shows only the current
                        // route.
                        chartSpeed.Series[0].Points.Clear();
                        // The x value is each segment's own distance, though the field is named
                        // accDist. It is not a running total.
                        foreach (var speed in segments.Select(z => new { accDist = z.distance, z.speed }).ToArray())
                            chartSpeed.Series[0].Points.AddXY(speed.accDist, speed.speed);
                        // A null hasSpecialSpeedSituation counts as false, so only segments that
                        // explicitly have the flag set appear in the tunnel grid.
                        dgvTunnel.DataSource = segments.Where(s => s.hasSpecialSpeedSituation.HasValue ? s.hasSpecialSpeedSituation == true : false).ToArray();

                        // Anonymous types compare by value. Segments with the same car vignette
                        // flag and the same street reference therefore fall into one group, and
                        // time and distance are summed over it.
                        dgvVignetteByCar.DataSource = segments.GroupBy(s => new { s.hasVignetteCar, s.streetRef }).Select(group => new
                        {
                            Group = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(s => s.time),
                            Distances = group.Sum(s => s.distance)
                        }).ToArray();
                        // Same grouping as for cars, keyed on the truck vignette flag together
                        // with the street reference.
                        dgvVignetteByTruck.DataSource = segments.GroupBy(s => new { s.hasVignetteTruck, s.streetRef }).Select(group => new
                        {
                            Group = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(s => s.time),
                            Distances = group.Sum(s => s.distance)
                        }).ToArray();
                        // Both charts are drawn as lines, with the accumulated time as x. One
                        // plots each segment's distance and the other each segment's speed.
                        chartSpeedViaSegment.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                        chartSpeedViaDistance.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                        // Both series are cleared before filling, so points from the previous
                        // route do not remain.
                        chartSpeedViaDistance.Series[0].Points.Clear();
                        chartSpeedViaSegment.Series[0].Points.Clear();
                        foreach (var accTimeAccDist in segments.Select(z => new { z.accTime, accDist = z.distance, z.time, segSpeed = z.speed }).ToArray())
                        {
                            chartSpeedViaDistance.Series[0].Points.AddXY(accTimeAccDist.accTime, accTimeAccDist.accDist);
                            chartSpeedViaSegment.Series[0].Points.AddXY(accTimeAccDist.accTime, accTimeAccDist.segSpeed);
                        }
                        // Groups by the pair of normal speed and speed limits, summing time and
                        // distance for each distinct pair.
                        dgvSpeedLimits.DataSource = segments.GroupBy(s => new { s.normSpeed, s.speedLimits }).Select(group => new
                        {
                            Group = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(s => s.time),
                            Distances = group.Sum(s => s.distance)
                        }).ToArray();
                        // "?? default" turns a null flag into false, so segments without the
                        // attribute join the false group instead of forming a null group.
                        dgvIsBlockedCar.DataSource = segments.GroupBy(s => s.hasRoadClosure ?? default).Select(group => new
                        {
                            Group = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(s => s.time),
                            Distances = group.Sum(s => s.distance)
                        }).ToArray();
                        dgvIsBlockedTruck.DataSource = segments.GroupBy(s => s.hasRoadClosure ?? default).Select(group => new
                        {
                            Group = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(s => s.time),
                            Distances = group.Sum(s => s.distance)
                        }).ToArray();
                        // Same nullable-to-false grouping, on the toll road entry-or-exit flag.
                        dgvHasExtraToll.DataSource = segments.GroupBy(s => s.hasTollRoadEntryOrExit ?? default).Select(group => new
                        {
                            Group = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(s => s.time),
                            Distances = group.Sum(s => s.distance)
                        }).ToArray();
                        // Same grouping, on the car toll flag. Summing distance per group gives
                        // the tolled and untolled distance for cars.
                        dgvHasTollCar.DataSource = segments.GroupBy(s => s.hasTollCar ?? default).Select(group => new
                        {
                            Group = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(s => s.time),
                            Distances = group.Sum(s => s.distance)
                        }).ToArray();
                        // Same grouping, on the truck toll flag.
                        dgvHasTollTruck.DataSource = segments.GroupBy(s => s.hasTollTruck ?? default).Select(group => new
                        {
                            Group = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(s => s.time),
                            Distances = group.Sum(s => s.distance)
                        }).ToArray();
                        // Groups by the sAttr value, with a count, time and distance for each
                        // distinct value.
                        dgvFeatureDescriptions.DataSource = segments.GroupBy(s => s.sAttr).Select(group => new
                        {
                            Group = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(s => s.time),
                            Distances = group.Sum(s => s.distance)
                        }).ToArray();
                        dgvFeatureDescriptions.Columns["featureDescription"].DefaultCellStyle.WrapMode=DataGridViewTriState.True;
                        // Ordered by network class. A null class sorts first under the default
                        // comparer.
                        dgvAggregateByNetworkClass.DataSource = segments.GroupBy(seg => seg.networkClass).Select(group => new
                        {
                            Group = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(seg => seg.time),
                            Distances = group.Sum(seg => seg.distance)
                        }).OrderBy(seg => seg.Group).ToArray();
                        // Groups by viTag, shown in a column named vcalc and sorted by it.
                        dgv_ByVCALC.DataSource = segments.GroupBy(seg => seg.viTag).Select(group => new
                        {
                            vcalc = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(seg => seg.time),
                            Distances = group.Sum(seg => seg.distance)
                        }).OrderBy(seg => seg.vcalc).ToArray();
                        // Groups by street reference and sorts by it, so all segments of one road
                        // share a row.
                        dgvAggregates_StreetNoPlusNC.DataSource = segments.GroupBy(seg => seg.streetRef).Select(group => new
                        {
                            StreetNoPlusNC = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(seg => seg.time),
                            Distances = group.Sum(seg => seg.distance)
                        }).OrderBy(seg => seg.StreetNoPlusNC).ToArray();
                        dgvAggregates_ByEmissionZoneType.DataSource = segments.GroupBy(seg => seg.streetRef).Select(group => new
                        {
                            StreetNoPlusNC = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(seg => seg.time),
                            Distances = group.Sum(seg => seg.distance)
                        }).OrderBy(seg => seg.StreetNoPlusNC).ToArray();
                        // The empty-string key is seeded with 0 so that segments without an
                        // additional RE, or without violations, can be counted under "" without
                        // first checking for the key.
                        var additional_REsAgg = new Dictionary<string, int>();
                        additional_REsAgg.Add("", 0);
                        var violationsAgg = new Dictionary<string, int>();
                        violationsAgg.Add("", 0);
                        // Walks the raw segments, not the projected rows. Each segment adds one to
                        // its additional RE key or to the empty key. Each listed violation adds
                        // one to its own key, so a segment with three violations counts three
                        // times.
                        foreach (var s in tour.route.wrappedSegments)
                        {
                            if (s.segmentAttr != null && s.segmentAttr.additionalRE != null)
                            {
                                // A key seen for the first time is added with a count of 1 instead
                                // of being incremented.
                                if (additional_REsAgg.ContainsKey(s.segmentAttr.additionalRE))
                                {
                                    additional_REsAgg[s.segmentAttr.additionalRE]++;
                                }
                                else additional_REsAgg.Add(s.segmentAttr.additionalRE, 1);
                            }
                            else
                            {
                                additional_REsAgg[""]++;
                            }
                            if (s.wrappedViolations != null)
                            {
                                foreach (var violation in s.wrappedViolations)
                                {
                                    // The same add-or-increment rule applies per violation string.
                                    if (violationsAgg.ContainsKey(violation))
                                    {
                                        violationsAgg[violation]++;
                                    }
                                    else violationsAgg.Add(violation, 1);
                                }
                            }
                            else
                            {
                                violationsAgg[""]++;
                            }
                        }
                        // The additional RE grid groups the projected rows by their additionalRE
                        // value. Segments without attributes land in the null group here.
                        dgvAdditional_RE.DataSource = segments.GroupBy(s => s.additionalRE).Select(group => new
                        {
                            Group = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(s => s.time),
                            Distances = group.Sum(s => s.distance)
                        }).ToArray();
                        dgvAdditional_RE.Update();
                        // Grouped by the joined violation string, so the same violations listed in
                        // a different order form a separate group.
                        dgvViolations.DataSource = segments.GroupBy(s => new { s.violations }).Select(group => new
                        {
                            Group = group.Key,
                            Count = group.Count(),
                            Time = group.Sum(s => s.time),
                            Distances = group.Sum(s => s.distance)
                        }).ToArray();
                        dgvViolations.Update();
                    }
                    else
                    {
                        // In the branch without attributes, both aggregate grids are cleared so
                        // they do not show the previous route's groups.
                        dgvAdditional_RE.DataSource = null;
                        dgvAdditional_RE.Update();
                        dgvViolations.DataSource = null;
                        dgvViolations.Update();

                        tpSegments.Text = "Segments[]";
                        // The reduced column set has no accumulated time or month column. The row
                        // index comes from the index overload of Select.
                        dgvSegments.DataSource = tour.route.wrappedSegments.Select((s, index) => new
                        {
                            distance = s.distance,
                            speed = s.dynSpeed,
                            time = s.time,
                            DateTime = datumStart.AddSeconds(s.accTime),
                            additionalRE = s.segmentAttr?.additionalRE,
                            karTag = s.segmentAttr?.karTag,
                            manTag = s.segmentAttr?.manTag,
                            netAttrInfos = s.segmentAttr?.netAttrInfos,
                            naTag = s.segmentAttr?.naTag,
                            nvtcTag = s.segmentAttr?.nvtcTag,
                            sAttr = s.segmentAttr?.sAttr,
                            viTag = s.segmentAttr?.viTag,
                            networkClass = s.segmentAttr?.networkClass,
                            normSpeed = s.segmentAttr?.normSpeed,
                            speedLimits = s.segmentAttr?.speedLimits,
                            index
                        }).ToArray();
                    }
                }
                else dgvSegments.DataSource = null;
                // The texts grid is filled row by row instead of being bound, so Rows.Clear has to
                // remove the previous route's texts first.
                dgvTexts.Rows.Clear();
                if (tour.route.wrappedTexts != null)
                {
                    // Each row is the text's position in the array and the text itself.
                    for (int i = 0; i < tour.route.wrappedTexts.Length; i++) dgvTexts.Rows.Add(new string[] { i.ToString(), tour.route.wrappedTexts[i] });
                }
                else dgvTexts.DataSource = null;

                // The time events window opens only when the option is selected and the response
                // actually holds time events.
                if (lbxResultListOptions.SelectedItems.Contains(MyResultListOptions.TimeEvents) && tour.wrappedTimeEvents != null)
                {
                    if (timeEventForm == null)
                    {
                        // timeEventForm is a form field, so one window serves all clicks. It is
                        // created on first use, and later clicks update it and make it visible
                        // again.
                        timeEventForm = new TimeEventsForm(tour);
                        timeEventForm.Show();
                    }
                    else
                    {
                        timeEventForm.update(tour);
                        timeEventForm.Visible = true;
                    }
                }

                // Each node row gets a running index from the captured counter, plus the five
                // UniqueGeoID parts.
                if (tour.route != null && tour.route.wrappedNodes != null)
                {
                    int nodeIndex = 0;
                    dgvNodes.DataSource = tour.route.wrappedNodes.Select(n => new
                    {
                        index = nodeIndex++,
                        iuCode = n.iuCode,
                        n = n.n,
                        tID = n.tID,
                        xOff = n.xOff,
                        yOff = n.yOff
                    }).ToArray();
                }
                else dgvNodes.DataSource = null;
                if (tour.route.extSegments != null)
                {
                    // Drops the "LINESTRINGSEG(" prefix and every ')' before splitting on commas.
                    // Each remaining entry must then hold at least five space-separated tokens: an
                    // id followed by two coordinate pairs.
                    var extSegments = tour.route.extSegments.Replace("LINESTRINGSEG(", "").Replace(")", "");
                    // Commas separate the segment entries. Spaces inside an entry separate the id
                    // from its coordinates.
                    var extSegmentsLst = extSegments.Split(',');
                    int extSegmentIndex = 0;
                    // The coordinates stay as strings. Nothing here parses them as numbers.
                    dgvExtSegments.DataSource = extSegmentsLst.Select(es => new
                    {
                        index = extSegmentIndex++,
                        extSegment = es.Split(' ')[0],
                        x0 = es.Split(' ')[1],
                        y0 = es.Split(' ')[2],
                        x1 = es.Split(' ')[3],
                        y1 = es.Split(' ')[4]
                    }).ToArray();
                }
                else
                {
                    // A route without ext segments clears the grid, so no earlier segments remain
                    // visible.
                    dgvExtSegments.DataSource = null;
                }

                if (tour.route != null && tour.route.wrappedManoeuvres != null)
                {
                    // Bundles the form, the route texts, the manoeuvres and the segments so the
                    // projection below can look up texts through one object.
                    var opti = new
                    {
                        opti = this,
                        texts = tour.route.wrappedTexts,
                        mans = tour.route.wrappedManoeuvres,
                        routeListSegments = tour.route.wrappedSegments
                    };
                    var routeManoeuvers = tour.route.wrappedManoeuvres;
                    int index = 0;
                    // When naviInstructions is present, its wrappedInfo must hold at least eight
                    // entries. When mindCategories is present, its wrappedCategories must hold at
                    // least two, read as right turn and then left turn. Fewer entries throw
                    // IndexOutOfRangeException.
                    dgvRouteListManoeuvre.DataSource = routeManoeuvers.Select(ele => new
                    {
                        index = index++, // index in RouteListManoeuvre
                        fromLocInfoPt = ele.fromLocInfoPt,
                        towardsLocInfoPt = ele.towardsLocInfoPt,
                        RouteLocationElementIndex = ele.locationElementIndex,
                        matchedLocationElementIndex = ele.matchedLocationElementIndex,
                        LocationCoordIndex = ele.locationCoordIndex,
                        locInfoType = ele.locInfoType,
                        locInfoIdx = ele.locInfoIdx,
                        manoeuvreDesc = ele.manoeuvreDesc,
                        locInfoType2 = ele.locInfoType2,
                        locInfoIdx2 = ele.locInfoIdx2,
                        lenToNextLocInfo = ele.lenToNextLocInfo,
                        RouteDirectionElementIndex = ele.directionElementIndex,
                        matchedDirectionElementIndex = ele.matchedDirectionElementIndex,
                        directionCoordIndex = ele.directionCoordIndex,
                        dirInfo = ele.dirInfo,
                        txtEvents = ele.nodeType,
                        roadName = ele.roadName,
                        exitNumberSpeedLimit = ele.exitNumberSpeedLimit,
                        guideSign = opti.texts[ele.nodeType + 1],
                        guideSign2 = opti.texts[ele.nodeType + 0],
                        guideSign3 = opti.texts[ele.nodeType + 28],
                        guideSign4 = opti.texts[ele.nodeType + 35],
                        guideSign5 = opti.texts[ele.nodeType + 75],
                        guideSign6 = opti.texts[ele.nodeType + 58],
                        guideSign7 = opti.texts[ele.nodeType + 67],
                        turnWeight = ele.turnWeight,
                        turnOrient = ele.turnOrient,
                        laneInfo = ele.laneInfo,
                        maneuverType = ele.manoeuvreType,
                        detailLevel = ele.detailLevel,
                        toll = ele.toll,
                        loadingRamp = ele.loadingRamp,
                        matchedLoadingRamp = ele.matchedLoadingRamp,
                        naviInst1 = ele.naviInstructions != null ? ele.naviInstructions.wrappedInfo[0] : "",
                        naviInst2 = ele.naviInstructions != null ? ele.naviInstructions.wrappedInfo[1] : "",
                        naviInst3 = ele.naviInstructions != null ? ele.naviInstructions.wrappedInfo[2] : "",
                        naviInst4 = ele.naviInstructions != null ? ele.naviInstructions.wrappedInfo[3] : "",
                        naviInst5 = ele.naviInstructions != null ? ele.naviInstructions.wrappedInfo[4] : "",
                        naviInst6 = ele.naviInstructions != null ? ele.naviInstructions.wrappedInfo[5] : "",
                        naviInst7 = ele.naviInstructions != null ? ele.naviInstructions.wrappedInfo[6] : "",
                        naviInst8 = ele.naviInstructions != null ? ele.naviInstructions.wrappedInfo[7] : "",
                        mindCategoriesRightTurn = ele.mindCategories != null ? "RightTurn: " + ele.mindCategories.wrappedCategories[0].confidence.ToString() + " " + ele.mindCategories.wrappedCategories[0].value : "",
                        mindCategoriesLeftTurn = ele.mindCategories != null ? "LeftTurn: " + ele.mindCategories.wrappedCategories[1].confidence.ToString() + " " + ele.mindCategories.wrappedCategories[1].value : "",
                        attentionMessage = ele.attentionMessage,
                        attentionTTS = ele.attentionTts,
                        len = ele.lenToNextLocInfo,
                        time = ele.timeToNextLocInfo,
                        cost = ele.costToNextLocInfo,
                        delayForTrafficJam = ele.delayForTrafficJamToNextLocInfo
                    }).ToArray();

                    // Starts at row 1 so each row can be compared with the row before it. A
                    // non-empty value that repeats the previous row's value is greyed out to make
                    // changes stand out.
                    for (int i = 1; i < dgvRouteListManoeuvre.RowCount; i++)
                    {
                        DataGridViewRow before = dgvRouteListManoeuvre.Rows[i - 1];
                        DataGridViewRow after = dgvRouteListManoeuvre.Rows[i];
                        var columnNames = new[] {"manoeuvreDesc", "locInfo", "dirInfo"};
                        foreach(var columnName in columnNames)
                        {
                            var vBefore = before.Cells[columnName].Value.ToString();
                            var vAfter = after.Cells[columnName].Value.ToString();
                            // An empty previous value is never greyed, so runs of blank cells keep
                            // their normal background.
                            if(vBefore != "" && vBefore == vAfter)
                            {
                                after.Cells[columnName].Style.BackColor = Color.LightGray;
                            }
                        }
                    }

                    // Repaints the grid at once so the grey cells are visible before the rest of
                    // the handler finishes.
                    dgvRouteListManoeuvre.Update();
                }
                else dgvRouteListManoeuvre.DataSource = null;
                if (tour.route != null && tour.route.wrappedStations != null)
                {
                    // Only the first station's runtime type decides which column set is used for
                    // every row, so the list is assumed to hold a single station type.
                    if (tour.route.wrappedStations[0].GetType() == typeof(ExtWayPoint))
                    {
                        tpWaypoints.Text = "ExtWayPoint[]";
                        // The ExtWayPoint-only members matchingType and dirChange are read through
                        // an "as" cast. When matchedMapCoord is missing, x, y and z show -1 and
                        // the z flag shows false.
                        dgvWaypoints.DataSource = tour.route.wrappedStations.Select(ww => new
                        {
                            parentZoneID = ww.parentZoneID,
                            parentZoneIDFrom = ww.parentZoneIDFrom,
                            parentZoneIDTowards = ww.parentZoneIDTowards,
                            time = ww.time,
                            zoneName = ww.zoneName,
                            sAttr = ww.sAttr,
                            x = ww.coord.x,
                            y = ww.coord.y,
                            z = ww.coord.z,
                            zIsSpecified = ww.coord.zSpecified,
                            accTime = ww.accTime,
                            accDist = ww.accDist,
                            restTime = ww.restTime,
                            driverBreakTime = ww.driverBreakTime,
                            accEfforForTrafficJam = ww.accEffortForTrafficJam,
                            waypointType = ww.wayPointType,
                            matchedX = ww.matchedMapCoord != null ? ww.matchedMapCoord.x : -1,
                            matchedY = ww.matchedMapCoord != null ? ww.matchedMapCoord.y : -1,
                            matchedZ = ww.matchedMapCoord != null ? ww.matchedMapCoord.z : -1,
                            isZIsSpecified = ww.matchedMapCoord != null && ww.matchedMapCoord.zSpecified,
                            previousRouteElementIndex = ww.previousRouteElementIdx,
                            previousIuCode = ww.previousIuCode,
                            previousNodeType = ww.previousNodeType,
                            routeElementIndex = ww.routeElementIdx,
                            kindOfWaypoint = ww.kindOfWaypoint,
                            closePredecessor = ww.closePredecessor,
                            turnOrient = ww.turnOrient,
                            turnWeight = ww.turnWeight,
                            manoeuvreType = ww.manoeuvreType,
                            locSign = ww.locationSign != null ? ww.locationSign.cityMarker + " " + ww.locationSign.phoneNo : "",
                            dirSign = ww.directionSign != null ? ww.directionSign.cityMarker + " " + ww.directionSign.phoneNo : "",
                            matchedType = (ww as ExtWayPoint).matchingType.ToString(),
                            dirChange = (ww as ExtWayPoint).dirChange
                        }).ToArray();
                    }
                    else
                    {
                        // Plain waypoints get the reduced column set, with an empty sAttr column
                        // and a row index.
                        tpWaypoints.Text = "WayPoint[]";
                        // Starting at -1 and pre-incrementing gives rows 0 to n-1.
                        int index = -1;
                        dgvWaypoints.DataSource = tour.route.wrappedStations.Select(ww => new
                        {
                            parentZoneID = ww.parentZoneID,
                            time = ww.time,
                            zoneName = ww.zoneName,
                            x = ww.coord.x,
                            y = ww.coord.y,
                            z = ww.coord.z,
                            zIsSpecified = ww.coord.zSpecified,
                            accTime = ww.accTime,
                            accDist = ww.accDist,
                            restTime = ww.restTime,
                            driverBreakTime = ww.driverBreakTime,
                            waypointType = ww.wayPointType,
                            matchedX = ww.matchedMapCoord != null ? ww.matchedMapCoord.x : -1,
                            matchedY = ww.matchedMapCoord != null ? ww.matchedMapCoord.y : -1,
                            matchedZ = ww.matchedMapCoord != null ? ww.matchedMapCoord.z : -1,
                            isZIsSpecified = ww.matchedMapCoord != null && ww.matchedMapCoord.zSpecified,
                            sAttr = "",
                            index = ++index,
                        }).ToArray();
                    }
                }
                else dgvWaypoints.DataSource = null;

                // The dynamic info window reuses the one form field, like the time events window,
                // and opens only when the option is selected and the route carries dynamic info.
                if (lbxResultListOptions.SelectedItems.Contains(MyResultListOptions.DynamicInfo) && tour.route.dynamicInfo != null)
                {
                    if (dynamicInfoForm == null)
                    {
                        dynamicInfoForm = new DynamicInfoForm(tour.route);
                        dynamicInfoForm.Show();
                    }
                    else
                    {
                        dynamicInfoForm.update(tour.route);
                        dynamicInfoForm.Visible = true;
                    }
                }
                // Route-level emissions are wrapped in a one-element array so showEmissions can
                // handle them like the per-segment list.
                dgvEmissions.DataSource = tour.route.emissions != null ? showEmissions(new Emissions[] { tour.route.emissions }) : null;
                if (tour.route.wrappedSegments != null)
                {
                    // Only the first segment is checked for emissions. When it has them, every
                    // segment's emissions, including any nulls, are passed to showEmissions.
                    if (tour.route.wrappedSegments[0].emissions != null) dgvEmissionsBySegment.DataSource = showEmissions(tour.route.wrappedSegments.Select(seg => seg.emissions).ToArray());
                    else dgvEmissionsBySegment.DataSource = null;
                }

                // The per-segment CEN grid needs a first segment whose CEN emissions include a
                // vehicle-specific result.
                if (tour.route.wrappedSegments != null && tour.route.wrappedSegments[0].cenEmissions != null && tour.route.wrappedSegments[0].cenEmissions.vehicleSpecific != null)
                {
                    // The tab title shows the runtime type name of the first segment's actual fuel
                    // consumption scenario, followed by ".bySegment".
                    tpCenBySegment.Text = tour.route.wrappedSegments[0].cenEmissions.actualFuelConsumption.GetType().ToString() + ".bySegment";
                    // The type of the first segment's vehicle-specific emissions picks the
                    // columns, and every segment's scenarios are cast to that type.
                    if (tour.route.wrappedSegments[0].cenEmissions.vehicleSpecific.GetType() == typeof(CENEmissions2011))
                    {
                        // Each column casts one of a segment's five scenario objects, vehicle,
                        // fleet, route, actual and HBEFA-based, to the detected type, and formats
                        // one value with displayCen. A segment of a different type throws
                        // InvalidCastException.
                        dgvCENEmissionScenariosBySegments.DataSource = tour.route.wrappedSegments.Select(seg => new
                        {
                            veh_energyUseTank2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.vehicleSpecific).energyUseTank2Wheel),
                            fleet_energyUseTank2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.fleetSpecific).energyUseTank2Wheel),
                            route_energyUseTank2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.routeSpecific).energyUseTank2Wheel),
                            actual_energyUseTank2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.actualFuelConsumption).energyUseTank2Wheel),
                            hbefa_energyUseTank2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.basedOnHBEFA).energyUseTank2Wheel),
                            veh_energyUseWell2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.vehicleSpecific).energyUseWell2Wheel),
                            fleet_energyUseWell2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.fleetSpecific).energyUseWell2Wheel),
                            route_energyUseWell2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.routeSpecific).energyUseWell2Wheel),
                            actual_energyUseWell2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.actualFuelConsumption).energyUseWell2Wheel),
                            hbefa_energyUseWell2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.basedOnHBEFA).energyUseWell2Wheel),
                            veh_co2Tank2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.vehicleSpecific).co2Tank2Wheel),
                            fleet_co2Tank2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.fleetSpecific).co2Tank2Wheel),
                            route_co2Tank2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.routeSpecific).co2Tank2Wheel),
                            actual_co2Tank2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.actualFuelConsumption).co2Tank2Wheel),
                            hbefa_co2Tank2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.basedOnHBEFA).co2Tank2Wheel),
                            veh_co2Well2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.vehicleSpecific).co2Well2Wheel),
                            fleet_co2Well2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.fleetSpecific).co2Well2Wheel),
                            route_co2Well2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.routeSpecific).co2Well2Wheel),
                            actual_co2Well2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.actualFuelConsumption).co2Well2Wheel),
                            hbefa_co2Well2Wheel = displayCen(((CENEmissions2011)seg.cenEmissions.basedOnHBEFA).co2Well2Wheel),
                        }).ToArray();
                    }
                    else if (tour.route.wrappedSegments[0].cenEmissions.vehicleSpecific.GetType() == typeof(CENEmissions2012))
                    {
                        // The 2012 schema adds well-to-tank energy, the co2e values and fuel
                        // consumption, each in the same five-scenario column order.
                        dgvCENEmissionScenariosBySegments.DataSource = tour.route.wrappedSegments.Select(seg => new
                        {
                            veh_energyUseTank2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.vehicleSpecific).energyUseTank2Wheel),
                            fleet_energyUseTank2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.fleetSpecific).energyUseTank2Wheel),
                            route_energyUseTank2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.routeSpecific).energyUseTank2Wheel),
                            actual_energyUseTank2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.actualFuelConsumption).energyUseTank2Wheel),
                            hbefa_energyUseTank2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.basedOnHBEFA).energyUseTank2Wheel),
                            veh_energyUseWell2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.vehicleSpecific).energyUseWell2Wheel),
                            fleet_energyUseWell2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.fleetSpecific).energyUseWell2Wheel),
                            route_energyUseWell2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.routeSpecific).energyUseWell2Wheel),
                            actual_energyUseWell2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.actualFuelConsumption).energyUseWell2Wheel),
                            hbefa_energyUseWell2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.basedOnHBEFA).energyUseWell2Wheel),
                            veh_energyUseWell2Tank = displayCen(((CENEmissions2012)seg.cenEmissions.vehicleSpecific).energyUseWell2Tank),
                            fleet_energyUseWell2Tank = displayCen(((CENEmissions2012)seg.cenEmissions.fleetSpecific).energyUseWell2Tank),
                            route_energyUseWell2Tank = displayCen(((CENEmissions2012)seg.cenEmissions.routeSpecific).energyUseWell2Tank),
                            actual_energyUseWell2Tank = displayCen(((CENEmissions2012)seg.cenEmissions.actualFuelConsumption).energyUseWell2Tank),
                            hbefa_energyUseWell2Tank = displayCen(((CENEmissions2012)seg.cenEmissions.basedOnHBEFA).energyUseWell2Tank),
                            veh_co2eTank2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.vehicleSpecific).co2eTank2Wheel),
                            fleet_co2eTank2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.fleetSpecific).co2eTank2Wheel),
                            route_co2eTank2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.routeSpecific).co2eTank2Wheel),
                            actual_co2eTank2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.actualFuelConsumption).co2eTank2Wheel),
                            hbefa_co2eTank2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.basedOnHBEFA).co2eTank2Wheel),
                            veh_co2eWell2Tank = displayCen(((CENEmissions2012)seg.cenEmissions.vehicleSpecific).co2eWell2Tank),
                            fleet_co2eWell2Tank = displayCen(((CENEmissions2012)seg.cenEmissions.fleetSpecific).co2eWell2Tank),
                            route_co2eWell2Tank = displayCen(((CENEmissions2012)seg.cenEmissions.routeSpecific).co2eWell2Tank),
                            actual_co2eWell2Tank = displayCen(((CENEmissions2012)seg.cenEmissions.actualFuelConsumption).co2eWell2Tank),
                            hbefa_co2eWell2Tank = displayCen(((CENEmissions2012)seg.cenEmissions.basedOnHBEFA).co2eWell2Tank),
                            veh_co2eWell2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.vehicleSpecific).co2eWell2Wheel),
                            fleet_co2eWell2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.fleetSpecific).co2eWell2Wheel),
                            route_co2eWell2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.routeSpecific).co2eWell2Wheel),
                            actual_co2eWell2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.actualFuelConsumption).co2eWell2Wheel),
                            hbefa_co2eWell2Wheel = displayCen(((CENEmissions2012)seg.cenEmissions.basedOnHBEFA).co2eWell2Wheel),
                            veh_fuelConsumption = displayCen(((CENEmissions2012)seg.cenEmissions.vehicleSpecific).fuelConsumption),
                            fleet_fuelConsumption = displayCen(((CENEmissions2012)seg.cenEmissions.fleetSpecific).fuelConsumption),
                            route_fuelConsumption = displayCen(((CENEmissions2012)seg.cenEmissions.routeSpecific).fuelConsumption),
                            actual_fuelConsumption = displayCen(((CENEmissions2012)seg.cenEmissions.actualFuelConsumption).fuelConsumption),
                            hbefa_fuelConsumption = displayCen(((CENEmissions2012)seg.cenEmissions.basedOnHBEFA).fuelConsumption),
                        }).ToArray();
                    }
                    else if (tour.route.wrappedSegments[0].cenEmissions.vehicleSpecific.GetType() == typeof(CO2DecreeFrance2011))
                    {
                        // The French 2011 decree type has only well-to-tank and well-to-wheel CO2,
                        // again for all five scenarios.
                        dgvCENEmissionScenariosBySegments.DataSource = tour.route.wrappedSegments.Select(seg => new
                        {
                            veh_co2Well2Tank = displayCen(((CO2DecreeFrance2011)seg.cenEmissions.vehicleSpecific).co2Well2Tank),
                            fleet_co2Well2Tank = displayCen(((CO2DecreeFrance2011)seg.cenEmissions.fleetSpecific).co2Well2Tank),
                            route_co2Well2Tank = displayCen(((CO2DecreeFrance2011)seg.cenEmissions.routeSpecific).co2Well2Tank),
                            actualcco2Well2Tank = displayCen(((CO2DecreeFrance2011)seg.cenEmissions.actualFuelConsumption).co2Well2Tank),
                            hbefa_co2Well2Tank = displayCen(((CO2DecreeFrance2011)seg.cenEmissions.basedOnHBEFA).co2Well2Tank),
                            veh_co2Well2Wheel = displayCen(((CO2DecreeFrance2011)seg.cenEmissions.vehicleSpecific).co2Well2Wheel),
                            fleet_co2Well2Wheel = displayCen(((CO2DecreeFrance2011)seg.cenEmissions.fleetSpecific).co2Well2Wheel),
                            route_co2Well2Wheel = displayCen(((CO2DecreeFrance2011)seg.cenEmissions.routeSpecific).co2Well2Wheel),
                            actual_co2Well2Wheel = displayCen(((CO2DecreeFrance2011)seg.cenEmissions.actualFuelConsumption).co2Well2Wheel),
                            hbefa_co2Well2Wheel = displayCen(((CO2DecreeFrance2011)seg.cenEmissions.basedOnHBEFA).co2Well2Wheel),
                        }).ToArray();
                    }
                    else if (tour.route.wrappedSegments[0].cenEmissions.vehicleSpecific.GetType() == typeof(CO2EDecreeFrance2017))
                    {
                        // The French 2017 decree type has only well-to-tank and well-to-wheel
                        // CO2e.
                        dgvCENEmissionScenariosBySegments.DataSource = tour.route.wrappedSegments.Select(seg => new
                        {
                            veh_co2eWell2Tank = displayCen(((CO2EDecreeFrance2017)seg.cenEmissions.vehicleSpecific).co2eWell2Tank),
                            fleet_co2eWell2Tank = displayCen(((CO2EDecreeFrance2017)seg.cenEmissions.fleetSpecific).co2eWell2Tank),
                            route_co2eWell2Tank = displayCen(((CO2EDecreeFrance2017)seg.cenEmissions.routeSpecific).co2eWell2Tank),
                            actualcco2eWell2Tank = displayCen(((CO2EDecreeFrance2017)seg.cenEmissions.actualFuelConsumption).co2eWell2Tank),
                            hbefa_co2eWell2Tank = displayCen(((CO2EDecreeFrance2017)seg.cenEmissions.basedOnHBEFA).co2eWell2Tank),
                            veh_co2eWell2Wheel = displayCen(((CO2EDecreeFrance2017)seg.cenEmissions.vehicleSpecific).co2eWell2Wheel),
                            fleet_co2eWell2Wheel = displayCen(((CO2EDecreeFrance2017)seg.cenEmissions.fleetSpecific).co2eWell2Wheel),
                            route_co2eWell2Wheel = displayCen(((CO2EDecreeFrance2017)seg.cenEmissions.routeSpecific).co2eWell2Wheel),
                            actual_co2eWell2Wheel = displayCen(((CO2EDecreeFrance2017)seg.cenEmissions.actualFuelConsumption).co2eWell2Wheel),
                            hbefa_co2eWell2Wheel = displayCen(((CO2EDecreeFrance2017)seg.cenEmissions.basedOnHBEFA).co2eWell2Wheel),
                        }).ToArray();
                    }
                    else if (tour.route.wrappedSegments[0].cenEmissions.vehicleSpecific.GetType() == typeof(AustraliaNGA2011))
                    {
                        // The Australian type adds CH4 next to the CO2, CO2e, energy and fuel
                        // columns.
                        dgvCENEmissionScenariosBySegments.DataSource = tour.route.wrappedSegments.Select(seg => new
                        {
                            veh_ch4Tank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.vehicleSpecific).ch4Tank2Wheel),
                            fleet_ch4Tank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.fleetSpecific).ch4Tank2Wheel),
                            route_ch4Tank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.routeSpecific).ch4Tank2Wheel),
                            actual_ch4Tank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.actualFuelConsumption).ch4Tank2Wheel),
                            hbefa_ch4Tank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.basedOnHBEFA).ch4Tank2Wheel),
                            veh_co2eTank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.vehicleSpecific).co2eTank2Wheel),
                            fleet_co2eTank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.fleetSpecific).co2eTank2Wheel),
                            route_co2eTank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.routeSpecific).co2eTank2Wheel),
                            actual_co2eTank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.actualFuelConsumption).co2eTank2Wheel),
                            hbefa_co2eTank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.basedOnHBEFA).co2eTank2Wheel),
                            veh_co2eWell2Tank = displayCen(((AustraliaNGA2011)seg.cenEmissions.vehicleSpecific).co2eWell2Tank),
                            fleet_co2eWell2Tank = displayCen(((AustraliaNGA2011)seg.cenEmissions.fleetSpecific).co2eWell2Tank),
                            route_co2eWell2Tank = displayCen(((AustraliaNGA2011)seg.cenEmissions.routeSpecific).co2eWell2Tank),
                            actual_co2eWell2Tank = displayCen(((AustraliaNGA2011)seg.cenEmissions.actualFuelConsumption).co2eWell2Tank),
                            hbefa_co2eWell2Tank = displayCen(((AustraliaNGA2011)seg.cenEmissions.basedOnHBEFA).co2eWell2Tank),
                            veh_co2Tank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.vehicleSpecific).co2Tank2Wheel),
                            fleet_co2Tank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.fleetSpecific).co2Tank2Wheel),
                            route_co2Tank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.routeSpecific).co2Tank2Wheel),
                            actual_co2Tank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.actualFuelConsumption).co2Tank2Wheel),
                            hbefa_co2Tank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.basedOnHBEFA).co2Tank2Wheel),
                            veh_energyUseTank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.vehicleSpecific).energyUseTank2Wheel),
                            fleet_energyUseTank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.fleetSpecific).energyUseTank2Wheel),
                            route_energyUseTank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.routeSpecific).energyUseTank2Wheel),
                            actual_energyUseTank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.actualFuelConsumption).energyUseTank2Wheel),
                            hbefa_energyUseTank2Wheel = displayCen(((AustraliaNGA2011)seg.cenEmissions.basedOnHBEFA).energyUseTank2Wheel),
                            veh_fuelConsumption = displayCen(((AustraliaNGA2011)seg.cenEmissions.vehicleSpecific).fuelConsumption),
                            fleet_fuelConsumption = displayCen(((AustraliaNGA2011)seg.cenEmissions.fleetSpecific).fuelConsumption),
                            route_fuelConsumption = displayCen(((AustraliaNGA2011)seg.cenEmissions.routeSpecific).fuelConsumption),
                            actual_fuelConsumption = displayCen(((AustraliaNGA2011)seg.cenEmissions.actualFuelConsumption).fuelConsumption),
                            hbefa_fuelConsumption = displayCen(((AustraliaNGA2011)seg.cenEmissions.basedOnHBEFA).fuelConsumption),
                        }).ToArray();
                    }
                    else if (tour.route.wrappedSegments[0].cenEmissions.vehicleSpecific.GetType() == typeof(UKDefra2014))
                    {
                        // The UK type adds N2O next to the CH4, CO2, CO2e and energy columns.
                        dgvCENEmissionScenariosBySegments.DataSource = tour.route.wrappedSegments.Select(seg => new
                        {
                            veh_ch4Tank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.vehicleSpecific).ch4Tank2Wheel),
                            fleet_ch4Tank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.fleetSpecific).ch4Tank2Wheel),
                            route_ch4Tank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.routeSpecific).ch4Tank2Wheel),
                            actual_ch4Tank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.actualFuelConsumption).ch4Tank2Wheel),
                            hbefa_ch4Tank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.basedOnHBEFA).ch4Tank2Wheel),
                            veh_co2eTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.vehicleSpecific).co2eTank2Wheel),
                            fleet_co2eTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.fleetSpecific).co2eTank2Wheel),
                            route_co2eTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.routeSpecific).co2eTank2Wheel),
                            actual_co2eTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.actualFuelConsumption).co2eTank2Wheel),
                            hbefa_co2eTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.basedOnHBEFA).co2eTank2Wheel),
                            veh_co2eWell2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.vehicleSpecific).co2eWell2Wheel),
                            fleet_co2eWell2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.fleetSpecific).co2eWell2Wheel),
                            route_co2eWell2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.routeSpecific).co2eWell2Wheel),
                            actual_co2eWell2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.actualFuelConsumption).co2eWell2Wheel),
                            hbefa_co2eWell2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.basedOnHBEFA).co2eWell2Wheel),
                            veh_co2Tank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.vehicleSpecific).co2Tank2Wheel),
                            fleet_co2Tank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.fleetSpecific).co2Tank2Wheel),
                            route_co2Tank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.routeSpecific).co2Tank2Wheel),
                            actual_co2Tank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.actualFuelConsumption).co2Tank2Wheel),
                            hbefa_co2Tank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.basedOnHBEFA).co2Tank2Wheel),
                            veh_energyUseTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.vehicleSpecific).energyUseTank2Wheel),
                            fleet_energyUseTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.fleetSpecific).energyUseTank2Wheel),
                            route_energyUseTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.routeSpecific).energyUseTank2Wheel),
                            actual_energyUseTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.actualFuelConsumption).energyUseTank2Wheel),
                            hbefa_energyUseTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.basedOnHBEFA).energyUseTank2Wheel),
                            veh_n2oTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.vehicleSpecific).n2oTank2Wheel),
                            fleet_n2oTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.fleetSpecific).n2oTank2Wheel),
                            route_n2oTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.routeSpecific).n2oTank2Wheel),
                            actual_n2oTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.actualFuelConsumption).n2oTank2Wheel),
                            hbefa_n2oTank2Wheel = displayCen(((UKDefra2014)seg.cenEmissions.basedOnHBEFA).n2oTank2Wheel)
                        }).ToArray();
                    }
                    else
                    {
                        // Reached when the first segment's type matches none of the known types.
                        // The grid then keeps its previous rows.
                        MessageBox.Show("Ups - unknown emission type!");
                    }
                }
                else dgvCENEmissionScenariosBySegments.DataSource = null;

                // The part toll cost tree is rebuilt only when part costs exist. Otherwise it
                // keeps the previous route's tree.
                if (tour.wrappedPartTollCosts != null && tour.wrappedPartTollCosts.Length != 0)
                {
                    var root = new TreeNode("PartTollCosts");
                    tvPartTollCost.Nodes.Clear();
                    tvPartTollCost.Nodes.Add(root);
                    foreach (var partTollCost in tour.wrappedPartTollCosts)
                    {
                        // Each part node is labelled with its distance. Its children list one cost
                        // each with IU code, amount, currency name, ISO code, currency value and
                        // type. wrappedCosts must not be null.
                        var partNode = new TreeNode("distance=" + partTollCost.distance);
                        root.Nodes.Add(partNode);
                        foreach (var cost in partTollCost.wrappedCosts)
                        {
                            var costNode = new TreeNode(cost.iuCode + ":" + cost.cost + " " + cost.currencyName + " " + cost.currencyISOCode + " " + cost.currency + " " + cost.type);
                            partNode.Nodes.Add(costNode);
                        }
                    }
                    // Expands every level so all costs are visible without clicking.
                    root.ExpandAll();
                    tvPartTollCost.Update();
                }
                if ((tour.wrappedCountryInfos != null) && (tour.wrappedCountryInfos.Length != 0))
                {
                    int countryIndex = 0;
                    // Specified-backed fields are shown as null when not specified. Only the first
                    // error code is shown, and tollTotals must not be null for any country.
                    dgvTollTotals.DataSource = tour.wrappedCountryInfos.Select(c => new
                    {
                        index = countryIndex++,
                        iuCode = c.iuCode,
                        countryCode = c.countryCode,
                        countryNmae = c.countryName,
                        scenarioId = c.scenarioIdSpecified ? (int?)c.scenarioId : null,
                        compCSId = c.compCSIdSpecified ? (int?)c.compCSId : null,
                        currency = c.currency,
                        currencyName = c.currencyName,
                        currencyISOCode = c.currencyISOCode,
                        perc = c.perc,
                        distanceTolls = c.tollTotals.distance,
                        costTolls = c.tollTotals.cost,
                        errorCode = (c.errorCodes != null) ? "errorCode.code=" + c.errorCodes[0].errorCode : (object)"",
                        isComplete = c.isCompleteSpecified ? (bool?)c.isComplete : null,
                        additionalInfo = c.additionalInfo
                    }).ToArray();
                }
                // The map opens only when a map service URL is given, the Map option is selected
                // and the route returned a polygon.
                if (tbxServiceMap.Text != "" && lbxResultListOptions.SelectedItems.Contains(MyResultListOptions.Map) && tour.route.polygon != null)
                {
                    // Without the map control, the route is drawn as server-side layers in a
                    // MapForm. With it, local shape layers are drawn in a MapFormNet.
                    if (!cbxUseMapControl.Checked)
                    {
                        // The list order is the order in which the layers are handed to MapForm.
                        var layers = new List<Layer>();
                        layers.Add(getRouteLayer(tour.route));
                        layers.Add(getRoutePointLayer(tour.route));
                        // Two toll layers are built from the same route, one filtered on the truck
                        // toll flag and one on the car toll flag.
                        layers.Add(getTollLayer(tour.route, MySegmentAttributes.hasTollTruck));
                        layers.Add(getTollLayer(tour.route, MySegmentAttributes.hasTollCar));
                        // The road editor layer takes its name from the same box as the
                        // ROADEDITOR_LAYERNAME routing option, and it shows reference points.
                        if (cbxDisplayRoadeditorLayer.Checked && tbxROADEDITOR_LAYERNAME.Text != "") layers.Add(new RoadEditorLayer { name = tbxROADEDITOR_LAYERNAME.Text, objectInfos = ObjectInfoType.REFERENCEPOINT, visible = true });
                        if (tour.route.wrappedBoundingRectangles != null) layers.Add(getBoundingRectangles(tour.route));
                        if (tour.route.wrappedManoeuvreGroup != null) layers.Add(getManoeuvreGroupsLayer(tour.route));
                        if (tour.route.wrappedManoeuvres != null) layers.Add(getManoeuvresLayer(tour.route));
                        // Waypoints, ferry and segment attribute layers follow. Waypoints and
                        // ferry are added for every route.
                        layers.Add(getWaypointsLayer(tour.route));
                        if (tour.wrappedTimeEvents != null) layers.Add(getTimeEventsLayer(tour));
                        layers.Add(getFerryLayer(tour.route));
                        if (tour.route.wrappedSegments != null) layers.Add(getSegmentAttributesLayer(tour));
                        // The toll section layer needs a first country entry with at least one
                        // non-null toll cost info.
                        if (tour.wrappedCountryInfos != null && tour.wrappedCountryInfos[0] != null)
                        {
                            if (tour.wrappedCountryInfos[0].wrappedTollCostInfos != null && tour.wrappedCountryInfos[0].wrappedTollCostInfos.Length != 0 && tour.wrappedCountryInfos[0].wrappedTollCostInfos[0] != null)
                            {
                                var tollSectionLayer = getTollSectionLayer(tour);
                                layers.Add(tollSectionLayer);
                            }
                        }
                        // The geodata source layer uses the same box as the GEODATASOURCE_LAYER
                        // routing option and is added only when its checkbox is also set.
                        if (cbxGEODATASOURCE_LAYER.Checked && tbxGEODATASOURCE_LAYER.Text != "") layers.Add(getGeodatasourceLayer());
                        // The map gets its own caller context with the route's coordinate format
                        // property and a profile taken from the map profile box.
                        var mapCallerContext = new CallerContext();
                        var profileProperty = new CallerContextProperty("Profile", tbxProfileMap.Text);
                        mapCallerContext.wrappedProperties = new CallerContextProperty[] { ccpCoordFormat, profileProperty };
                        // The map form receives the map service URL, its own credentials, the
                        // layers and that caller context.
                        var mapForm = new MapForm(tbxServiceMap.Text, tbxUsernameMap.Text, tbxPasswordMap.Text, null, layers.ToArray(), mapCallerContext);
                        mapForm.Show();
                    }
                    else
                    {
                        // Local shape layers are collected here and handed to MapFormNet together
                        // with the route.
                        var shapeLayers = new List<ShapeLayer>();
                        // The spatial reference id is derived from the chosen coordinate format,
                        // so all shape layers share the request's coordinate system.
                        string srid = getSpatialReferenceID(ccpCoordFormat.value);
                        // Each segment layer is built by getSegmentsLayerByDictionary from a layer
                        // name, the shared srid, tooltipBySegment for tooltips, and a colour
                        // dictionary built from a key and a brush.
                        shapeLayers.Add(getSegmentsLayerByDictionary("Segments", srid, tooltipBySegment, getColorDictionary("*", System.Windows.Media.Brushes.Magenta)));
                        shapeLayers.Add(getSegmentsLayerByDictionary("tollTruck", srid, tooltipBySegment, getColorDictionary("hasTollTruck", System.Windows.Media.Brushes.Red)));
                        shapeLayers.Add(getSegmentsLayerByDictionary("tollCar", srid, tooltipBySegment, getColorDictionary("hasTollCar", System.Windows.Media.Brushes.Red)));
                        shapeLayers.Add(getSegmentsLayerByDictionary("vignetteCar", srid, tooltipBySegment, getColorDictionary("hasVignetteCar", System.Windows.Media.Brushes.Purple)));
                        shapeLayers.Add(getSegmentsLayerByDictionary("vignetteTruck", srid, tooltipBySegment, getColorDictionary("hasVignetteTruck", System.Windows.Media.Brushes.Purple)));
                        // The speed-limit layer is added only when at least one segment carries
                        // speed limits.
                        if (tour.route.wrappedSegments.Where(seg => seg.segmentAttr != null && seg.segmentAttr.speedLimits != null).Count() > 0)
                        {
                            shapeLayers.Add(getSegmentsLayerByDictionary("speedLimits", srid, tooltipBySegment, getColorDictionary("speedLimits", System.Windows.Media.Brushes.Red)));
                        }
                        shapeLayers.Add(getSegmentsLayerByDictionary("tunnel", srid, tooltipBySegment, getColorDictionary("TUNNEL", System.Windows.Media.Brushes.Red)));
                        shapeLayers.Add(getSegmentsLayerByDictionary("FeatureDescriptions", srid, tooltipBySegment, getColorDictionary("*", System.Windows.Media.Brushes.Red)));
                        shapeLayers.Add(getSegmentsLayerByDictionary("Violations", srid, tooltipBySegment, getColorDictionary("*", System.Windows.Media.Brushes.Red)));
                        // Route, waypoints, bounding rectangles, time events and manoeuvres are
                        // all drawn in the same srid. The waypoint layer gets both the request
                        // waypoints wpds and the route.
                        shapeLayers.Add(getRouteLayerNew(tour.route, srid));
                        shapeLayers.Add(getWaypointsLayerNew(wpds, tour.route, srid));
                        if (tour.route.wrappedBoundingRectangles != null) shapeLayers.Add(getBoundingRectanglesNew(tour.route, srid));
                        if (tour.wrappedTimeEvents != null) shapeLayers.Add(getTimeEventsLayerNew(tour, srid));
                        if (tour.route.wrappedManoeuvres != null) shapeLayers.Add(getManoeuvresLayerNew(tour.route, srid));
                        shapeLayers.Add(getNetworkClassLayerNew(tour.route, srid));
                        shapeLayers.Add(getTollLayerNew(tour, srid));
                        // getTollSectionLayerNew may return null, and such a result is not added.
                        var tollSectionLayerNew = getTollSectionLayerNew(tour, srid);
                        if (tollSectionLayerNew != null) shapeLayers.Add(tollSectionLayerNew);
                        // The intersecting line is drawn only when an exception path was sent with
                        // one, using its two end points with a green start ball and a red end
                        // ball.
                        if (eps != null && eps[0].intersectingLine != null)
                        {
                            // The line has exactly two points, as built into the request above, so
                            // indices 0 and 1 exist.
                            var linePoints = eps[0].intersectingLine.lineString.wrappedPoints;
                            var intersectingLineLayer = new ShapeLayer("IntersectingLine") { SpatialReferenceId = srid };
                            var polyline = new MapPolyline
                            {
                                Points = new System.Windows.Media.PointCollection(new System.Windows.Point[] { new System.Windows.Point(linePoints[0].x, linePoints[0].y), new System.Windows.Point(linePoints[1].x, linePoints[1].y) }),
                                MapStrokeThickness = Math.Abs(Properties.Settings.Default.Route_Width),
                                Stroke = System.Windows.Media.Brushes.Red,
                                Opacity = 0.5,
                                StrokeThickness = Math.Abs(Properties.Settings.Default.Route_Width)
                            };
                            intersectingLineLayer.Shapes.Add(polyline);
                            var ballFrom = new Ball { ToolTip = "IntersectingLine FROM", Color = System.Windows.Media.Colors.Green };
                            // Each ball is placed at one end of the polyline: green at the first
                            // point, red at the second.
                            ShapeCanvas.SetLocation(ballFrom, polyline.Points[0]);
                            intersectingLineLayer.Shapes.Add(ballFrom);
                            var ballTo = new Ball { ToolTip = "IntersectingLine TO", Color = System.Windows.Media.Colors.Red };
                            ShapeCanvas.SetLocation(ballTo, polyline.Points[1]);
                            intersectingLineLayer.Shapes.Add(ballTo);
                            shapeLayers.Add(intersectingLineLayer);
                        }
                        // Both layers are always built. Their shape counts then decide whether
                        // they are shown.
                        var segmentAttributesLayer = getSegmentAttributesLayerNew(tour, srid);
                        // Attribute and ferry layers are added only when they actually hold
                        // shapes.
                        if (segmentAttributesLayer.Shapes.Count > 0) shapeLayers.Add(segmentAttributesLayer);
                        var ferryLayer = getFerryLayerNew(tour.route, srid);
                        if (ferryLayer.Shapes.Count > 0) shapeLayers.Add(ferryLayer);
                        // The grid layer is added last.
                        shapeLayers.Add(getGridLayer());
                        // MapFormNet receives the shape layers, the route and the map profile box
                        // text, along with the map URL and credentials.
                        var mapFormNet = new MapFormNet(tbxServiceMap.Text, tbxUsernameMap.Text, tbxPasswordMap.Text, shapeLayers, tour.route, tbxProfileMap.Text);
                        var totalRectangle = tour.route.totalRectangle;
                        // MapRectangle takes left, right, bottom, top, so the x values of both
                        // corners come before the y values.
                        mapFormNet.SetEnvelope(new Ptv.XServer.Controls.Map.MapRectangle(totalRectangle.leftBottom.point.x, totalRectangle.rightTop.point.x, totalRectangle.leftBottom.point.y, totalRectangle.rightTop.point.y), srid);
                        mapFormNet.Show();
                    }
                }
                // "N/A" marks a response without country infos, as for plain routes.
                tbxCountries.Text = tour.wrappedCountryInfos == null ? "N/A" : tour.wrappedCountryInfos.Length.ToString();
                tbxDistance.Text = tour.route.info.distance.ToString();
                // displayTime formats the route time for display. The raw value is in seconds, as
                // the start-time arithmetic above uses it.
                tbxTime.Text = displayTime(tour.route.info.time);
                tbxCost.Text = tour.route.info.cost.ToString();
                // Toll distance is the sum of the part toll cost distances, or "-" when there are
                // none.
                tbxTollDistance.Text = tour.wrappedPartTollCosts == null ? "-" : tour.wrappedPartTollCosts.Sum(ptc => ptc.distance).ToString();
                // The part and percentage boxes are blanked here and not filled again in this
                // handler.
                tbxPartCost.Text = "";
                tbxPartDistance.Text = "";
                tbxPartTime.Text = "";
                tbxPercCost.Text = "";
                tbxPercDistance.Text = "";
                tbxPercTime.Text = "";
                var costsDistance = tbxCostsDistance.Text.Split(',');
                var costsPeriod = tbxCostsPeriod.Text.Split(',');
                // Both cost text boxes must hold at least eight comma-separated numbers. Fewer
                // values throw an index exception here, which lands in the general catch below and
                // stops the rest of the display.
                for (int costIndex = 0; costIndex < 8; costIndex++)
                {
                    // costVectorDistance and costVectorPeriod are form arrays with at least eight
                    // slots, one per network class index.
                    costVectorDistance[costIndex] = Convert.ToDouble(costsDistance[costIndex]);
                    costVectorPeriod[costIndex] = Convert.ToDouble(costsPeriod[costIndex]);
                }
                lbxOutCountry.Items.Clear();
                // This branch runs for any non-null country array, including an empty one.
                if (tour.wrappedCountryInfos != null && tour.wrappedCountryInfos.Length >= 0)
                {
                    foreach (var countryInfo in tour.wrappedCountryInfos)
                    {
                        double costs = 0;
                        // Each country's per-network-class entries are indexed like the cost
                        // vectors. A country with more entries than the vectors have slots throws
                        // IndexOutOfRangeException.
                        for (int ncIndex = 0; ncIndex < countryInfo.wrappedPerNCRouteInfo.Length; ncIndex++)
                        {
                            var routeInfo = countryInfo.wrappedPerNCRouteInfo[ncIndex];
                            // Each network class adds distance times its distance rate plus time
                            // times its period rate. With distance 1000, rate 0.5, time 60 and
                            // rate 0.2, that class adds 500 + 12 = 512.
                            costs += routeInfo.distance * costVectorDistance[ncIndex];
                            costs += routeInfo.time * costVectorPeriod[ncIndex];
                        }
                        var sb = new StringBuilder();
                        // A line starts as iuCode=countryCode, followed by the scenario id in
                        // brackets when one is specified.
                        sb.Append(countryInfo.iuCode + "=" + countryInfo.countryCode);
                        if (countryInfo.scenarioIdSpecified)
                        {
                            sb.Append("(" + countryInfo.scenarioId + ")");
                        }
                        // The toll total is multiplied by 0.01 for display, so a tollTotals.cost
                        // of 12345 is shown as 123.45 in the country's currency.
                        sb.Append(": " + Enum.GetName(typeof(Currency), countryInfo.currency) + " " + (countryInfo.tollTotals.cost * 0.01));
                        // It ends with the additional info, the computed network class cost after
                        // " / ", and the toll distance.
                        sb.Append(" " + countryInfo.additionalInfo);
                        sb.Append(" / " + costs);
                        sb.Append(" / tollDist=" + countryInfo.tollTotals.distance);
                        // The StringBuilder itself is added. The list box shows its ToString text.
                        lbxOutCountry.Items.Add(sb);
                    }
                    // The first country is selected whenever at least one was added.
                    if (lbxOutCountry.Items.Count > 0) lbxOutCountry.SelectedIndex = 0;
                }
                if (tour.route.polygon != null)
                {
                    // When a polygon is present, its wkb and lineString must both be set.
                    // Convert.ToBase64String throws on a null array, and a null lineString fails
                    // when wrappedPoints is read.
                    tbxResponseGeometryWKB.Text = Convert.ToBase64String(tour.route.polygon.wkb);
                    tbxResponseGeometryWKT.Text = tour.route.polygon.wkt;
                    dgvResponseGeometryPlain.DataSource = tour.route.polygon.lineString.wrappedPoints;
                }
                // The null-conditional chain gives a null DataSource when there are no country
                // infos, which clears the grid.
                dgvCountryInfo.DataSource = tour?.wrappedCountryInfos?.Select(ci => new
                {
                    ci.countryCode,
                    ci.iuCode,
                    ci.countryName,
                    ci.scenarioId,
                    ci.compCSId,
                    ci.isComplete,
                    ci.additionalInfo,
                    tollDistance = ci.tollTotals.distance,
                    tollCost = ci.tollTotals.cost,
                    ci.currency,
                    ci.currencyName,
                    ci.currencyISOCode,
                    ci.perc
                }).ToArray();
                // getElevations returns, in order, ascent, descent, delta, maximum and minimum,
                // each shown rounded to whole metres.
                var elevations = getElevations(tour.route);
                // A null result fills all five boxes with dashes.
                if (elevations != null)
                {
                    tbxElevations_ASCENDING.Text = elevations[0].ToString("F0") + " m";
                    tbxElevations_DESCENDING.Text = elevations[1].ToString("F0") + " m";
                    tbxElevations_DELTA.Text = elevations[2].ToString("F0") + " m";
                    tbxELEVATIONS_Max.Text = elevations[3].ToString("F0") + " m";
                    tbxELEVATIONS_Min.Text = elevations[4].ToString("F0") + " m";
                }
                else
                {
                    tbxElevations_ASCENDING.Text = " - ";
                    tbxElevations_DESCENDING.Text = " - ";
                    tbxElevations_DELTA.Text = " - ";
                    tbxELEVATIONS_Max.Text = " - ";
                    tbxELEVATIONS_Min.Text = " - ";
                }
                // Costs are summed per ISO currency code without conversion, so each row totals
                // only amounts in the same currency.
                dgvTollByCurrency.DataSource = tour?.wrappedCountryInfos?.Where(ci => ci.tollTotals != null).GroupBy(ci => ci.currencyISOCode).Select(group => new
                {
                    Currency = group.Key,
                    Cost = group.Sum(ci => ci.tollTotals.cost)
                }).ToArray();
                if (tour.route.wrappedSegments != null)
                {
                    // The nmea counter numbers the rows from 0 in segment order.
                    int nmeaIndex = 0;
                    // Each row is index, clock time as HHmmss, segment distance and dynamic speed,
                    // joined by commas.
                    dgvNMEA.DataSource = tour.route.wrappedSegments.Select(seg => new
                    {
                        nmea = (nmeaIndex++) + "," + datumStart.AddSeconds(seg.accTime).ToString("HHmmss") + "," + seg.distance + "," + seg.dynSpeed
                    }).ToArray();
                }
                else dgvNMEA.DataSource = null;
                // A null toll cost info array is replaced by an empty one, so SelectMany does not
                // fail. Infos are grouped by street name, with count, cost and distance per group.
                dgvTollByStreetname.DataSource = tour?.wrappedCountryInfos?.SelectMany(ci => ci.wrappedTollCostInfos ?? new TollCostInfo[0]).GroupBy(tci => tci.streetName).Select(group => new
                {
                    Group = group.Key,
                    Count = group.Count(),
                    Cost = group.Sum(tci => tci.cost),
                    Distances = group.Sum(tci => tci.distance)
                }).ToArray();
                // Route-level CEN scenarios fill a fixed grid of one row per quantity and one
                // column per scenario.
                if (tour.route.cenEmissions != null)
                {
                    // The tab title joins the selected emission level with the runtime type name
                    // of the actual fuel consumption scenario.
                    tpCenEmission.Text = cboEmissionLevel.SelectedItem.ToString() + ":" + tour.route.cenEmissions.actualFuelConsumption.GetType()?.ToString();
                    // Rows are added, not bound, so they must be cleared first or they would pile
                    // up over clicks.
                    dgvCENEmissionScenarios.Rows.Clear();
                    var cen = tour.route.cenEmissions;
                    // The runtime type of actualFuelConsumption picks the emission schema. All
                    // five scenarios are cast to that same type.
                    if (cen.actualFuelConsumption.GetType() == typeof(CENEmissions2011))
                    {
                        // Column order is vehicle, fleet, route, actual and HBEFA-based, and each
                        // row label carries its unit. Any scenario of another type throws
                        // InvalidCastException.
                        var scenarios = new CENEmissions2011[] { (CENEmissions2011)cen.vehicleSpecific, (CENEmissions2011)cen.fleetSpecific, (CENEmissions2011)cen.routeSpecific, (CENEmissions2011)cen.actualFuelConsumption, (CENEmissions2011)cen.basedOnHBEFA };
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "energyUseTank2Wheel [MJ]", displayCen(scenarios[0].energyUseTank2Wheel), displayCen(scenarios[1].energyUseTank2Wheel), displayCen(scenarios[2].energyUseTank2Wheel), displayCen(scenarios[3].energyUseTank2Wheel), displayCen(scenarios[4].energyUseTank2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "energyUseWell2Wheel [MJ]", displayCen(scenarios[0].energyUseWell2Wheel), displayCen(scenarios[1].energyUseWell2Wheel), displayCen(scenarios[2].energyUseWell2Wheel), displayCen(scenarios[3].energyUseWell2Wheel), displayCen(scenarios[4].energyUseWell2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2Tank2Wheel [kg]", displayCen(scenarios[0].co2Tank2Wheel), displayCen(scenarios[1].co2Tank2Wheel), displayCen(scenarios[2].co2Tank2Wheel), displayCen(scenarios[3].co2Tank2Wheel), displayCen(scenarios[4].co2Tank2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2Well2Wheel [kg]", displayCen(scenarios[0].co2Well2Wheel), displayCen(scenarios[1].co2Well2Wheel), displayCen(scenarios[2].co2Well2Wheel), displayCen(scenarios[3].co2Well2Wheel), displayCen(scenarios[4].co2Well2Wheel) });
                    }
                    else if (cen.actualFuelConsumption.GetType() == typeof(CENEmissions2012))
                    {
                        // The 2012 schema shows seven rows: energy tank-to-wheel, well-to-wheel
                        // and well-to-tank, three CO2e rows and fuel consumption.
                        var scenarios = new CENEmissions2012[] { (CENEmissions2012)cen.vehicleSpecific, (CENEmissions2012)cen.fleetSpecific, (CENEmissions2012)cen.routeSpecific, (CENEmissions2012)cen.actualFuelConsumption, (CENEmissions2012)cen.basedOnHBEFA };
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "energyUseTank2Wheel [MJ]", displayCen(scenarios[0].energyUseTank2Wheel), displayCen(scenarios[1].energyUseTank2Wheel), displayCen(scenarios[2].energyUseTank2Wheel), displayCen(scenarios[3].energyUseTank2Wheel), displayCen(scenarios[4].energyUseTank2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "energyUseWell2Wheel [MJ]", displayCen(scenarios[0].energyUseWell2Wheel), displayCen(scenarios[1].energyUseWell2Wheel), displayCen(scenarios[2].energyUseWell2Wheel), displayCen(scenarios[3].energyUseWell2Wheel), displayCen(scenarios[4].energyUseWell2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "energyUseWell2Tank [MJ]", displayCen(scenarios[0].energyUseWell2Tank), displayCen(scenarios[1].energyUseWell2Tank), displayCen(scenarios[2].energyUseWell2Tank), displayCen(scenarios[3].energyUseWell2Tank), displayCen(scenarios[4].energyUseWell2Tank) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2eTank2Wheel [kg]", displayCen(scenarios[0].co2eTank2Wheel), displayCen(scenarios[1].co2eTank2Wheel), displayCen(scenarios[2].co2eTank2Wheel), displayCen(scenarios[3].co2eTank2Wheel), displayCen(scenarios[4].co2eTank2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2eWell2Tank [kg]", displayCen(scenarios[0].co2eWell2Tank), displayCen(scenarios[1].co2eWell2Tank), displayCen(scenarios[2].co2eWell2Tank), displayCen(scenarios[3].co2eWell2Tank), displayCen(scenarios[4].co2eWell2Tank) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2eWell2Wheel [kg]", displayCen(scenarios[0].co2eWell2Wheel), displayCen(scenarios[1].co2eWell2Wheel), displayCen(scenarios[2].co2eWell2Wheel), displayCen(scenarios[3].co2eWell2Wheel), displayCen(scenarios[4].co2eWell2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "fuelConsumption [kg]", displayCen(scenarios[0].fuelConsumption), displayCen(scenarios[1].fuelConsumption), displayCen(scenarios[2].fuelConsumption), displayCen(scenarios[3].fuelConsumption), displayCen(scenarios[4].fuelConsumption) });
                    }
                    else if (cen.actualFuelConsumption.GetType() == typeof(CO2DecreeFrance2011))
                    {
                        // The French 2011 decree type shows only two CO2 rows.
                        var scenarios = new CO2DecreeFrance2011[] { (CO2DecreeFrance2011)cen.vehicleSpecific, (CO2DecreeFrance2011)cen.fleetSpecific, (CO2DecreeFrance2011)cen.routeSpecific, (CO2DecreeFrance2011)cen.actualFuelConsumption, (CO2DecreeFrance2011)cen.basedOnHBEFA };
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2Well2Tank [kg]", displayCen(scenarios[0].co2Well2Tank), displayCen(scenarios[1].co2Well2Tank), displayCen(scenarios[2].co2Well2Tank), displayCen(scenarios[3].co2Well2Tank), displayCen(scenarios[4].co2Well2Tank) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2Well2Wheel [kg]", displayCen(scenarios[0].co2Well2Wheel), displayCen(scenarios[1].co2Well2Wheel), displayCen(scenarios[2].co2Well2Wheel), displayCen(scenarios[3].co2Well2Wheel), displayCen(scenarios[4].co2Well2Wheel) });
                    }
                    else if (cen.actualFuelConsumption.GetType() == typeof(CO2EDecreeFrance2017))
                    {
                        // The French 2017 decree type shows only two CO2e rows.
                        var scenarios = new CO2EDecreeFrance2017[] { (CO2EDecreeFrance2017)cen.vehicleSpecific, (CO2EDecreeFrance2017)cen.fleetSpecific, (CO2EDecreeFrance2017)cen.routeSpecific, (CO2EDecreeFrance2017)cen.actualFuelConsumption, (CO2EDecreeFrance2017)cen.basedOnHBEFA };
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2eWell2Tank [kg]", displayCen(scenarios[0].co2eWell2Tank), displayCen(scenarios[1].co2eWell2Tank), displayCen(scenarios[2].co2eWell2Tank), displayCen(scenarios[3].co2eWell2Tank), displayCen(scenarios[4].co2eWell2Tank) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2eWell2Wheel [kg]", displayCen(scenarios[0].co2eWell2Wheel), displayCen(scenarios[1].co2eWell2Wheel), displayCen(scenarios[2].co2eWell2Wheel), displayCen(scenarios[3].co2eWell2Wheel), displayCen(scenarios[4].co2eWell2Wheel) });
                    }
                    else if (cen.actualFuelConsumption.GetType() == typeof(AustraliaNGA2011))
                    {
                        // The Australian type shows six rows, with CH4 in grams and the rest in
                        // kilograms or megajoules.
                        var scenarios = new AustraliaNGA2011[] { (AustraliaNGA2011)cen.vehicleSpecific, (AustraliaNGA2011)cen.fleetSpecific, (AustraliaNGA2011)cen.routeSpecific, (AustraliaNGA2011)cen.actualFuelConsumption, (AustraliaNGA2011)cen.basedOnHBEFA };
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "ch4Tank2Wheel [g]", displayCen(scenarios[0].ch4Tank2Wheel), displayCen(scenarios[1].ch4Tank2Wheel), displayCen(scenarios[2].ch4Tank2Wheel), displayCen(scenarios[3].ch4Tank2Wheel), displayCen(scenarios[4].ch4Tank2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2eTank2Wheel [kg]", displayCen(scenarios[0].co2eTank2Wheel), displayCen(scenarios[1].co2eTank2Wheel), displayCen(scenarios[2].co2eTank2Wheel), displayCen(scenarios[3].co2eTank2Wheel), displayCen(scenarios[4].co2eTank2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2eWell2Tank [kg]", displayCen(scenarios[0].co2eWell2Tank), displayCen(scenarios[1].co2eWell2Tank), displayCen(scenarios[2].co2eWell2Tank), displayCen(scenarios[3].co2eWell2Tank), displayCen(scenarios[4].co2eWell2Tank) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2Tank2Wheel [kg]", displayCen(scenarios[0].co2Tank2Wheel), displayCen(scenarios[1].co2Tank2Wheel), displayCen(scenarios[2].co2Tank2Wheel), displayCen(scenarios[3].co2Tank2Wheel), displayCen(scenarios[4].co2Tank2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "energyUseTank2Wheel [MJ]", displayCen(scenarios[0].energyUseTank2Wheel), displayCen(scenarios[1].energyUseTank2Wheel), displayCen(scenarios[2].energyUseTank2Wheel), displayCen(scenarios[3].energyUseTank2Wheel), displayCen(scenarios[4].energyUseTank2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "fuelConsumption [kg]", displayCen(scenarios[0].fuelConsumption), displayCen(scenarios[1].fuelConsumption), displayCen(scenarios[2].fuelConsumption), displayCen(scenarios[3].fuelConsumption), displayCen(scenarios[4].fuelConsumption) });
                    }
                    else if (cen.actualFuelConsumption.GetType() == typeof(UKDefra2014))
                    {
                        // The UK type shows six rows, with CH4 and N2O in grams.
                        var scenarios = new UKDefra2014[] { (UKDefra2014)cen.vehicleSpecific, (UKDefra2014)cen.fleetSpecific, (UKDefra2014)cen.routeSpecific, (UKDefra2014)cen.actualFuelConsumption, (UKDefra2014)cen.basedOnHBEFA };
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "ch4Tank2Wheel [g]", displayCen(scenarios[0].ch4Tank2Wheel), displayCen(scenarios[1].ch4Tank2Wheel), displayCen(scenarios[2].ch4Tank2Wheel), displayCen(scenarios[3].ch4Tank2Wheel), displayCen(scenarios[4].ch4Tank2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2eTank2Wheel [kg]", displayCen(scenarios[0].co2eTank2Wheel), displayCen(scenarios[1].co2eTank2Wheel), displayCen(scenarios[2].co2eTank2Wheel), displayCen(scenarios[3].co2eTank2Wheel), displayCen(scenarios[4].co2eTank2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2eWell2Wheel [kg]", displayCen(scenarios[0].co2eWell2Wheel), displayCen(scenarios[1].co2eWell2Wheel), displayCen(scenarios[2].co2eWell2Wheel), displayCen(scenarios[3].co2eWell2Wheel), displayCen(scenarios[4].co2eWell2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "co2Tank2Wheel [kg]", displayCen(scenarios[0].co2Tank2Wheel), displayCen(scenarios[1].co2Tank2Wheel), displayCen(scenarios[2].co2Tank2Wheel), displayCen(scenarios[3].co2Tank2Wheel), displayCen(scenarios[4].co2Tank2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "energyUseTank2Wheel [MJ]", displayCen(scenarios[0].energyUseTank2Wheel), displayCen(scenarios[1].energyUseTank2Wheel), displayCen(scenarios[2].energyUseTank2Wheel), displayCen(scenarios[3].energyUseTank2Wheel), displayCen(scenarios[4].energyUseTank2Wheel) });
                        dgvCENEmissionScenarios.Rows.Add(new object[] { "n2oTank2Wheel [g]", displayCen(scenarios[0].n2oTank2Wheel), displayCen(scenarios[1].n2oTank2Wheel), displayCen(scenarios[2].n2oTank2Wheel), displayCen(scenarios[3].n2oTank2Wheel), displayCen(scenarios[4].n2oTank2Wheel) });
                    }
                    else
                    {
                        MessageBox.Show("Bullshit - looks like I've forgotten to implement this");
                    }
                }
                else
                {
                    // Clearing DataSource here leaves rows added on an earlier click in place.
                    dgvCENEmissionScenarios.DataSource = null;
                }
                // totalTolls and displayDiagrams run last, after all grids are filled. An
                // exception earlier in the display skips them.
                totalTolls(tour);
                displayDiagrams();
                // Green is set only here, so a green button means the whole display finished.
                btnAction.BackColor = Color.Green;
                btnAction.Update();
            }
            catch (System.Web.Services.Protocols.SoapException sex)
            {
                // The SOAP fault detail gets a line break after each '>' so the XML is readable in
                // the message box.
                MessageBox.Show(sex.Detail.InnerXml.Replace(">", ">\r\n"));
            }
            catch (Exception ex)
            {
                // The stack trace is shown with the message, so the failing display step can be
                // found from the message box.
                var message = ex.Message + "\r\n\r\n" + ex.StackTrace;
                MessageBox.Show(message);
            }
        }
    }
}
