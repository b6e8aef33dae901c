/*
 * Sets up the shared state and start-up of a Windows Forms client for XServer routing, locating
 * and toll calculation. Fields hold the route and locate service proxies, grid limits read from
 * application settings, request context properties, toll-summing callbacks and tooltip callbacks
 * for route segments. The constructor first builds the designer controls, then fills nearly every
 * text box, list and check box from `Settings.Default`. It then assembles the `CallerContext` and
 * `ResultListOptions` used for requests, sets up the JSON request and response editors, and calls
 * `initDiagrams` to style the pie charts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
using System.Web.Services;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Security;
using Newtonsoft.Json;
using System.Globalization;
using System.Threading;
using System.Resources;
using xRouteToll.Properties;
using NetTopologySuite.IO;
using System.Windows;
using System.Windows.Shapes;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using XServer;
using ICSharpCode.TextEditor.Document;
using ICSharpCode.TextEditor;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Automation;

namespace xRouteToll
{
    public partial class Form1 : Form
    {
        #region routing
        /// <summary>
        /// Environment.GetEnvironmentVariable returns null when the variable is not set, so callers
        /// can receive null here.
        /// </summary>
        private String getToken()
        {
            // hole access token aus Windows User-Variable
            return System.Environment.GetEnvironmentVariable("XServer_Internet_Token");
        }

        /// <summary>
        /// The grid bounds and step sizes are copied from the settings once, when the form is
        /// constructed, so later changes to the settings do not reach these fields.
        /// </summary>
        double GRID_X_MIN = Settings.Default.GRID_X_MIN;
        double GRID_X_MAX = Settings.Default.GRID_X_MAX;
        double GRID_Y_MIN = Settings.Default.GRID_Y_MIN;
        double GRID_Y_MAX = Settings.Default.GRID_Y_MAX;
        double GRID_X_DELTA = Settings.Default.GRID_X_DELTA;
        double GRID_Y_DELTA =  Settings.Default.GRID_Y_DELTA;

        /// <summary>
        /// Created in a field initializer, so it already exists when the constructor adds it as the
        /// fourth property of `cc`.
        /// </summary>
        CallerContextProperty ccpXmlSnippet = new CallerContextProperty("ProfileXMLSnippet", Settings.Default.XMLSNIPPET);

        /// <summary>
        /// Both service proxies live as long as the form.
        /// </summary>
        XRouteWSService svcRoute = new XRouteWSService();
        XLocateWSService svcLocate = new XLocateWSService();

        /// <summary>
        /// Both lists start empty and are filled elsewhere in the class.
        /// </summary>
        List<MyHistory> lstHistory = new List<MyHistory>();
        List<WaypointDesc> lstWaypointDesc = new List<WaypointDesc>();

        /// <summary>
        /// Stays null until a time events window is created.
        /// </summary>
        TimeEventsForm timeEventForm = null;

        /// <summary>
        /// Reports sum of costs per penalty type category of intersection crossings or portals in given distances
        /// </summary>
        double[] costVectorDistance = new double[8]; 

        /// <summary>
        /// Reports sum of costs per penalty type category of intersection crossings or portals in given times
        /// </summary>
        double[] costVectorPeriod = new double[8];

        /// <summary>
        /// Stays null until a dynamic info window is created.
        /// </summary>
        DynamicInfoForm dynamicInfoForm = null;

        /// <summary>
        ///  liest ein WKB Format, NetTopologySuite
        /// </summary>
        WKBReader wkbReader = new WKBReader();        

        
        #endregion

        #region animation
        /// <summary>
        /// Animates a value from 4 down to 0 over 1.5 seconds and repeats forever. In the
        /// constructor it is bound to `Line.StrokeDashOffset`, so a dashed line's pattern keeps
        /// shifting by 4 units per cycle.
        /// </summary>
        DoubleAnimation animation = new DoubleAnimation()        {
            From = 4,
            To = 0,
            Duration = TimeSpan.FromMilliseconds(1500), 
            FillBehavior = FillBehavior.HoldEnd,
            RepeatBehavior = RepeatBehavior.Forever
        }        ;
        /// <summary>
        /// The animation is added to this storyboard in the constructor. No target object is set in
        /// this file.
        /// </summary>
        Storyboard storyboard = new Storyboard();
        #endregion

        #region iso3166

        /// <summary>
        /// Liefert eine Dictionary-Struktur ISO-Code -> Name.
        /// </summary>
        Dictionary<String, String> dictIso3166 = new Dictionary<string, string>();

        /// <summary>
        /// Each callback turns an extended route into toll sums keyed by currency, so amounts in
        /// different currencies are never added together.
        /// </summary>
        delegate Dictionary<Currency, int> GetTollPriceOfExtendedRoute(ExtendedRoute extRoute);
        /// <summary>
        /// Wraps one toll-summing delegate so it can be held in a field and invoked through
        /// `Callback`. The four instances below each read the toll from a different part of the
        /// route response.
        /// </summary>
        class TollPriceDictionary
        {            
            public TollPriceDictionary(GetTollPriceOfExtendedRoute cb) { _cb = cb; }
            GetTollPriceOfExtendedRoute _cb;
            public GetTollPriceOfExtendedRoute Callback { get { return _cb; } }
        }
        /// <summary>
        /// Sums each country's per-type toll prices, starting at index 2, so the first two entries
        /// are skipped. Example: EUR prices [3, 4, 10, 5] add 15 to EUR.
        /// </summary>
        TollPriceDictionary tpd_wrappedPerTypeTollPrice = new TollPriceDictionary(delegate(ExtendedRoute extRoute)
        {
            Dictionary<Currency, int> dictTotalToll = new Dictionary<Currency, int>();
            // A route without country infos yields an empty dictionary instead of an error.
            if (extRoute.wrappedCountryInfos != null)
            {
                foreach (CountryInfo ci in extRoute.wrappedCountryInfos)
                {
                    int price = 0;
                    // Arrays with two or fewer elements add 0.
                    for (int i = 2; i < ci.wrappedPerTypeTollPrice.Length; i++)
                        price += ci.wrappedPerTypeTollPrice[i];
                    // The first country with a currency creates that key, and later ones add to
                    // it. Example: EUR 10, CHF 20, EUR 15 gives {EUR: 25, CHF: 20}.
                    if (dictTotalToll.ContainsKey(ci.currency))
                        dictTotalToll[ci.currency] += price;
                    else
                        dictTotalToll.Add(ci.currency, price);
                }
            }
            return dictTotalToll;
        });

        /// <summary>
        /// Ignores country infos and instead adds every single cost in every part toll cost,
        /// grouped by its own currency.
        /// </summary>
        TollPriceDictionary tpd_wrappedCosts = new TollPriceDictionary(delegate (ExtendedRoute extRoute)
        {
            Dictionary<Currency, int> dictTotalToll = new Dictionary<Currency, int>();
            // A missing part list gives an empty result.
            if (extRoute.wrappedPartTollCosts != null)
            {
                foreach (PartTollCosts ptc in extRoute.wrappedPartTollCosts)
                {
                    foreach (TollCost tc in ptc.wrappedCosts)
                    {
                        int price = tc.cost;
                        if (dictTotalToll.ContainsKey(tc.currency))
                            dictTotalToll[tc.currency] += price;
                        else
                            dictTotalToll.Add(tc.currency, price);
                    }
                }
            }
            return dictTotalToll;
        });

        /// <summary>
        /// Uses one prepared total per country, `tollTotals.cost`, and groups it by the country's
        /// currency rather than summing detail entries.
        /// </summary>
        TollPriceDictionary tpd_tollTotals = new TollPriceDictionary(delegate(ExtendedRoute extRoute)
        {
            Dictionary<Currency, int> dictTotalToll = new Dictionary<Currency, int>();
            if (extRoute.wrappedCountryInfos != null)
            {
                foreach (CountryInfo ci in extRoute.wrappedCountryInfos)
                {
                    int price = ci.tollTotals.cost;
                    Currency currency = ci.currency;
                    if (dictTotalToll.ContainsKey(currency))
                        dictTotalToll[currency] += price;
                    else
                        dictTotalToll.Add(currency, price);
                }
            }
            return dictTotalToll;
        });

        /// <summary>
        /// Adds the `tollPrice` of every toll cost info for each country, so the result can be set
        /// against the other three sums.
        /// </summary>
        TollPriceDictionary tpd_wrappedTollCostInfos = new TollPriceDictionary(delegate (ExtendedRoute extRoute)
        {
            Dictionary<Currency, int> dictTotalToll = new Dictionary<Currency, int>();
            if (extRoute.wrappedCountryInfos != null)
            {
                foreach (CountryInfo ci in extRoute.wrappedCountryInfos)
                {
                    // Enumerable.Sum over an empty array gives 0, so that country still gets a key
                    // with value 0.
                    int price = ci.wrappedTollCostInfos.Sum(tci => tci.tollPrice);
                    Currency currency = ci.currency;
                    if (dictTotalToll.ContainsKey(currency))
                        dictTotalToll[currency] += price;
                    else
                        dictTotalToll.Add(currency, price);
                }
            }
            return dictTotalToll;
        });
        #endregion

        #region used Callbacks
        /// <summary>
        /// Maps one route list segment to tooltip text. Which delegate is chosen decides what the
        /// segment tooltips show.
        /// </summary>
        delegate string GetSegmentTooltip(RouteListSegment segment);
        /// <summary>
        /// Shows only the segment's country code.
        /// </summary>
        GetSegmentTooltip tooltipByCountryCode = delegate(RouteListSegment segment)
        {
            return segment.countryCode;
        };
        /// <summary>
        /// Builds one line per attribute and joins them with CRLF, so the tooltip shows a
        /// multi-line list.
        /// </summary>
        GetSegmentTooltip tooltipBySegment = delegate (RouteListSegment segment)
        {
            List<string> tooltip = new List<string>();
            tooltip.Add("accDist=" + segment.accDist.ToString());
            tooltip.Add("accTime = " + segment.accTime.ToString());
            // The null-conditional operator leaves the value empty when `normSpeed` is null,
            // giving "normSpeed = " instead of an exception.
            tooltip.Add("normSpeed = " + segment.normSpeed?.ToString());
            tooltip.Add("vCalc = " + segment.vCalc.ToString());
            tooltip.Add("vNorm = " + segment.vNorm.ToString());
            // Speed limits appear as condition=velocity pairs joined by semicolons, for example
            // "a=80;b=60". The line is left out when there is no speed limit object.
            if (segment.speedLimits != null) tooltip.Add("speedLimits = " + string.Join(";", segment.speedLimits.wrappedSpeedLimit.Select(l=>l.condition+"="+ l.limitVelocity.ToString())));
            // All segment attribute lines are skipped when the segment has no attributes.
            if (segment.segmentAttr != null)
            {
                if (segment.segmentAttr.additionalInfo != null)
                    tooltip.Add("additionalInfo = " + segment.segmentAttr.additionalInfo);
                if (segment.segmentAttr.additionalRE != null)
                    tooltip.Add("additionalRE = " + segment.segmentAttr.additionalRE);
                if (segment.segmentAttr.lowEmissionZoneType != null)
                    tooltip.Add("lowEmissionZoneType = " + segment.segmentAttr.lowEmissionZoneType);
                // Gathers only the boolean attributes that are true.
                List<string> flags = new List<string>();
                if (segment.segmentAttr.hasExtraToll) flags.Add("hasExtraToll");
                if (segment.segmentAttr.hasNamedToll) flags.Add("hasNamedToll");
                if (segment.segmentAttr.hasSeparator) flags.Add("hasSeparator");
                if (segment.segmentAttr.hasTollCar) flags.Add("hasTollCar");
                if (segment.segmentAttr.hasTollTruck) flags.Add("hasTollTruck");
                if (segment.segmentAttr.hasVignetteCar) flags.Add("hasVignetteCar");
                if (segment.segmentAttr.hasVignetteTruck) flags.Add("hasVignetteTruck");
                if (segment.segmentAttr.isBlockedCar) flags.Add("isBlockedCar");
                if (segment.segmentAttr.isBlockedTruck) flags.Add("isBlockedTruck");
                if (segment.segmentAttr.isFerry) flags.Add("isFerry");
                if (segment.segmentAttr.isPedestrianZone) flags.Add("isPedestrianZone");
                if (segment.segmentAttr.isPiggyback) flags.Add("isPiggyback");
                // The flags line appears only when at least one flag is set, for example
                // "flags=hasTollTruck,isFerry".
                if (flags.Count > 0) tooltip.Add("flags=" + string.Join(",",flags));
            }

            return string.Join("\r\n", tooltip.ToArray());
        };
        /// <summary>
        /// Shows the numeric network class and its enum name. For a value with no defined name,
        /// Enum.GetName returns null and only the number and a trailing space remain.
        /// </summary>
        GetSegmentTooltip tooltipByNetworkClass = delegate (RouteListSegment segment)
        {
            return segment.nC.ToString() + " " + Enum.GetName(typeof(NetworkClass), segment.nC);
        };
        #endregion

        private IContainer components = null;

        /// <summary>
        /// Order matters here: controls must exist before their values are set, and the caller
        /// context properties must exist before `cc` is built from them.
        /// </summary>
        public Form1()
        {

            // Creates all designer controls. Every access to a tbx, cbo, lbx or chart control
            // below depends on this call.
            InitializeComponent();

            // ServicePointManager is process-wide, so this handler affects every HTTPS connection
            // of the application. It accepts a server certificate only when there are no SSL
            // policy errors. Each new Form1 adds one more handler.
            ServicePointManager.ServerCertificateValidationCallback +=
                        delegate (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                        {
                            return sslPolicyErrors == SslPolicyErrors.None;
                        };

            // Only the UI culture is switched to en-US, which affects resource lookup. The number
            // formatting used by the ToString calls below still follows CurrentCulture.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");

            // fill iso3166 dictionary
            fillIso3166();

            // Shows the snippet text that `ccpXmlSnippet` was already built from.
            tbxXMLSnippet.Text = Settings.Default.XMLSNIPPET;

            tbxServiceMap.Text = Settings.Default.UrlMap;
            tbxServiceLocate.Text = Settings.Default.UrlLocate;
            tbxServiceRoute.Text = Settings.Default.UrlRoute;

            // The list holds enum names as strings, so the stored setting selects an entry only if
            // it exactly matches one of those names.
            foreach (CoordFormat cf in Enum.GetValues(typeof(CoordFormat)))
            {
                lbxCoordFormat.Items.Add(cf.ToString());
            }
            lbxCoordFormat.SelectedItem = Settings.Default.COORDFORMAT;

            // Both start and destination combo boxes get the same LinkType names and are
            // preselected from separate settings.
            foreach (LinkType lt in Enum.GetValues(typeof(LinkType)))
            {
                cboLinkTypeStart.Items.Add(lt.ToString());
                cboLinkTypeDest.Items.Add(lt.ToString());
            }
            cboLinkTypeStart.SelectedItem = Settings.Default.LinkType_START;
            cboLinkTypeDest.SelectedItem = Settings.Default.LinkType_DESTINATION;

            // Cleared first so that any items set in the designer are not duplicated.
            cboDetailLevel.Items.Clear();
            foreach (String n in Enum.GetNames(typeof(DetailLevel)))
            {
                cboDetailLevel.Items.Add(n);
            }
            cboDetailLevel.SelectedItem = Settings.Default.DetailLevel;

            // Each tour point is given one coordinate whose PlainPoint is already allocated, so
            // `wrappedCoords[0].point` exists before any coordinates are written.
            wpdStart = new TourPointDesc() { wrappedCoords = new XServer.Point[] { new XServer.Point() { point = new PlainPoint() } } };
            wpdDestination = new TourPointDesc() { wrappedCoords = new XServer.Point[] { new XServer.Point() { point = new PlainPoint() } } };


            // Profile and coordinate format start empty. The response geometry property asks for
            // both WKB and WKT.
            ccpProfile = new CallerContextProperty("Profile", "");
            ccpCoordFormat = new CallerContextProperty("CoordFormat", "");
            ccpResponseGeometry = new CallerContextProperty("ResponseGeometry", "WKB,WKT");
            

            // Four properties make up the caller context: profile, coordinate format, response
            // geometry and XML snippet.
            cc = new CallerContext() { wrappedProperties = new CallerContextProperty[] {ccpProfile, ccpCoordFormat, ccpResponseGeometry, ccpXmlSnippet} };

            tbxAVOID_FERRIES.Text = Settings.Default.AVOID_FERRIES;
            tbxAVOID_HIGHWAYS.Text = Settings.Default.AVOID_HIGHWAYS;
            tbxAVOID_RAMPS.Text = Settings.Default.AVOID_RAMPS;
            tbxAVOID_RESIDENTS_ONLY.Text = Settings.Default.AVOID_RESIDENTS_ONLY;
            tbxAVOID_TOLLROADS.Text = Settings.Default.AVOID_TOLLROADS;
            tbxAVOID_URBAN_AREAS.Text = Settings.Default.AVOID_URBAN_AREAS;
            tbxAVOID_VIGNETTEROADS.Text = Settings.Default.AVOID_VIGNETTEROADS;
            tbxAVOID_LOW_EMISSION_ZONES.Text = Settings.Default.AVOID_LOW_EMISSION_ZONES;
            tbxAVOID_NATIONALNAMEDTOLL_ROADS.Text = Settings.Default.AVOID_NATIONALNAMEDTOLL_ROADS;
            tbxCOST_OF_SEGMENT_VIOLATIONS.Text = Settings.Default.COST_OF_SEGMENT_VIOLATIONS;
            tbxALLOW_SEGMENT_VIOLATIONS.Text = Settings.Default.ALLOW_SEGMENT_VIOLATIONS;
            tbxOptimization.Text = Settings.Default.OPTIMIZATION;
            tbxSPEEDPROFILE.Text = Settings.Default.SPEED_PROFILE;
            tbxEXCLUDE_COUNTRIES.Text = Settings.Default.EXCLUDE_COUNTRIES;
            tbxROUTING_COUNTRIES.Text = Settings.Default.ROUTING_COUNTRIES;
            tbxREQUEST_VERSION.Text = Settings.Default.REQUEST_VERSION;
            tbxCOUNTRY_ENCODING.Text = Settings.Default.COUNTRY_ENCODING;
            tbxROADEDITOR_ATTRIBUTESET.Text = Settings.Default.ROADEDITOR_ATTRIBUTESET;
            tbxROADEDITOR_ADDITIONAL_OPTIONS.Text = Settings.Default.ROADEDITOR_ADDITIONAL_OPTIONS;
            tbxSTART_TIME_ROADEDITOR.Text = Settings.Default.START_TIME_ROADEDITOR;
            tbxLOW_EMISSION_ZONE_TYPE.Text = Settings.Default.LOW_EMISSION_ZONE_TYPE;
            tbxROUTE_LANGUAGE.Text = Settings.Default.ROUTE_LANGUAGE;
            tbxGEODATASOURCE_LAYER.Text = Settings.Default.GEODATASOURCE_LAYER;
            tbxENABLE_DYNAMIC.Text = Settings.Default.ENABLE_DYNAMIC;
            tbxDYNAMIC_PROFILE.Text = Settings.Default.DYNAMIC_PROFILE;
            tbxSTART_TIME.Text = Settings.Default.START_TIME;
            tbxIS_DESTTIME.Text = Settings.Default.IS_DESTTIME;
            tbxDYNAMIC_TIME_ON_STATICROUTE.Text = Settings.Default.DYNAMIC_TIME_ON_STATICROUTE;
            tbxRoutingRectangle.Text = Settings.Default.ROUTING_RECTANGLE;
            tbxDISTANCE_MEASURE.Text = Settings.Default.DISTANCE_MEASURE;
            tbxROADEDITOR_LAYERNAME.Text = Settings.Default.ROADEDITOR_LAYERNAME;
            tbxEXPERT_OPTIONS.Text = Settings.Default.EXPERT_OPTIONS;
            tbxGENERATE_EXTWAYPOINTS.Text = Settings.Default.GENERATE_EXTWAYPOINTS;
            tbxENABLE_ROADEDITOR.Text = Settings.Default.ENABLE_ROADEDITOR;
            

            // The exception path malus values are stored as numbers in the settings and converted
            // to text here.
            cbxSPEED_INFOS.Checked = Settings.Default.SPEED_INFOS;
            tbxStreet.Text = Settings.Default.ExceptionPath_Street;
            tbxBinaryPathDescriptionIn.Text = Settings.Default.ExceptionPath_BinaryPathDescription;
            tbxExtSegments.Text = Settings.Default.ExceptionPath_ExtSegments;
            tbxAbsMalus.Text = Settings.Default.ExceptionPath_AbsMalus.ToString();
            tbxRelMalus.Text = Settings.Default.ExceptionPath_RelMalus.ToString();

            tbxVP_AXLE_WEIGHT.Text = Settings.Default.vp_AXLE_WEIGTH;
            tbxVP_CYLINDER_CAPACITY.Text = Settings.Default.vp_CYLINDER_CAPACITY;
            tbxVP_EMISSION_CLASS.Text = Settings.Default.vp_EMISSION_CLASS;
            tbxVP_FUEL_TYPE.Text = Settings.Default.vp_FUEL_TYPE;
            tbxVP_HEIGHT.Text = Settings.Default.vp_HEIGHT;
            tbxVP_LENGTH.Text = Settings.Default.vp_LENGTH;
            tbxVP_NUMBER_OF_AXLES.Text = Settings.Default.vp_NUMBER_OF_AXLES;
            tbxVP_NUMBER_OF_PASSENGERS.Text = Settings.Default.vp_NUMBER_OF_PASSENGERS;
            tbxVP_TOTAL_WEIGHT.Text = Settings.Default.vp_TOTAL_WEIGHT;
            tbxVP_TRAILER_HAS_BREAKS.Text = Settings.Default.vp_TRAILER_HAS_BREAKS;
            tbxVP_TRAILER_WEIGHt.Text = Settings.Default.vp_TRAILER_WEIGHT;
            tbxVP_TYPE.Text = Settings.Default.vp_TYPE;
            tbxVP_WIDTH.Text = Settings.Default.vp_WIDTH;
            tbxVP_EMPTY_WEIGHT.Text = Settings.Default.vp_EMPTY_WEIGHT;
            tbxVP_EMISSION_TECHNOLOGY.Text = Settings.Default.vp_EMISSION_TECHNOLOGY;
            tbxVP_LOAD_WEIGHT.Text = Settings.Default.vp_LOAD_WEIGHT;
            tbxVP_AVERAGE_FUEL_CONSUMPTION.Text = Settings.Default.vp_AVERAGE_FUEL_CONSUMPTION;
            tbxVP_BIO_FUEL_RATIO.Text = Settings.Default.vp_BIO_FUEL_RATIO;
            tbxVP_PARTICLE_FILTER_TYPE.Text = Settings.Default.vp_PARTICLE_FILTER_TYPE;
            tbxVP_HEIGHT_ABOVE_FRONT_AXLE.Text = Settings.Default.vp_HEIGHT_ABOVE_FRONT_AXLE;
            tbxVP_PARTICLE_REDUCTION_CLASS.Text = Settings.Default.vp_PARTICLE_REDUCTION_CLASS;
            tbxVP_YEAR_OF_MANUFACTURE.Text = Settings.Default.vp_YEAR_OF_MANUFACTURE;
            tbxVP_TUNNEL_RESTRICTION.Text = Settings.Default.vp_TUNNEL_RESTRICTION;
            

            tbxStartX.Text = Settings.Default.x1.ToString();
            tbxStartY.Text = Settings.Default.y1.ToString();
            tbxDestX.Text = Settings.Default.x2.ToString();
            tbxDestY.Text = Settings.Default.y2.ToString();
            tbxStartHeading.Text = Settings.Default.WaypointStartHeading;
            tbxDestHeading.Text = Settings.Default.WaypointDestinationHeading;
            tbxProfileRoute.Text = Settings.Default.ProfileRoute;
            tbxProfileMap.Text = Settings.Default.ProfileMap;
            tbxProfileLocate.Text = Settings.Default.ProfileLocate;
            tbxFuzzyRadius.Text = Settings.Default.ViaRadius.ToString();
            tbxViaX.Text = Settings.Default.ViaX.ToString();
            tbxViaY.Text = Settings.Default.ViaY.ToString();
            tbxBoundingRectanglesC.Text = Settings.Default.BoundingRectanglesC.ToString();
            tbxBoundingRectanglesOffset.Text = Settings.Default.BoundingRectanglesOffset.ToString();
            tbxManoeuvreGroupsRatio.Text = Settings.Default.ManoeuvreGroup_Ratio;

            // Requests nearly every result list part. For the flags that have a `Specified`
            // companion, XmlSerializer writes the value only when `Specified` is true, which is
            // why both are set.
            rlo = new ResultListOptions()
            {
                binaryPathDesc = true,
                nodes = true,
                polygon = true,
                segments = true,
                texts = true,
                manoeuvres = true,
                segmentAttributes = true,
                extSegments = true,
                utcOffsetsSpecified = true,                
                utcOffsets = true,
                featureDescriptionsSpecified = true,
                featureDescriptions = true,
            };
            // Speed limits are requested only when the check box is on. Otherwise
            // `speedLimitsSpecified` is false, so XmlSerializer leaves the element out of the
            // request whatever `speedLimits` holds.
            if (cbxSPEED_INFOS.Checked)
            {
                rlo.speedLimits = true;
                rlo.speedLimitsSpecified = true;
            }
            else
            {
                rlo.speedLimitsSpecified = false;
            }
            // This check box state is read from settings only once, so toggling the check box
            // later does not change `rlo` here.
            radCalcExtRoute.Checked = Settings.Default.ExtendedRoute;

            cbxRetour.Checked = Settings.Default.RETOUR;
            cbxDisplayRoadeditorLayer.Checked = Settings.Default.DisplayRoadEditorLayer;


            countryInfoVehicleOptions = new CountryInfoVehicleOptions();
            tbxCostsDistance.Text = Settings.Default.CostsDistance;
            tbxCostsPeriod.Text = Settings.Default.CostsPeriod;
            // An unset toll date equals `default(DateTime)`. Comparing the string forms shows an
            // empty box in that case instead of the default date.
            tbxTolldate.Text = Settings.Default.Tolldate.ToString() == new DateTime().ToString() ? "" : Settings.Default.Tolldate.ToString();

            foreach (MyResultListOptions r in Enum.GetValues(typeof(MyResultListOptions)))
            {
                lbxResultListOptions.Items.Add(r);
            }
            // Selects the first enum value so that a result list option is always selected at
            // start.
            lbxResultListOptions.SelectedIndex = 0;

            

            // No initial selection is made for the HBEFA version, unlike the emission level below,
            // which starts at index 0.
            foreach (HBEFAVersion hv in Enum.GetValues(typeof(HBEFAVersion))) cboHBEFAVersion.Items.Add(hv);

            foreach (EmissionLevel el in Enum.GetValues(typeof(EmissionLevel))) cboEmissionLevel.Items.Add(el);
            cboEmissionLevel.SelectedIndex = 0;
                        
            cbxUseMapControl.Checked = Settings.Default.Business_UseNetControl;

            tbxActualFuelConsumptionForThisRoute.Text = Settings.Default.CEN_ActualFuelConsumptionForThisRoute;
            tbxFleetSpecificAverageFuelConsumption.Text = Settings.Default.CEN_FleetSpecificAverageFuelConsumption;
            tbxRouteSpecificAverageFuelConsumption.Text = Settings.Default.CEN_RouteSpecificAverageFuelConsumptionFor;

            foreach (CENVersion cv in Enum.GetValues(typeof(CENVersion))) lbxCENVersion.Items.Add(cv);
            lbxCENVersion.SelectedIndex = 0;

            // The texts grid gets two columns, index and text.
            dgvTexts.ColumnCount = 2;
            dgvTexts.Columns[0].Name = "index";
            dgvTexts.Columns[1].Name = "text";

            // An empty stored username falls back to a fixed literal, and an empty stored password
            // falls back to the token from the environment variable. The same rule applies to the
            // map, route and locate services.
            tbxUsernameMap.Text = Settings.Default.xmap_username != "" ? Settings.Default.xmap_username : "xtok";
            tbxPasswordMap.Text = Settings.Default.xmap_password != "" ? Settings.Default.xmap_password : getToken();
            tbxUsernameRoute.Text = Settings.Default.xroute_username != "" ? Settings.Default.xroute_username : "xtok";
            tbxPasswordRoute.Text = Settings.Default.xroute_password != "" ? Settings.Default.xroute_password : getToken();
            tbxUsernameLocate.Text = Settings.Default.xlocate_username != "" ? Settings.Default.xlocate_username : "xtok";
            tbxPasswordLocate.Text = Settings.Default.xlocate_password != "" ? Settings.Default.xlocate_password : getToken();

            tbxCountryStart.Text = Settings.Default.CountryStart;
            tbxAddressStart.Text = Settings.Default.AddressStart;
            tbxCountryVia.Text = Settings.Default.CountryVia;
            tbxAddressVia.Text = Settings.Default.AddressVia;
            tbxCountryDestination.Text = Settings.Default.CountryDestination;
            tbxAddressDestination.Text = Settings.Default.AddressDestination;

            // Styles the pie charts before the form is shown.
            initDiagrams();
            storyboard.Children.Add(animation);
            // Binds the dash animation to the StrokeDashOffset of a WPF Line through an
            // attached-property path.
            Storyboard.SetTargetProperty(animation, new PropertyPath("(Line.StrokeDashOffset)"));
            tbxEmissionsToString.Text = Settings.Default.EmissionsToString;
            
            // Both JSON editors get the same setup: highlighting, a folding strategy, smart
            // indentation and live refolding.
            foreach (TextEditorControl tec in new TextEditorControl[] { tecRequest, tecResponse })
            {  
                tec.SetHighlighting("JSON");
                tec.Text = "";
                tec.HorizontalScroll.Visible = true;              
                tec.Document.FoldingManager.FoldingStrategy = new XServer.Tools.JsonFoldingStrategy();
                tec.TextEditorProperties.EnableFolding = true;
                // Computes the initial folds of the empty document.
                tec.Document.FoldingManager.UpdateFoldings(null, null);
                tec.TextEditorProperties.IndentStyle = IndentStyle.Smart;
                // Folds are recomputed after every document change. Since C# 5 a foreach variable
                // is new in each iteration, so each handler refolds its own editor.
                tec.Document.DocumentChanged += (s, e) => tec.Document.FoldingManager.UpdateFoldings(null, null);
            }

        }
        #region Diagramm
        /// <summary>
        /// The distance chart is switched to 3D and every one of its series is drawn as a pie. The
        /// period chart only gets 3D enabled, so its series keep the chart type set elsewhere.
        /// </summary>
        public void initDiagrams()
        {
            //Distances
            chartPieDistances.ChartAreas[0].Area3DStyle.Enable3D = true;
            //set diagram style
            foreach (Series S in chartPieDistances.Series)
            {
                //PIE
                S.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            }
            //Periods
            chartPiePeriods.ChartAreas[0].Area3DStyle.Enable3D = true;
            
        }
        #endregion

    }
}
