using System.Web.Services;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
namespace XServer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum TimeEventType {
        
        /// <remarks/>
        DRIVING,
        
        /// <remarks/>
        WAITING,
        
        /// <remarks/>
        SERVICE,
        
        /// <remarks/>
        IDLE,
        
        /// <remarks/>
        EXTENDED_IDLE,
        
        /// <remarks/>
        BREAK_ON_ROAD,
        
        /// <remarks/>
        BREAK_AT_STOP,
        
        /// <remarks/>
        BREAK_AT_STOP_WHILE_SERVICE,
        
        /// <remarks/>
        BREAK_AT_STOP_SERVICE_ON_IDLE,
        
        /// <remarks/>
        BREAK_ON_IDLE,
        
        /// <remarks/>
        SERVICE_ON_IDLE,
        
        /// <remarks/>
        REST_ON_ROAD,
        
        /// <remarks/>
        REST_AT_STOP,
        
        /// <remarks/>
        REST_AT_STOP_WHILE_SERVICE,
        
        /// <remarks/>
        INTERMEDIATE,
        
        /// <remarks/>
        BREAK_AT_INTERMEDIATE,
        
        /// <remarks/>
        TOUR_START,
        
        /// <remarks/>
        TOUR_END,
        
        /// <remarks/>
        DISTURBANCE,
        
        /// <remarks/>
        REST_AT_INTERMEDIATE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum TollManoeuvreType {
        
        /// <remarks/>
        ENTER,
        
        /// <remarks/>
        EXIT,
        
        /// <remarks/>
        FURTHER,
        
        /// <remarks/>
        CHANGE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum TollType {
        
        /// <remarks/>
        SPECIALCHARGE,
        
        /// <remarks/>
        NATIONALTOLL,
        
        /// <remarks/>
        CITYTOLL,
        
        /// <remarks/>
        SPECIALCHARGEBRIDGE,
        
        /// <remarks/>
        SPECIALCHARGETUNNEL,
        
        /// <remarks/>
        SPECIALCHARGEFERRY,
        
        /// <remarks/>
        SPECIALCHARGEINTERNATIONALFERRY,
        
        /// <remarks/>
        SPECIALCHARGEMOUNTAINPASS,
        
        /// <remarks/>
        NATIONALNAMEDTOLL,
        
        /// <remarks/>
        NATIONALSECTIONBASED,
        
        /// <remarks/>
        NATIONALDISTANCEBASED,
        
        /// <remarks/>
        NONE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum TurnOrient {
        
        /// <remarks/>
        STRAIGHT,
        
        /// <remarks/>
        LEFT,
        
        /// <remarks/>
        RIGHT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum TurnWeight {
        
        /// <remarks/>
        NORMAL,
        
        /// <remarks/>
        HALF,
        
        /// <remarks/>
        STRONG,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum VehicleParameter {
        
        /// <remarks/>
        TYPE,
        
        /// <remarks/>
        TOTAL_WEIGHT,
        
        /// <remarks/>
        TRAILER_WEIGHT,
        
        /// <remarks/>
        AXLE_WEIGHT,
        
        /// <remarks/>
        NUMBER_OF_AXLES,
        
        /// <remarks/>
        EMISSION_CLASS,
        
        /// <remarks/>
        HEIGHT,
        
        /// <remarks/>
        LENGTH,
        
        /// <remarks/>
        WIDTH,
        
        /// <remarks/>
        CYLINDER_CAPACITY,
        
        /// <remarks/>
        NUMBER_OF_PASSENGERS,
        
        /// <remarks/>
        TRAILER_HAS_BREAKS,
        
        /// <remarks/>
        FUEL_TYPE,
        
        /// <remarks/>
        EMPTY_WEIGHT,
        
        /// <remarks/>
        EMISSION_TECHNOLOGY,
        
        /// <remarks/>
        LOAD_WEIGHT,
        
        /// <remarks/>
        AVERAGE_FUEL_CONSUMPTION,
        
        /// <remarks/>
        BIO_FUEL_RATIO,
        
        /// <remarks/>
        PARTICLE_FILTER_TYPE,
        
        /// <remarks/>
        HEIGHT_ABOVE_FRONT_AXLE,
        
        /// <remarks/>
        PARTICLE_REDUCTION_CLASS,
        
        /// <remarks/>
        YEAR_OF_MANUFACTURE,
        
        /// <remarks/>
        TUNNEL_RESTRICTION,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum ViaTypeEnum {
        
        /// <remarks/>
        VIA,
        
        /// <remarks/>
        VIA_STOP,
        
        /// <remarks/>
        FUZZY,
        
        /// <remarks/>
        COMBINED_TRANSPORT,
        
        /// <remarks/>
        FAST_ENTRY,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum WayPointType {
        
        /// <remarks/>
        START,
        
        /// <remarks/>
        VIA,
        
        /// <remarks/>
        DEST,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void calculateAdvancedTourCompletedEventHandler(object sender, calculateAdvancedTourCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void calculateBulkRouteInfoCompletedEventHandler(object sender, calculateBulkRouteInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void calculateExtendedRouteCompletedEventHandler(object sender, calculateExtendedRouteCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void calculateIsochronesCompletedEventHandler(object sender, calculateIsochronesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void calculateMatrixInfoCompletedEventHandler(object sender, calculateMatrixInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void calculateReachableObjectsCompletedEventHandler(object sender, calculateReachableObjectsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void calculateRouteCompletedEventHandler(object sender, calculateRouteCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void calculateRouteInfoCompletedEventHandler(object sender, calculateRouteInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void calculateTourCompletedEventHandler(object sender, calculateTourCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void deleteJobCompletedEventHandler(object sender, deleteJobCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void fetchAddressResponsesCompletedEventHandler(object sender, fetchAddressResponsesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void fetchBulkRouteInfoCompletedEventHandler(object sender, fetchBulkRouteInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void fetchMatrixInfoCompletedEventHandler(object sender, fetchMatrixInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void fetchPoiAddressResponsesCompletedEventHandler(object sender, fetchPoiAddressResponsesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void findAddressByTextCompletedEventHandler(object sender, findAddressByTextCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void findAddressCompletedEventHandler(object sender, findAddressCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void findAddressesCompletedEventHandler(object sender, findAddressesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void findCombinedTransportByLocationCompletedEventHandler(object sender, findCombinedTransportByLocationCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void findLocationCompletedEventHandler(object sender, findLocationCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void findLocationsCompletedEventHandler(object sender, findLocationsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void findObjectByTextCompletedEventHandler(object sender, findObjectByTextCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void findPoiByAddressCompletedEventHandler(object sender, findPoiByAddressCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void findPoiByAddressesCompletedEventHandler(object sender, findPoiByAddressesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void findPoiByLocationCompletedEventHandler(object sender, findPoiByLocationCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void findPoiByLocationsCompletedEventHandler(object sender, findPoiByLocationsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void findSuggestionCompletedEventHandler(object sender, findSuggestionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void matchAddressCompletedEventHandler(object sender, matchAddressCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void matchAddressesCompletedEventHandler(object sender, matchAddressesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void matchLocationCompletedEventHandler(object sender, matchLocationCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void matchLocationsCompletedEventHandler(object sender, matchLocationsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void renderMapBoundingBoxCompletedEventHandler(object sender, renderMapBoundingBoxCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void renderMapCompletedEventHandler(object sender, renderMapCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void renderMapRotCompletedEventHandler(object sender, renderMapRotCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void searchForReachableObjectsCompletedEventHandler(object sender, searchForReachableObjectsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void startCalculateBulkRouteInfoCompletedEventHandler(object sender, startCalculateBulkRouteInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void startCalculateMatrixInfoCompletedEventHandler(object sender, startCalculateMatrixInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void startFindAddressesCompletedEventHandler(object sender, startFindAddressesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void startFindLocationsCompletedEventHandler(object sender, startFindLocationsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void startFindPoiByAddressesCompletedEventHandler(object sender, startFindPoiByAddressesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void startFindPoiByLocationsCompletedEventHandler(object sender, startFindPoiByLocationsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void stopJobCompletedEventHandler(object sender, stopJobCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    public delegate void watchJobCompletedEventHandler(object sender, watchJobCompletedEventArgs e);
}
