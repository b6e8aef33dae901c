using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TextEditorControl = ICSharpCode.TextEditor.TextEditorControl;

namespace xRouteToll
{
    partial class Form1
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support. The form is one tab control: pages of labelled
        /// inputs first, then the result pages. The inputs sit in tables of label/input pairs,
        /// two pairs per row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flpTop = new FlowLayoutPanel();
            this.tabMain = new TabControl();
            this.SuspendLayout();
            // 
            // flpTop: the action button and the kind of calculation
            // 
            this.flpTop.AutoSize = true;
            this.flpTop.Dock = DockStyle.Top;
            this.flpTop.Controls.Add(this.btnAction = new Button { Text = "Calculate", AutoSize = true });
            this.flpTop.Controls.Add(this.radCalcRoute = new RadioButton { Text = "calculateRoute", AutoSize = true, Checked = true });
            this.flpTop.Controls.Add(this.radCalcExtRoute = new RadioButton { Text = "calculateExtendedRoute", AutoSize = true });
            this.flpTop.Controls.Add(this.radCalcTour = new RadioButton { Text = "calculateTour", AutoSize = true });
            // 
            // tabMain
            // 
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Multiline = true;
            // 
            // tpServices
            // 
            var table = AddFieldPage(this.tpServices = new TabPage(), "Services and credentials");
            AddField(table, "xRoute URL", Sized(this.tbxServiceRoute = new TextBox(), 360, 20));
            AddField(table, "xRoute profile", this.tbxProfileRoute = new TextBox());
            AddField(table, "xRoute user", this.tbxUsernameRoute = new TextBox());
            AddField(table, "xRoute password", this.tbxPasswordRoute = new TextBox());
            AddField(table, "xLocate URL", Sized(this.tbxServiceLocate = new TextBox(), 360, 20));
            AddField(table, "xLocate profile", this.tbxProfileLocate = new TextBox());
            AddField(table, "xLocate user", this.tbxUsernameLocate = new TextBox());
            AddField(table, "xLocate password", this.tbxPasswordLocate = new TextBox());
            AddField(table, "xMap URL", Sized(this.tbxServiceMap = new TextBox(), 360, 20));
            AddField(table, "xMap profile", this.tbxProfileMap = new TextBox());
            AddField(table, "xMap user", this.tbxUsernameMap = new TextBox());
            AddField(table, "xMap password", this.tbxPasswordMap = new TextBox());
            AddField(table, "Client timeout [ms]", this.tbxClientTimeout = new TextBox());
            AddField(table, "CallerContext log1", this.tbxCallerContext_Log1_Guid = new TextBox { ReadOnly = true });
            AddField(table, "CoordFormat", Sized(this.lbxCoordFormat = new ListBox(), 220, 80));
            AddField(table, "Use map control", this.cbxUseMapControl = new CheckBox());
            AddField(table, "Profile XML snippet", Multiline(this.tbxXMLSnippet = new TextBox()));
            // 
            // tpWaypointsAndGeocoding
            // 
            table = AddFieldPage(this.tpWaypointsAndGeocoding = new TabPage(), "Waypoints and geocoding");
            AddField(table, this.labStart = new Label { Text = "Start x (click: swap)" }, this.tbxStartX = new TextBox());
            AddField(table, "Start y", this.tbxStartY = new TextBox());
            AddField(table, "Start heading", this.tbxStartHeading = new TextBox());
            AddField(table, "Start link type", Choice(this.cboLinkTypeStart = new ComboBox()));
            AddField(table, this.labDest = new Label { Text = "Destination x (click: swap)" }, this.tbxDestX = new TextBox());
            AddField(table, "Destination y", this.tbxDestY = new TextBox());
            AddField(table, "Destination heading", this.tbxDestHeading = new TextBox());
            AddField(table, "Destination link type", Choice(this.cboLinkTypeDest = new ComboBox()));
            AddField(table, "Via x", this.tbxViaX = new TextBox());
            AddField(table, "Via y", this.tbxViaY = new TextBox());
            AddField(table, "Via fuzzy radius", this.tbxFuzzyRadius = new TextBox());
            AddField(table, "Ferry (combined transport id)", this.tbxFerryId = new TextBox());
            AddField(table, "Retour", this.cbxRetour = new CheckBox());
            AddField(table, "Geocode the addresses", this.btnGeocode = new Button { Text = "Geocode" });
            AddField(table, "Start address", this.tbxAddressStart = new TextBox());
            AddField(table, "Start country", this.tbxCountryStart = new TextBox());
            AddField(table, "Via address", this.tbxAddressVia = new TextBox());
            AddField(table, "Via country", this.tbxCountryVia = new TextBox());
            AddField(table, "Destination address", this.tbxAddressDestination = new TextBox());
            AddField(table, "Destination country", this.tbxCountryDestination = new TextBox());
            AddField(table, "Start addresses", Sized(this.lbxResultAddressStart = new ListBox(), 460, 120));
            AddField(table, "Start results", Grid(this.dgvWaypointStart = new DataGridView()));
            AddField(table, "Via addresses", Sized(this.lbxResultAddressVia = new ListBox(), 460, 120));
            AddField(table, "Via results", Grid(this.dgvWaypointVVia = new DataGridView()));
            AddField(table, "Destination addresses", Sized(this.lbxResultAddressDestination = new ListBox(), 460, 120));
            AddField(table, "Destination results", Grid(this.dgvWaypointDestination = new DataGridView()));
            // 
            // tpRoutingOptions
            // 
            table = AddFieldPage(this.tpRoutingOptions = new TabPage(), "Routing options");
            AddField(table, "AVOID_FERRIES", this.tbxAVOID_FERRIES = new TextBox());
            AddField(table, "AVOID_HIGHWAYS", this.tbxAVOID_HIGHWAYS = new TextBox());
            AddField(table, "AVOID_RAMPS", this.tbxAVOID_RAMPS = new TextBox());
            AddField(table, "AVOID_RESIDENTS_ONLY", this.tbxAVOID_RESIDENTS_ONLY = new TextBox());
            AddField(table, "AVOID_TOLLROADS", this.tbxAVOID_TOLLROADS = new TextBox());
            AddField(table, "AVOID_URBAN_AREAS", this.tbxAVOID_URBAN_AREAS = new TextBox());
            AddField(table, "AVOID_VIGNETTEROADS", this.tbxAVOID_VIGNETTEROADS = new TextBox());
            AddField(table, "AVOID_LOW_EMISSION_ZONES", this.tbxAVOID_LOW_EMISSION_ZONES = new TextBox());
            AddField(table, "AVOID_NATIONALNAMEDTOLL_ROADS", this.tbxAVOID_NATIONALNAMEDTOLL_ROADS = new TextBox());
            AddField(table, "ALLOW_SEGMENT_VIOLATIONS", this.tbxALLOW_SEGMENT_VIOLATIONS = new TextBox());
            AddField(table, "COST_OF_SEGMENT_VIOLATIONS", this.tbxCOST_OF_SEGMENT_VIOLATIONS = new TextBox());
            AddField(table, "OPTIMIZATION", this.tbxOptimization = new TextBox());
            AddField(table, "SPEED_PROFILE", this.tbxSPEEDPROFILE = new TextBox());
            AddField(table, "EXCLUDE_COUNTRIES", this.tbxEXCLUDE_COUNTRIES = new TextBox());
            AddField(table, "ROUTING_COUNTRIES", this.tbxROUTING_COUNTRIES = new TextBox());
            AddField(table, "REQUEST_VERSION", this.tbxREQUEST_VERSION = new TextBox());
            AddField(table, "COUNTRY_ENCODING", this.tbxCOUNTRY_ENCODING = new TextBox());
            AddField(table, "ROUTE_LANGUAGE", this.tbxROUTE_LANGUAGE = new TextBox());
            AddField(table, "ENABLE_DYNAMIC", this.tbxENABLE_DYNAMIC = new TextBox());
            AddField(table, "DYNAMIC_PROFILE", this.tbxDYNAMIC_PROFILE = new TextBox());
            AddField(table, this.labSTART_TIME = new Label { Text = "START_TIME (click: now)" }, this.tbxSTART_TIME = new TextBox());
            AddField(table, "IS_DESTTIME", this.tbxIS_DESTTIME = new TextBox());
            AddField(table, "DYNAMIC_TIME_ON_STATICROUTE", this.tbxDYNAMIC_TIME_ON_STATICROUTE = new TextBox());
            AddField(table, "START_TIME_ROADEDITOR", this.tbxSTART_TIME_ROADEDITOR = new TextBox());
            AddField(table, "ROADEDITOR_ATTRIBUTESET", this.tbxROADEDITOR_ATTRIBUTESET = new TextBox());
            AddField(table, "ROADEDITOR_ADDITIONAL_OPTIONS", this.tbxROADEDITOR_ADDITIONAL_OPTIONS = new TextBox());
            AddField(table, "LOW_EMISSION_ZONE_TYPE", this.tbxLOW_EMISSION_ZONE_TYPE = new TextBox());
            AddField(table, "ROUTING_RECTANGLE", this.tbxRoutingRectangle = new TextBox());
            AddField(table, "DISTANCE_MEASURE", this.tbxDISTANCE_MEASURE = new TextBox());
            AddField(table, "ROADEDITOR_LAYERNAME", this.tbxROADEDITOR_LAYERNAME = new TextBox());
            AddField(table, "GENERATE_EXTWAYPOINTS", this.tbxGENERATE_EXTWAYPOINTS = new TextBox());
            AddField(table, "EXPERT_OPTIONS", this.tbxEXPERT_OPTIONS = new TextBox());
            AddField(table, "ENABLE_ROADEDITOR", this.tbxENABLE_ROADEDITOR = new TextBox());
            AddField(table, "GEODATASOURCE_LAYER", this.tbxGEODATASOURCE_LAYER = new TextBox());
            AddField(table, "SPEED_INFOS", this.cbxSPEED_INFOS = new CheckBox());
            AddField(table, "Map: GEODATASOURCE_LAYER", this.cbxGEODATASOURCE_LAYER = new CheckBox());
            AddField(table, "Map: ROADEDITOR_LAYERNAME", this.cbxDisplayRoadeditorLayer = new CheckBox());
            // 
            // tpVehicleOptions
            // 
            table = AddFieldPage(this.tpVehicleOptions = new TabPage(), "Vehicle options");
            AddField(table, "AXLE_WEIGHT", this.tbxVP_AXLE_WEIGHT = new TextBox());
            AddField(table, "CYLINDER_CAPACITY", this.tbxVP_CYLINDER_CAPACITY = new TextBox());
            AddField(table, "EMISSION_CLASS", this.tbxVP_EMISSION_CLASS = new TextBox());
            AddField(table, "FUEL_TYPE", this.tbxVP_FUEL_TYPE = new TextBox());
            AddField(table, "HEIGHT", this.tbxVP_HEIGHT = new TextBox());
            AddField(table, "LENGTH", this.tbxVP_LENGTH = new TextBox());
            AddField(table, "NUMBER_OF_AXLES", this.tbxVP_NUMBER_OF_AXLES = new TextBox());
            AddField(table, "NUMBER_OF_PASSENGERS", this.tbxVP_NUMBER_OF_PASSENGERS = new TextBox());
            AddField(table, "TOTAL_WEIGHT", this.tbxVP_TOTAL_WEIGHT = new TextBox());
            AddField(table, "TRAILER_HAS_BREAKS", this.tbxVP_TRAILER_HAS_BREAKS = new TextBox());
            AddField(table, "TRAILER_WEIGHT", this.tbxVP_TRAILER_WEIGHt = new TextBox());
            AddField(table, "TYPE", this.tbxVP_TYPE = new TextBox());
            AddField(table, "WIDTH", this.tbxVP_WIDTH = new TextBox());
            AddField(table, "EMPTY_WEIGHT", this.tbxVP_EMPTY_WEIGHT = new TextBox());
            AddField(table, "EMISSION_TECHNOLOGY", this.tbxVP_EMISSION_TECHNOLOGY = new TextBox());
            AddField(table, "LOAD_WEIGHT", this.tbxVP_LOAD_WEIGHT = new TextBox());
            AddField(table, "AVERAGE_FUEL_CONSUMPTION", this.tbxVP_AVERAGE_FUEL_CONSUMPTION = new TextBox());
            AddField(table, "BIO_FUEL_RATIO", this.tbxVP_BIO_FUEL_RATIO = new TextBox());
            AddField(table, "PARTICLE_FILTER_TYPE", this.tbxVP_PARTICLE_FILTER_TYPE = new TextBox());
            AddField(table, "HEIGHT_ABOVE_FRONT_AXLE", this.tbxVP_HEIGHT_ABOVE_FRONT_AXLE = new TextBox());
            AddField(table, "PARTICLE_REDUCTION_CLASS", this.tbxVP_PARTICLE_REDUCTION_CLASS = new TextBox());
            AddField(table, "YEAR_OF_MANUFACTURE", this.tbxVP_YEAR_OF_MANUFACTURE = new TextBox());
            AddField(table, "TUNNEL_RESTRICTION", this.tbxVP_TUNNEL_RESTRICTION = new TextBox());
            // 
            // tpTollAndExceptionPath
            // 
            table = AddFieldPage(this.tpTollAndExceptionPath = new TabPage(), "Toll and exception path");
            AddField(table, "Toll date", this.tbxTolldate = new TextBox());
            AddField(table, "All euro", this.cbxAllEuro = new CheckBox());
            AddField(table, "Detailed toll costs", this.cbxDetailedTollCosts = new CheckBox());
            AddField(table, "Toll scenarios (a line each, name:value;...)", Multiline(this.tbxTollScenarios = new TextBox()));
            AddField(table, "Costs per distance (8 classes)", this.tbxCostsDistance = new TextBox());
            AddField(table, "Costs per period (8 classes)", this.tbxCostsPeriod = new TextBox());
            AddField(table, "Exception path nodes (iuCode,n,tID,xOff,yOff;...)", this.tbxNodes = new TextBox());
            AddField(table, "Exception path ext segments", this.tbxExtSegments = new TextBox());
            AddField(table, "Exception path street", this.tbxStreet = new TextBox());
            AddField(table, "Exception path binary path description", this.tbxBinaryPathDescriptionIn = new TextBox());
            AddField(table, "Intersecting line start x", this.tbxEPintersectingLineStartX = new TextBox());
            AddField(table, "Intersecting line start y", this.tbxEPintersectingLineStartY = new TextBox());
            AddField(table, "Intersecting line end x", this.tbxEPintersectingLineEndX = new TextBox());
            AddField(table, "Intersecting line end y", this.tbxEPintersectingLineEndY = new TextBox());
            AddField(table, "Absolute time malus", this.tbxAbsMalus = new TextBox());
            AddField(table, "Relative malus", this.tbxRelMalus = new TextBox());
            // 
            // tpResultOptions
            // 
            table = AddFieldPage(this.tpResultOptions = new TabPage(), "Result options");
            AddField(table, "Result list options", Sized(this.lbxResultListOptions = new ListBox { SelectionMode = SelectionMode.MultiExtended }, 220, 200));
            AddField(table, "Detail level", Choice(this.cboDetailLevel = new ComboBox()));
            AddField(table, "Bounding rectangles count", this.tbxBoundingRectanglesC = new TextBox());
            AddField(table, "Bounding rectangles offset", this.tbxBoundingRectanglesOffset = new TextBox());
            AddField(table, "Manoeuvre groups ratio", this.tbxManoeuvreGroupsRatio = new TextBox());
            AddField(table, "Emission level", Choice(this.cboEmissionLevel = new ComboBox()));
            AddField(table, "HBEFA version", Choice(this.cboHBEFAVersion = new ComboBox()));
            AddField(table, "CEN version", Sized(this.lbxCENVersion = new ListBox(), 220, 80));
            AddField(table, "Actual fuel consumption for this route", this.tbxActualFuelConsumptionForThisRoute = new TextBox());
            AddField(table, "Fleet specific average fuel consumption", this.tbxFleetSpecificAverageFuelConsumption = new TextBox());
            AddField(table, "Route specific average fuel consumption", this.tbxRouteSpecificAverageFuelConsumption = new TextBox());
            AddField(table, "Emissions", this.tbxEmissionsToString = new TextBox());
            AddField(table, "Filter: violations", this.cbxFilter_Violations = new CheckBox());
            AddField(table, "Filter: additional RE", this.cbxFilter_Additional_RE = new CheckBox());
            AddField(table, "Filter: feature descriptions", this.cbxFilter_FeatureDescriptions = new CheckBox());
            // 
            // tpSummary
            // 
            table = AddFieldPage(this.tpSummary = new TabPage(), "Summary");
            AddField(table, "Distance", this.tbxDistance = new TextBox());
            AddField(table, "Time", this.tbxTime = new TextBox());
            AddField(table, "Cost", this.tbxCost = new TextBox());
            AddField(table, "Countries", this.tbxCountries = new TextBox());
            AddField(table, "Toll distance", this.tbxTollDistance = new TextBox());
            AddField(table, "Segment violations", this.cbxTotalSegmentViolations = new CheckBox());
            AddField(table, "Departure", this.tbxDeparture = new TextBox());
            AddField(table, "Arrival", this.tbxArrival = new TextBox());
            AddField(table, "Ascent", this.tbxElevations_ASCENDING = new TextBox());
            AddField(table, "Descent", this.tbxElevations_DESCENDING = new TextBox());
            AddField(table, "Elevation delta", this.tbxElevations_DELTA = new TextBox());
            AddField(table, "Elevation max", this.tbxELEVATIONS_Max = new TextBox());
            AddField(table, "Elevation min", this.tbxELEVATIONS_Min = new TextBox());
            AddField(table, "Binary path description", Multiline(this.tbxBinaryPathDescription = new TextBox()));
            AddField(table, "Geometry WKB (base64)", Multiline(this.tbxResponseGeometryWKB = new TextBox()));
            AddField(table, "Geometry WKT", Multiline(this.tbxResponseGeometryWKT = new TextBox()));
            // 
            // tpCountries
            // 
            table = AddFieldPage(this.tpCountries = new TabPage(), "Countries");
            AddField(table, "Countries", Sized(this.lbxOutCountry = new ListBox(), 460, 120));
            AddField(table, "Toll cost infos", Grid(this.dgvTollCostInfo = new DataGridView()));
            AddField(table, "Part time", this.tbxPartTime = new TextBox());
            AddField(table, "Part distance", this.tbxPartDistance = new TextBox());
            AddField(table, "Part cost", this.tbxPartCost = new TextBox());
            AddField(table, "Part toll distance", this.tbxPartTollDistance = new TextBox());
            AddField(table, "Time [%]", this.tbxPercTime = new TextBox());
            AddField(table, "Distance [%]", this.tbxPercDistance = new TextBox());
            AddField(table, "Cost [%]", this.tbxPercCost = new TextBox());
            AddField(table, "Segment violations", this.cbxNationalSegmentViolations = new CheckBox());
            AddField(table, this.labPerTypeTollPrice = new Label { Text = "Price per type" }, Sized(this.lbx_PerTypeTollPrice = new ListBox(), 220, 120));
            AddField(table, "Toll distance per type", Sized(this.lbx_PerTypeTollDistance = new ListBox(), 220, 120));
            AddField(table, "Per network class", Grid(this.dgv_perNCRouteInfo = new DataGridView()));
            AddField(table, "Costs per network class", Grid(this.dgvOutputCosts = new DataGridView()));
            // 
            // tpTolls
            // 
            table = AddFieldPage(this.tpTolls = new TabPage(), "Tolls");
            AddField(table, "By toll cost infos", Sized(this.lbxToll_By_wrappedTollCostInfos = new ListBox { DisplayMember = "Value" }, 220, 100));
            AddField(table, "By per type toll price", Sized(this.lbxToll_By_wrappedPerTypeTollPrice = new ListBox { DisplayMember = "Value" }, 220, 100));
            AddField(table, "By part toll costs", Sized(this.lbxToll_By_wrappedCosts = new ListBox { DisplayMember = "Value" }, 220, 100));
            AddField(table, "By toll totals", Sized(this.lbxToll_By_tollTotals = new ListBox { DisplayMember = "Value" }, 220, 100));
            AddField(table, "Part toll costs", Sized(this.tvPartTollCost = new TreeView(), 460, 180));
            AddField(table, "Toll totals", Grid(this.dgvTollTotals = new DataGridView()));
            AddField(table, "By currency", Grid(this.dgvTollByCurrency = new DataGridView()));
            AddField(table, "By provider", Grid(this.dgvTollByProvider = new DataGridView()));
            AddField(table, "By street name", Grid(this.dgvTollByStreetname = new DataGridView()));
            // 
            // tpAggregates
            // 
            table = AddFieldPage(this.tpAggregates = new TabPage(), "Aggregates");
            AddField(table, "Special speed situations", Grid(this.dgvTunnel = new DataGridView()));
            AddField(table, "Network classes", Grid(this.dgvAggregateByNetworkClass = new DataGridView()));
            AddField(table, "Vignette car", Grid(this.dgvVignetteByCar = new DataGridView()));
            AddField(table, "Vignette truck", Grid(this.dgvVignetteByTruck = new DataGridView()));
            AddField(table, "Toll car", Grid(this.dgvHasTollCar = new DataGridView()));
            AddField(table, "Toll truck", Grid(this.dgvHasTollTruck = new DataGridView()));
            AddField(table, "Extra toll", Grid(this.dgvHasExtraToll = new DataGridView()));
            AddField(table, "Speed limits", Grid(this.dgvSpeedLimits = new DataGridView()));
            AddField(table, "Blocked car", Grid(this.dgvIsBlockedCar = new DataGridView()));
            AddField(table, "Blocked truck", Grid(this.dgvIsBlockedTruck = new DataGridView()));
            this.dgvFeatureDescriptions = new DataGridView();
            this.dgvFeatureDescriptions.Columns.Add(this.featureDescription = new DataGridViewTextBoxColumn { Name = "featureDescription", HeaderText = "featureDescription", DataPropertyName = "Group" });
            AddField(table, "Feature descriptions", Grid(this.dgvFeatureDescriptions));
            AddField(table, "vCalc", Grid(this.dgv_ByVCALC = new DataGridView()));
            AddField(table, "Street numbers", Grid(this.dgvAggregates_StreetNoPlusNC = new DataGridView()));
            AddField(table, "Emission zone types", Grid(this.dgvAggregates_ByEmissionZoneType = new DataGridView()));
            AddField(table, "Additional RE", Grid(this.dgvAdditional_RE = new DataGridView()));
            AddField(table, "Violations", Grid(this.dgvViolations = new DataGridView()));
            // 
            // tpCharts
            // 
            table = AddFieldPage(this.tpCharts = new TabPage(), "Charts");
            AddField(table, "Speed", NewChart(this.chartSpeed = new Chart(), SeriesChartType.Line));
            AddField(table, "Distance over time", NewChart(this.chartSpeedViaDistance = new Chart(), SeriesChartType.Line));
            AddField(table, "Speed over time", NewChart(this.chartSpeedViaSegment = new Chart(), SeriesChartType.Line));
            AddField(table, "Distances per country", NewChart(this.chartPieDistances = new Chart(), SeriesChartType.Pie));
            AddField(table, "Periods per country", NewChart(this.chartPiePeriods = new Chart(), SeriesChartType.Pie));
            AddField(table, "Time events", NewChart(this.chartGantt = new Chart(), SeriesChartType.RangeBar));
            this.chartGantt.Series[0].YValuesPerPoint = 2;
            // 
            // result pages with one grid or editor each
            // 
            AddPage(this.tpInputWaypoints = new TabPage(), "Input waypoints", Grid(this.dgvInputWaypoints = new DataGridView()));
            AddPage(this.tpSegments = new TabPage(), "Segments", Grid(this.dgvSegments = new DataGridView()));
            AddPage(this.tpWaypoints = new TabPage(), "Waypoints", Grid(this.dgvWaypoints = new DataGridView()));
            AddPage(this.tpNodes = new TabPage(), "Nodes", Grid(this.dgvNodes = new DataGridView()));
            AddPage(this.tpTexts = new TabPage(), "Texts", Grid(this.dgvTexts = new DataGridView()));
            AddPage(this.tpExtSegments = new TabPage(), "Ext segments", Grid(this.dgvExtSegments = new DataGridView()));
            this.dgvRouteListManoeuvre = new DataGridView();
            this.dgvRouteListManoeuvre.Columns.Add(this.locInfo = new DataGridViewTextBoxColumn { Name = "locInfo", HeaderText = "locInfo", DataPropertyName = "locInfoIdx" });
            AddPage(this.tpRouteListManoeuvre = new TabPage(), "Manoeuvres", Grid(this.dgvRouteListManoeuvre));
            AddPage(this.tpResponseGeometry = new TabPage(), "Geometry", Grid(this.dgvResponseGeometryPlain = new DataGridView()));
            AddPage(this.tpNMEA = new TabPage(), "NMEA", Grid(this.dgvNMEA = new DataGridView()));
            AddPage(this.tpCountryInfo = new TabPage(), "Country infos", Grid(this.dgvCountryInfo = new DataGridView()));
            AddPage(this.tpEmissions = new TabPage(), "Emissions", Grid(this.dgvEmissions = new DataGridView()));
            AddPage(this.tpEmissionsBySegment = new TabPage(), "Emissions by segment", Grid(this.dgvEmissionsBySegment = new DataGridView()));
            this.dgvCENEmissionScenarios = new DataGridView();
            this.dgvCENEmissionScenarios.Columns.AddRange(new DataGridViewColumn[] {
                this.cenValue = new DataGridViewTextBoxColumn { Name = "cenValue", HeaderText = "value" },
                this.vehicleSpecific = new DataGridViewTextBoxColumn { Name = "vehicleSpecific", HeaderText = "vehicleSpecific" },
                this.fleetSpecific = new DataGridViewTextBoxColumn { Name = "fleetSpecific", HeaderText = "fleetSpecific" },
                this.routeSpecific = new DataGridViewTextBoxColumn { Name = "routeSpecific", HeaderText = "routeSpecific" },
                this.actualFuelConsumption = new DataGridViewTextBoxColumn { Name = "actualFuelConsumption", HeaderText = "actualFuelConsumption" },
                this.basedOnHBEFA = new DataGridViewTextBoxColumn { Name = "basedOnHBEFA", HeaderText = "basedOnHBEFA" }});
            AddPage(this.tpCenEmission = new TabPage(), "CEN emissions", Grid(this.dgvCENEmissionScenarios));
            AddPage(this.tpCenBySegment = new TabPage(), "CEN emissions by segment", Grid(this.dgvCENEmissionScenariosBySegments = new DataGridView()));
            AddPage(this.tpHistory = new TabPage(), "History", Grid(this.dgvHistory = new DataGridView()));
            AddPage(this.tpRequest = new TabPage(), "Request", this.tecRequest = new TextEditorControl());
            AddPage(this.tpResponse = new TabPage(), "Response", this.tecResponse = new TextEditorControl());
            // 
            // handlers
            // 
            this.btnAction.Click += new System.EventHandler(this.btnAction_Click);
            this.btnGeocode.Click += new System.EventHandler(this.btnGeocode_Click);
            this.labStart.Click += new System.EventHandler(this.labStart_Click);
            this.labDest.Click += new System.EventHandler(this.labDest_Click);
            this.labSTART_TIME.Click += new System.EventHandler(this.labSTART_TIME_Click);
            this.tbxCostsDistance.TextChanged += new System.EventHandler(this.tbxCostsDistance_TextChanged);
            this.tbxCostsPeriod.TextChanged += new System.EventHandler(this.tbxCostsPeriod_TextChanged);
            this.lbxOutCountry.SelectedIndexChanged += new System.EventHandler(this.lbxOutCountry_SelectedIndexChanged);
            this.lbxResultAddressStart.SelectedIndexChanged += new System.EventHandler(this.lbxResultAddressStart_SelectedIndexChanged);
            this.lbxResultAddressVia.SelectedIndexChanged += new System.EventHandler(this.lbxResultAddressVia_SelectedIndexChanged);
            this.lbxResultAddressDestination.SelectedIndexChanged += new System.EventHandler(this.lbxResultAddressDestination_SelectedIndexChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1280, 800);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.flpTop);
            this.Name = "Form1";
            this.Text = "xRouteToll";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Adds a page to the tab control and returns its table of label/input pairs, two pairs
        /// per row; the table scrolls when the inputs don't fit.
        /// </summary>
        private TableLayoutPanel AddFieldPage(TabPage page, string text)
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 4, GrowStyle = TableLayoutPanelGrowStyle.AddRows };
            AddPage(page, text, table);
            return table;
        }

        /// <summary>
        /// Adds a page to the tab control that the given control fills.
        /// </summary>
        private void AddPage(TabPage page, string text, Control content)
        {
            page.Text = text;
            page.UseVisualStyleBackColor = true;
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
            this.tabMain.TabPages.Add(page);
        }

        /// <summary>
        /// Puts a label and its input into the next two cells of the table.
        /// </summary>
        private static void AddField(TableLayoutPanel table, string label, Control input)
        {
            AddField(table, new Label { Text = label }, input);
        }

        private static void AddField(TableLayoutPanel table, Label label, Control input)
        {
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            if (input.Width < 220) input.Width = 220;
            table.Controls.Add(label);
            table.Controls.Add(input);
        }

        private static T Sized<T>(T control, int width, int height) where T : Control
        {
            control.Size = new Size(width, height);
            return control;
        }

        private static TextBox Multiline(TextBox box)
        {
            box.Multiline = true;
            box.ScrollBars = ScrollBars.Both;
            box.WordWrap = false;
            return Sized(box, 460, 100);
        }

        private static ComboBox Choice(ComboBox box)
        {
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            return box;
        }

        /// <summary>
        /// Result grids are read-only and have no row for new entries, so every row holds a result.
        /// </summary>
        private static DataGridView Grid(DataGridView grid)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = true;
            return Sized(grid, 460, 180);
        }

        /// <summary>
        /// A chart with one chart area and one series of the given type.
        /// </summary>
        private static Chart NewChart(Chart chart, SeriesChartType chartType)
        {
            chart.ChartAreas.Add(new ChartArea("ChartArea1"));
            chart.Series.Add(new Series("Series1") { ChartArea = "ChartArea1", ChartType = chartType });
            return Sized(chart, 460, 260);
        }

        #endregion

        private FlowLayoutPanel flpTop;
        private TabControl tabMain;
        private TabPage tpServices, tpWaypointsAndGeocoding, tpRoutingOptions, tpVehicleOptions, tpTollAndExceptionPath,
            tpResultOptions, tpSummary, tpCountries, tpTolls, tpAggregates, tpCharts, tpInputWaypoints, tpSegments, tpWaypoints,
            tpNodes, tpTexts, tpExtSegments, tpRouteListManoeuvre, tpResponseGeometry, tpNMEA, tpCountryInfo, tpEmissions,
            tpEmissionsBySegment, tpCenEmission, tpCenBySegment, tpHistory, tpRequest, tpResponse;
        private Button btnAction, btnGeocode;
        private RadioButton radCalcRoute, radCalcExtRoute, radCalcTour;
        private Label labStart, labDest, labSTART_TIME, labPerTypeTollPrice;
        private TextBox tbxServiceRoute, tbxProfileRoute, tbxUsernameRoute, tbxPasswordRoute, tbxServiceLocate, tbxProfileLocate,
            tbxUsernameLocate, tbxPasswordLocate, tbxServiceMap, tbxProfileMap, tbxUsernameMap, tbxPasswordMap, tbxClientTimeout,
            tbxCallerContext_Log1_Guid, tbxXMLSnippet;
        private TextBox tbxStartX, tbxStartY, tbxStartHeading, tbxDestX, tbxDestY, tbxDestHeading, tbxViaX, tbxViaY,
            tbxFuzzyRadius, tbxFerryId, tbxAddressStart, tbxCountryStart, tbxAddressVia, tbxCountryVia, tbxAddressDestination,
            tbxCountryDestination;
        private TextBox tbxAVOID_FERRIES, tbxAVOID_HIGHWAYS, tbxAVOID_RAMPS, tbxAVOID_RESIDENTS_ONLY, tbxAVOID_TOLLROADS,
            tbxAVOID_URBAN_AREAS, tbxAVOID_VIGNETTEROADS, tbxAVOID_LOW_EMISSION_ZONES, tbxAVOID_NATIONALNAMEDTOLL_ROADS,
            tbxALLOW_SEGMENT_VIOLATIONS, tbxCOST_OF_SEGMENT_VIOLATIONS, tbxOptimization, tbxSPEEDPROFILE, tbxEXCLUDE_COUNTRIES,
            tbxROUTING_COUNTRIES, tbxREQUEST_VERSION, tbxCOUNTRY_ENCODING, tbxROUTE_LANGUAGE, tbxENABLE_DYNAMIC,
            tbxDYNAMIC_PROFILE, tbxSTART_TIME, tbxIS_DESTTIME, tbxDYNAMIC_TIME_ON_STATICROUTE, tbxSTART_TIME_ROADEDITOR,
            tbxROADEDITOR_ATTRIBUTESET, tbxROADEDITOR_ADDITIONAL_OPTIONS, tbxLOW_EMISSION_ZONE_TYPE, tbxRoutingRectangle,
            tbxDISTANCE_MEASURE, tbxROADEDITOR_LAYERNAME, tbxGENERATE_EXTWAYPOINTS, tbxEXPERT_OPTIONS, tbxENABLE_ROADEDITOR,
            tbxGEODATASOURCE_LAYER;
        private TextBox tbxVP_AXLE_WEIGHT, tbxVP_CYLINDER_CAPACITY, tbxVP_EMISSION_CLASS, tbxVP_FUEL_TYPE, tbxVP_HEIGHT,
            tbxVP_LENGTH, tbxVP_NUMBER_OF_AXLES, tbxVP_NUMBER_OF_PASSENGERS, tbxVP_TOTAL_WEIGHT, tbxVP_TRAILER_HAS_BREAKS,
            tbxVP_TRAILER_WEIGHt, tbxVP_TYPE, tbxVP_WIDTH, tbxVP_EMPTY_WEIGHT, tbxVP_EMISSION_TECHNOLOGY, tbxVP_LOAD_WEIGHT,
            tbxVP_AVERAGE_FUEL_CONSUMPTION, tbxVP_BIO_FUEL_RATIO, tbxVP_PARTICLE_FILTER_TYPE, tbxVP_HEIGHT_ABOVE_FRONT_AXLE,
            tbxVP_PARTICLE_REDUCTION_CLASS, tbxVP_YEAR_OF_MANUFACTURE, tbxVP_TUNNEL_RESTRICTION;
        private TextBox tbxTolldate, tbxTollScenarios, tbxCostsDistance, tbxCostsPeriod, tbxNodes, tbxExtSegments, tbxStreet,
            tbxBinaryPathDescriptionIn, tbxEPintersectingLineStartX, tbxEPintersectingLineStartY, tbxEPintersectingLineEndX,
            tbxEPintersectingLineEndY, tbxAbsMalus, tbxRelMalus;
        private TextBox tbxBoundingRectanglesC, tbxBoundingRectanglesOffset, tbxManoeuvreGroupsRatio,
            tbxActualFuelConsumptionForThisRoute, tbxFleetSpecificAverageFuelConsumption, tbxRouteSpecificAverageFuelConsumption,
            tbxEmissionsToString;
        private TextBox tbxDistance, tbxTime, tbxCost, tbxCountries, tbxTollDistance, tbxDeparture, tbxArrival,
            tbxElevations_ASCENDING, tbxElevations_DESCENDING, tbxElevations_DELTA, tbxELEVATIONS_Max, tbxELEVATIONS_Min,
            tbxBinaryPathDescription, tbxResponseGeometryWKB, tbxResponseGeometryWKT;
        private TextBox tbxPartTime, tbxPartDistance, tbxPartCost, tbxPartTollDistance, tbxPercTime, tbxPercDistance, tbxPercCost;
        private CheckBox cbxUseMapControl, cbxRetour, cbxSPEED_INFOS, cbxGEODATASOURCE_LAYER, cbxDisplayRoadeditorLayer,
            cbxAllEuro, cbxDetailedTollCosts, cbxTotalSegmentViolations, cbxNationalSegmentViolations;
        private ComboBox cboLinkTypeStart, cboLinkTypeDest, cboDetailLevel, cboEmissionLevel, cboHBEFAVersion;
        private ListBox lbxCoordFormat, lbxResultAddressStart, lbxResultAddressVia, lbxResultAddressDestination,
            lbxResultListOptions, lbxCENVersion, lbxOutCountry, lbx_PerTypeTollPrice, lbx_PerTypeTollDistance,
            lbxToll_By_wrappedTollCostInfos, lbxToll_By_wrappedPerTypeTollPrice, lbxToll_By_wrappedCosts, lbxToll_By_tollTotals;
        private TreeView tvPartTollCost;
        private DataGridView dgvWaypointStart, dgvWaypointVVia, dgvWaypointDestination, dgvTollCostInfo, dgv_perNCRouteInfo,
            dgvOutputCosts, dgvTollTotals, dgvTollByCurrency, dgvTollByProvider, dgvTollByStreetname, dgvTunnel,
            dgvAggregateByNetworkClass, dgvVignetteByCar, dgvVignetteByTruck, dgvHasTollCar, dgvHasTollTruck, dgvHasExtraToll,
            dgvSpeedLimits, dgvIsBlockedCar, dgvIsBlockedTruck, dgvFeatureDescriptions, dgv_ByVCALC,
            dgvAggregates_StreetNoPlusNC, dgvAggregates_ByEmissionZoneType, dgvAdditional_RE, dgvViolations;
        private DataGridView dgvInputWaypoints, dgvSegments, dgvWaypoints, dgvNodes, dgvTexts, dgvExtSegments,
            dgvRouteListManoeuvre, dgvResponseGeometryPlain, dgvNMEA, dgvCountryInfo, dgvEmissions, dgvEmissionsBySegment,
            dgvCENEmissionScenarios, dgvCENEmissionScenariosBySegments, dgvHistory;
        private DataGridViewTextBoxColumn featureDescription, locInfo, cenValue, vehicleSpecific, fleetSpecific, routeSpecific,
            actualFuelConsumption;
        private Chart chartSpeed, chartSpeedViaDistance, chartSpeedViaSegment, chartPieDistances, chartPiePeriods, chartGantt;
        private TextEditorControl tecRequest, tecResponse;
    }
}
