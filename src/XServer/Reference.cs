namespace XServer {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;

    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class BreakRule : TransientVO {
        
        private int breakPeriod1Field;

        private int breakPeriod2Field;

        private int drivingPeriodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int breakPeriod1 {
            get {
                return this.breakPeriod1Field;
            }
            set {
                this.breakPeriod1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int breakPeriod2 {
            get {
                return this.breakPeriod2Field;
            }
            set {
                this.breakPeriod2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int drivingPeriod {
            get {
                return this.drivingPeriodField;
            }
            set {
                this.drivingPeriodField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class BreakIntervals : TransientVO {
        
        private Interval[] wrappedIntervalsField;
        
        private int breakPeriodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Interval[] wrappedIntervals {
            get {
                return this.wrappedIntervalsField;
            }
            set {
                this.wrappedIntervalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int breakPeriod {
            get {
                return this.breakPeriodField;
            }
            set {
                this.breakPeriodField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class Interval : TransientVO {
        
        private System.DateTime fromField;
        
        private bool fromFieldSpecified;
        
        private System.DateTime tillField;
        
        private bool tillFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime from {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fromSpecified {
            get {
                return this.fromFieldSpecified;
            }
            set {
                this.fromFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime till {
            get {
                return this.tillField;
            }
            set {
                this.tillField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tillSpecified {
            get {
                return this.tillFieldSpecified;
            }
            set {
                this.tillFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DriverRegulationsAUS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DriverRegulations))]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public abstract partial class RegulationsBase : TransientVO {
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class DriverRegulationsAUS : RegulationsBase {
        
        private BreakRuleAUS breakRuleField;
        
        private DailyRestRuleAUS dailyRestRuleField;
        
        private WeeklyRestRuleAUS weeklyRestRuleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BreakRuleAUS breakRule {
            get {
                return this.breakRuleField;
            }
            set {
                this.breakRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DailyRestRuleAUS dailyRestRule {
            get {
                return this.dailyRestRuleField;
            }
            set {
                this.dailyRestRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WeeklyRestRuleAUS weeklyRestRule {
            get {
                return this.weeklyRestRuleField;
            }
            set {
                this.weeklyRestRuleField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class DriverRegulations : RegulationsBase {
        
        private BreakIntervals breakIntervalsField;
        
        private BreakRule breakRuleField;
        
        private DailyRestRule dailyRestRuleField;
        
        private WeeklyRestRule weeklyRestRuleField;
        
        private WorkingRule workingRuleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BreakIntervals breakIntervals {
            get {
                return this.breakIntervalsField;
            }
            set {
                this.breakIntervalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BreakRule breakRule {
            get {
                return this.breakRuleField;
            }
            set {
                this.breakRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DailyRestRule dailyRestRule {
            get {
                return this.dailyRestRuleField;
            }
            set {
                this.dailyRestRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WeeklyRestRule weeklyRestRule {
            get {
                return this.weeklyRestRuleField;
            }
            set {
                this.weeklyRestRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WorkingRule workingRule {
            get {
                return this.workingRuleField;
            }
            set {
                this.workingRuleField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class DriverSettings : TransientVO {
        
        private bool breakRuleAUSDisabledField;

        private bool breakRuleAUSDisabledFieldSpecified;

        private bool breakRuleDisabledField;

        private bool breakRuleDisabledFieldSpecified;

        private bool dailyRestRuleAUSDisabledField;

        private bool dailyRestRuleAUSDisabledFieldSpecified;

        private bool dailyRestRuleDisabledField;

        private bool dailyRestRuleDisabledFieldSpecified;
        
        private string remainingPeriodsField;
        
        private bool weeklyRestRuleAUSDisabledField;

        private bool weeklyRestRuleAUSDisabledFieldSpecified;

        private bool weeklyRestRuleDisabledField;

        private bool weeklyRestRuleDisabledFieldSpecified;

        private bool workingRuleDisabledField;

        private bool workingRuleDisabledFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool breakRuleAUSDisabled {
            get {
                return this.breakRuleAUSDisabledField;
            }
            set {
                this.breakRuleAUSDisabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool breakRuleAUSDisabledSpecified {
            get {
                return this.breakRuleAUSDisabledFieldSpecified;
            }
            set {
                this.breakRuleAUSDisabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool breakRuleDisabled {
            get {
                return this.breakRuleDisabledField;
            }
            set {
                this.breakRuleDisabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool breakRuleDisabledSpecified {
            get {
                return this.breakRuleDisabledFieldSpecified;
            }
            set {
                this.breakRuleDisabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dailyRestRuleAUSDisabled {
            get {
                return this.dailyRestRuleAUSDisabledField;
            }
            set {
                this.dailyRestRuleAUSDisabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dailyRestRuleAUSDisabledSpecified {
            get {
                return this.dailyRestRuleAUSDisabledFieldSpecified;
            }
            set {
                this.dailyRestRuleAUSDisabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dailyRestRuleDisabled {
            get {
                return this.dailyRestRuleDisabledField;
            }
            set {
                this.dailyRestRuleDisabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dailyRestRuleDisabledSpecified {
            get {
                return this.dailyRestRuleDisabledFieldSpecified;
            }
            set {
                this.dailyRestRuleDisabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string remainingPeriods {
            get {
                return this.remainingPeriodsField;
            }
            set {
                this.remainingPeriodsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool weeklyRestRuleAUSDisabled {
            get {
                return this.weeklyRestRuleAUSDisabledField;
            }
            set {
                this.weeklyRestRuleAUSDisabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weeklyRestRuleAUSDisabledSpecified {
            get {
                return this.weeklyRestRuleAUSDisabledFieldSpecified;
            }
            set {
                this.weeklyRestRuleAUSDisabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool weeklyRestRuleDisabled {
            get {
                return this.weeklyRestRuleDisabledField;
            }
            set {
                this.weeklyRestRuleDisabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weeklyRestRuleDisabledSpecified {
            get {
                return this.weeklyRestRuleDisabledFieldSpecified;
            }
            set {
                this.weeklyRestRuleDisabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool workingRuleDisabled {
            get {
                return this.workingRuleDisabledField;
            }
            set {
                this.workingRuleDisabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool workingRuleDisabledSpecified {
            get {
                return this.workingRuleDisabledFieldSpecified;
            }
            set {
                this.workingRuleDisabledFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class TourOptions : TransientVO {
        
        private DriverSettings driverSettingsField;
        
        private Interval[] wrappedOperatingIntervalsField;
        
        private RegulationsBase regulationsField;
        
        private TourRestrictions tourRestrictionsField;
        
        private bool restrictToSingleOperatingIntervalField;
        
        private int startIntervalLengthField;
        
        private bool startIntervalLengthFieldSpecified;
        
        private string useCaseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DriverSettings driverSettings {
            get {
                return this.driverSettingsField;
            }
            set {
                this.driverSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Interval[] wrappedOperatingIntervals {
            get {
                return this.wrappedOperatingIntervalsField;
            }
            set {
                this.wrappedOperatingIntervalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RegulationsBase regulations {
            get {
                return this.regulationsField;
            }
            set {
                this.regulationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TourRestrictions tourRestrictions {
            get {
                return this.tourRestrictionsField;
            }
            set {
                this.tourRestrictionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool restrictToSingleOperatingInterval {
            get {
                return this.restrictToSingleOperatingIntervalField;
            }
            set {
                this.restrictToSingleOperatingIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int startIntervalLength {
            get {
                return this.startIntervalLengthField;
            }
            set {
                this.startIntervalLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startIntervalLengthSpecified {
            get {
                return this.startIntervalLengthFieldSpecified;
            }
            set {
                this.startIntervalLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string useCase {
            get {
                return this.useCaseField;
            }
            set {
                this.useCaseField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class BulkRouteInfoResult : TransientVO {
        
        private RouteInfo routeInfoField;
        
        private ErrorCode errorCodeField;
        
        private string errorDescriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RouteInfo routeInfo {
            get {
                return this.routeInfoField;
            }
            set {
                this.routeInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ErrorCode errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string errorDescription {
            get {
                return this.errorDescriptionField;
            }
            set {
                this.errorDescriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class RouteInfo : TransientVO {
        
        private CommuterTravelTrend[] wrappedTravelTrendField;
        
        private int costField;
        
        private int distanceField;
        
        private bool hasViolationsField;
        
        private bool hasViolationsFieldSpecified;
        
        private int timeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public CommuterTravelTrend[] wrappedTravelTrend {
            get {
                return this.wrappedTravelTrendField;
            }
            set {
                this.wrappedTravelTrendField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hasViolations {
            get {
                return this.hasViolationsField;
            }
            set {
                this.hasViolationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasViolationsSpecified {
            get {
                return this.hasViolationsFieldSpecified;
            }
            set {
                this.hasViolationsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        public override string ToString()
        {
            return "(cost=" + this.cost.ToString() + ";dist=" + this.distance.ToString() + ";time=" + this.time.ToString() + "hasViolations=" + this.hasViolations.ToString()+")";
        }
        public static RouteInfo operator +(RouteInfo r1, RouteInfo r2)
        {
            return new RouteInfo
            {
                cost = r1.cost + r2.cost,
                distance = r1.distance + r2.distance,
                hasViolations = r1.hasViolations || r2.hasViolations,
                hasViolationsSpecified = r1.hasViolationsSpecified || r2.hasViolationsSpecified,
                time = r1.time + r2.time,
                wrappedTravelTrend = null
            };
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class CommuterTravelTrend : TransientVO {
        
        private System.DateTime departureTimeField;
        
        private bool departureTimeFieldSpecified;
        
        private int travelTimeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime departureTime {
            get {
                return this.departureTimeField;
            }
            set {
                this.departureTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool departureTimeSpecified {
            get {
                return this.departureTimeFieldSpecified;
            }
            set {
                this.departureTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int travelTime {
            get {
                return this.travelTimeField;
            }
            set {
                this.travelTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class BulkRouteInfo : TransientVO {
        
        private BulkRouteInfoResult[] wrappedBulkRouteInfoResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public BulkRouteInfoResult[] wrappedBulkRouteInfoResult {
            get {
                return this.wrappedBulkRouteInfoResultField;
            }
            set {
                this.wrappedBulkRouteInfoResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class ReachableObject : TransientVO {
        
        private UniqueGeoID branchNodeField;
        
        private ReachableObjectDescr objectField;
        
        private RouteInfo routeInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UniqueGeoID branchNode {
            get {
                return this.branchNodeField;
            }
            set {
                this.branchNodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ReachableObjectDescr @object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RouteInfo routeInfo {
            get {
                return this.routeInfoField;
            }
            set {
                this.routeInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class UniqueGeoID : TransientVO {
        
        private int iuCodeField;
        
        private int nField;

        private long tIDField;

        private int xOffField;

        private int yOffField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int iuCode {
            get {
                return this.iuCodeField;
            }
            set {
                this.iuCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int n {
            get {
                return this.nField;
            }
            set {
                this.nField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long tID {
            get {
                return this.tIDField;
            }
            set {
                this.tIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int xOff {
            get {
                return this.xOffField;
            }
            set {
                this.xOffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int yOff {
            get {
                return this.yOffField;
            }
            set {
                this.yOffField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class ReachableObjectDescr : TransientVO {
        
        private Point coordField;
        
        private string idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Point coord {
            get {
                return this.coordField;
            }
            set {
                this.coordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class ReachableObjects : TransientVO {
        
        private ReachableObject[] wrappedReachableObjectField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ReachableObject[] wrappedReachableObject {
            get {
                return this.wrappedReachableObjectField;
            }
            set {
                this.wrappedReachableObjectField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class ReachableObjectsOptions : TransientVO {
        
        private ReachableObjectDescr[] wrappedAdditionalObjectsField;
        
        private ExpansionDescription expansionDescField;
        
        private int boundingBoxCountField;

        private bool boundingBoxCountFieldSpecified;

        private string geodatasourceLayerField;
        
        private LinkType linkTypeField;
        
        private RoutingDirectionType routingDirectionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ReachableObjectDescr[] wrappedAdditionalObjects {
            get {
                return this.wrappedAdditionalObjectsField;
            }
            set {
                this.wrappedAdditionalObjectsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExpansionDescription expansionDesc {
            get {
                return this.expansionDescField;
            }
            set {
                this.expansionDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int boundingBoxCount {
            get {
                return this.boundingBoxCountField;
            }
            set {
                this.boundingBoxCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool boundingBoxCountSpecified {
            get {
                return this.boundingBoxCountFieldSpecified;
            }
            set {
                this.boundingBoxCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string geodatasourceLayer {
            get {
                return this.geodatasourceLayerField;
            }
            set {
                this.geodatasourceLayerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LinkType linkType {
            get {
                return this.linkTypeField;
            }
            set {
                this.linkTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RoutingDirectionType routingDirection {
            get {
                return this.routingDirectionField;
            }
            set {
                this.routingDirectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class ExpansionDescription : TransientVO {
        
        private int[] wrappedHorizonsField;
        
        private ExpansionType expansionTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Int", Namespace="http://wrappertypes.service.jabba.ptvag.com", IsNullable=false)]
        public int[] wrappedHorizons {
            get {
                return this.wrappedHorizonsField;
            }
            set {
                this.wrappedHorizonsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ExpansionType expansionType {
            get {
                return this.expansionTypeField;
            }
            set {
                this.expansionTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class Reach : TransientVO {
        
        private ReachInfo[] wrappedReachInfoField;
        
        private string additionalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ReachInfo[] wrappedReachInfo {
            get {
                return this.wrappedReachInfoField;
            }
            set {
                this.wrappedReachInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string additional {
            get {
                return this.additionalField;
            }
            set {
                this.additionalField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class ReachInfo : TransientVO {
        
        private UniqueGeoID branchNodeField;
        
        private RouteInfo routeInfoField;
        
        private bool reachableField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UniqueGeoID branchNode {
            get {
                return this.branchNodeField;
            }
            set {
                this.branchNodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RouteInfo routeInfo {
            get {
                return this.routeInfoField;
            }
            set {
                this.routeInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool reachable {
            get {
                return this.reachableField;
            }
            set {
                this.reachableField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class Isochrone : TransientVO {
        
        private IsochroneInfo[] wrappedIsochronesField;
        
        private string additionalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public IsochroneInfo[] wrappedIsochrones {
            get {
                return this.wrappedIsochronesField;
            }
            set {
                this.wrappedIsochronesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string additional {
            get {
                return this.additionalField;
            }
            set {
                this.additionalField = value;
            }
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class IsochroneInfo : TransientVO {
        
        private IsochroneSegment isoSegmentsField;

        private LineString polysField;

        private int horizonField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IsochroneSegment isoSegments {
            get {
                return this.isoSegmentsField;
            }
            set {
                this.isoSegmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LineString polys {
            get {
                return this.polysField;
            }
            set {
                this.polysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int horizon {
            get {
                return this.horizonField;
            }
            set {
                this.horizonField = value;
            }
        }
    }
}
