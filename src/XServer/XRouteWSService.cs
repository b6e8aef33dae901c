namespace XServer {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="XRouteWSBinding", Namespace="http://jwsdp.xroute.xserver.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransientVO))]
    public class XRouteWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback calculateAdvancedTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateBulkRouteInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateExtendedRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateIsochronesOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateMatrixInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateReachableObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateRouteInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchBulkRouteInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchMatrixInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchForReachableObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback startCalculateBulkRouteInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback startCalculateMatrixInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback watchJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback stopJobOperationCompleted;
        
        public XRouteWSService() {
            this.Url = "https://xroute-eu-n-test.cloud.ptvgroup.com:443/xroute/ws/XRoute";
        }
        
        public event calculateAdvancedTourCompletedEventHandler calculateAdvancedTourCompleted;
        
        public event calculateBulkRouteInfoCompletedEventHandler calculateBulkRouteInfoCompleted;
        
        public event calculateExtendedRouteCompletedEventHandler calculateExtendedRouteCompleted;
        
        public event calculateIsochronesCompletedEventHandler calculateIsochronesCompleted;
        
        public event calculateMatrixInfoCompletedEventHandler calculateMatrixInfoCompleted;
        
        public event calculateReachableObjectsCompletedEventHandler calculateReachableObjectsCompleted;
        
        public event calculateRouteCompletedEventHandler calculateRouteCompleted;
        
        public event calculateRouteInfoCompletedEventHandler calculateRouteInfoCompleted;
        
        public event calculateTourCompletedEventHandler calculateTourCompleted;
        
        public event fetchBulkRouteInfoCompletedEventHandler fetchBulkRouteInfoCompleted;
        
        public event fetchMatrixInfoCompletedEventHandler fetchMatrixInfoCompleted;
        
        public event searchForReachableObjectsCompletedEventHandler searchForReachableObjectsCompleted;
        
        public event startCalculateBulkRouteInfoCompletedEventHandler startCalculateBulkRouteInfoCompleted;
        
        public event startCalculateMatrixInfoCompletedEventHandler startCalculateMatrixInfoCompleted;
        
        public event watchJobCompletedEventHandler watchJobCompleted;
        
        public event deleteJobCompletedEventHandler deleteJobCompleted;
        
        public event stopJobCompletedEventHandler stopJobCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public AdvancedTour calculateAdvancedTour([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TourOptions TourOptions_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_3, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] ExceptionPath[] ArrayOfExceptionPath_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ResultListOptions ResultListOptions_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CountryInfoOptions CountryInfoOptions_6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_7) {
            object[] results = this.Invoke("calculateAdvancedTour", new object[] {
                        ArrayOfWaypointDesc_1,
                        TourOptions_2,
                        ArrayOfRoutingOption_3,
                        ArrayOfExceptionPath_4,
                        ResultListOptions_5,
                        CountryInfoOptions_6,
                        CallerContext_7});
            return ((AdvancedTour)(results[0]));
        }
        
        public System.IAsyncResult BegincalculateAdvancedTour(WaypointDesc[] ArrayOfWaypointDesc_1, TourOptions TourOptions_2, RoutingOption[] ArrayOfRoutingOption_3, ExceptionPath[] ArrayOfExceptionPath_4, ResultListOptions ResultListOptions_5, CountryInfoOptions CountryInfoOptions_6, CallerContext CallerContext_7, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("calculateAdvancedTour", new object[] {
                        ArrayOfWaypointDesc_1,
                        TourOptions_2,
                        ArrayOfRoutingOption_3,
                        ArrayOfExceptionPath_4,
                        ResultListOptions_5,
                        CountryInfoOptions_6,
                        CallerContext_7}, callback, asyncState);
        }
        
        public AdvancedTour EndcalculateAdvancedTour(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AdvancedTour)(results[0]));
        }
        
        public void calculateAdvancedTourAsync(WaypointDesc[] ArrayOfWaypointDesc_1, TourOptions TourOptions_2, RoutingOption[] ArrayOfRoutingOption_3, ExceptionPath[] ArrayOfExceptionPath_4, ResultListOptions ResultListOptions_5, CountryInfoOptions CountryInfoOptions_6, CallerContext CallerContext_7) {
            this.calculateAdvancedTourAsync(ArrayOfWaypointDesc_1, TourOptions_2, ArrayOfRoutingOption_3, ArrayOfExceptionPath_4, ResultListOptions_5, CountryInfoOptions_6, CallerContext_7, null);
        }
        
        public void calculateAdvancedTourAsync(WaypointDesc[] ArrayOfWaypointDesc_1, TourOptions TourOptions_2, RoutingOption[] ArrayOfRoutingOption_3, ExceptionPath[] ArrayOfExceptionPath_4, ResultListOptions ResultListOptions_5, CountryInfoOptions CountryInfoOptions_6, CallerContext CallerContext_7, object userState) {
            if ((this.calculateAdvancedTourOperationCompleted == null)) {
                this.calculateAdvancedTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateAdvancedTourOperationCompleted);
            }
            this.InvokeAsync("calculateAdvancedTour", new object[] {
                        ArrayOfWaypointDesc_1,
                        TourOptions_2,
                        ArrayOfRoutingOption_3,
                        ArrayOfExceptionPath_4,
                        ResultListOptions_5,
                        CountryInfoOptions_6,
                        CallerContext_7}, this.calculateAdvancedTourOperationCompleted, userState);
        }
        
        private void OncalculateAdvancedTourOperationCompleted(object arg) {
            if ((this.calculateAdvancedTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateAdvancedTourCompleted(this, new calculateAdvancedTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public BulkRouteInfo calculateBulkRouteInfo([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfWaypointDesc", Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com", NestingLevel=1)] WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] ExceptionPath[] ArrayOfExceptionPath_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("calculateBulkRouteInfo", new object[] {
                        ArrayOfArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4});
            return ((BulkRouteInfo)(results[0]));
        }
        
        public System.IAsyncResult BegincalculateBulkRouteInfo(WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("calculateBulkRouteInfo", new object[] {
                        ArrayOfArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4}, callback, asyncState);
        }
        
        public BulkRouteInfo EndcalculateBulkRouteInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkRouteInfo)(results[0]));
        }
        
        public void calculateBulkRouteInfoAsync(WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4) {
            this.calculateBulkRouteInfoAsync(ArrayOfArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, CallerContext_4, null);
        }
        
        public void calculateBulkRouteInfoAsync(WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4, object userState) {
            if ((this.calculateBulkRouteInfoOperationCompleted == null)) {
                this.calculateBulkRouteInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateBulkRouteInfoOperationCompleted);
            }
            this.InvokeAsync("calculateBulkRouteInfo", new object[] {
                        ArrayOfArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4}, this.calculateBulkRouteInfoOperationCompleted, userState);
        }
        
        private void OncalculateBulkRouteInfoOperationCompleted(object arg) {
            if ((this.calculateBulkRouteInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateBulkRouteInfoCompleted(this, new calculateBulkRouteInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public ExtendedRoute calculateExtendedRoute([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] ExceptionPath[] ArrayOfExceptionPath_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ResultListOptions ResultListOptions_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CountryInfoOptions CountryInfoOptions_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_6) {
            object[] results = this.Invoke("calculateExtendedRoute", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CountryInfoOptions_5,
                        CallerContext_6});
            return ((ExtendedRoute)(results[0]));
        }
        
        public System.IAsyncResult BegincalculateExtendedRoute(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CountryInfoOptions CountryInfoOptions_5, CallerContext CallerContext_6, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("calculateExtendedRoute", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CountryInfoOptions_5,
                        CallerContext_6}, callback, asyncState);
        }
        
        public ExtendedRoute EndcalculateExtendedRoute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExtendedRoute)(results[0]));
        }
        
        public void calculateExtendedRouteAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CountryInfoOptions CountryInfoOptions_5, CallerContext CallerContext_6) {
            this.calculateExtendedRouteAsync(ArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, ResultListOptions_4, CountryInfoOptions_5, CallerContext_6, null);
        }
        
        public void calculateExtendedRouteAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CountryInfoOptions CountryInfoOptions_5, CallerContext CallerContext_6, object userState) {
            if ((this.calculateExtendedRouteOperationCompleted == null)) {
                this.calculateExtendedRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateExtendedRouteOperationCompleted);
            }
            this.InvokeAsync("calculateExtendedRoute", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CountryInfoOptions_5,
                        CallerContext_6}, this.calculateExtendedRouteOperationCompleted, userState);
        }
        
        private void OncalculateExtendedRouteOperationCompleted(object arg) {
            if ((this.calculateExtendedRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateExtendedRouteCompleted(this, new calculateExtendedRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Isochrone calculateIsochrones([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] WaypointDesc WaypointDesc_1, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IsochroneOptions IsochroneOptions_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("calculateIsochrones", new object[] {
                        WaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        IsochroneOptions_3,
                        CallerContext_4});
            return ((Isochrone)(results[0]));
        }
        
        public System.IAsyncResult BegincalculateIsochrones(WaypointDesc WaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, IsochroneOptions IsochroneOptions_3, CallerContext CallerContext_4, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("calculateIsochrones", new object[] {
                        WaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        IsochroneOptions_3,
                        CallerContext_4}, callback, asyncState);
        }
        
        public Isochrone EndcalculateIsochrones(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Isochrone)(results[0]));
        }
        
        public void calculateIsochronesAsync(WaypointDesc WaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, IsochroneOptions IsochroneOptions_3, CallerContext CallerContext_4) {
            this.calculateIsochronesAsync(WaypointDesc_1, ArrayOfRoutingOption_2, IsochroneOptions_3, CallerContext_4, null);
        }
        
        public void calculateIsochronesAsync(WaypointDesc WaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, IsochroneOptions IsochroneOptions_3, CallerContext CallerContext_4, object userState) {
            if ((this.calculateIsochronesOperationCompleted == null)) {
                this.calculateIsochronesOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateIsochronesOperationCompleted);
            }
            this.InvokeAsync("calculateIsochrones", new object[] {
                        WaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        IsochroneOptions_3,
                        CallerContext_4}, this.calculateIsochronesOperationCompleted, userState);
        }
        
        private void OncalculateIsochronesOperationCompleted(object arg) {
            if ((this.calculateIsochronesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateIsochronesCompleted(this, new calculateIsochronesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public MatrixInfo calculateMatrixInfo([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] WaypointDesc[] ArrayOfWaypointDesc_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MatrixOptions MatrixOptions_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_5) {
            object[] results = this.Invoke("calculateMatrixInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfWaypointDesc_2,
                        ArrayOfRoutingOption_3,
                        MatrixOptions_4,
                        CallerContext_5});
            return ((MatrixInfo)(results[0]));
        }
        
        public System.IAsyncResult BegincalculateMatrixInfo(WaypointDesc[] ArrayOfWaypointDesc_1, WaypointDesc[] ArrayOfWaypointDesc_2, RoutingOption[] ArrayOfRoutingOption_3, MatrixOptions MatrixOptions_4, CallerContext CallerContext_5, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("calculateMatrixInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfWaypointDesc_2,
                        ArrayOfRoutingOption_3,
                        MatrixOptions_4,
                        CallerContext_5}, callback, asyncState);
        }
        
        public MatrixInfo EndcalculateMatrixInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MatrixInfo)(results[0]));
        }
        
        public void calculateMatrixInfoAsync(WaypointDesc[] ArrayOfWaypointDesc_1, WaypointDesc[] ArrayOfWaypointDesc_2, RoutingOption[] ArrayOfRoutingOption_3, MatrixOptions MatrixOptions_4, CallerContext CallerContext_5) {
            this.calculateMatrixInfoAsync(ArrayOfWaypointDesc_1, ArrayOfWaypointDesc_2, ArrayOfRoutingOption_3, MatrixOptions_4, CallerContext_5, null);
        }
        
        public void calculateMatrixInfoAsync(WaypointDesc[] ArrayOfWaypointDesc_1, WaypointDesc[] ArrayOfWaypointDesc_2, RoutingOption[] ArrayOfRoutingOption_3, MatrixOptions MatrixOptions_4, CallerContext CallerContext_5, object userState) {
            if ((this.calculateMatrixInfoOperationCompleted == null)) {
                this.calculateMatrixInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateMatrixInfoOperationCompleted);
            }
            this.InvokeAsync("calculateMatrixInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfWaypointDesc_2,
                        ArrayOfRoutingOption_3,
                        MatrixOptions_4,
                        CallerContext_5}, this.calculateMatrixInfoOperationCompleted, userState);
        }
        
        private void OncalculateMatrixInfoOperationCompleted(object arg) {
            if ((this.calculateMatrixInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateMatrixInfoCompleted(this, new calculateMatrixInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Reach calculateReachableObjects([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] WaypointDesc WaypointDesc_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] WaypointDesc[] ArrayOfWaypointDesc_3, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExpansionDescription ExpansionDescription_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_6) {
            object[] results = this.Invoke("calculateReachableObjects", new object[] {
                        WaypointDesc_1,
                        String_2,
                        ArrayOfWaypointDesc_3,
                        ArrayOfRoutingOption_4,
                        ExpansionDescription_5,
                        CallerContext_6});
            return ((Reach)(results[0]));
        }
        
        public System.IAsyncResult BegincalculateReachableObjects(WaypointDesc WaypointDesc_1, string String_2, WaypointDesc[] ArrayOfWaypointDesc_3, RoutingOption[] ArrayOfRoutingOption_4, ExpansionDescription ExpansionDescription_5, CallerContext CallerContext_6, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("calculateReachableObjects", new object[] {
                        WaypointDesc_1,
                        String_2,
                        ArrayOfWaypointDesc_3,
                        ArrayOfRoutingOption_4,
                        ExpansionDescription_5,
                        CallerContext_6}, callback, asyncState);
        }
        
        public Reach EndcalculateReachableObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Reach)(results[0]));
        }
        
        public void calculateReachableObjectsAsync(WaypointDesc WaypointDesc_1, string String_2, WaypointDesc[] ArrayOfWaypointDesc_3, RoutingOption[] ArrayOfRoutingOption_4, ExpansionDescription ExpansionDescription_5, CallerContext CallerContext_6) {
            this.calculateReachableObjectsAsync(WaypointDesc_1, String_2, ArrayOfWaypointDesc_3, ArrayOfRoutingOption_4, ExpansionDescription_5, CallerContext_6, null);
        }
        
        public void calculateReachableObjectsAsync(WaypointDesc WaypointDesc_1, string String_2, WaypointDesc[] ArrayOfWaypointDesc_3, RoutingOption[] ArrayOfRoutingOption_4, ExpansionDescription ExpansionDescription_5, CallerContext CallerContext_6, object userState) {
            if ((this.calculateReachableObjectsOperationCompleted == null)) {
                this.calculateReachableObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateReachableObjectsOperationCompleted);
            }
            this.InvokeAsync("calculateReachableObjects", new object[] {
                        WaypointDesc_1,
                        String_2,
                        ArrayOfWaypointDesc_3,
                        ArrayOfRoutingOption_4,
                        ExpansionDescription_5,
                        CallerContext_6}, this.calculateReachableObjectsOperationCompleted, userState);
        }
        
        private void OncalculateReachableObjectsOperationCompleted(object arg) {
            if ((this.calculateReachableObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateReachableObjectsCompleted(this, new calculateReachableObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Route calculateRoute([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] ExceptionPath[] ArrayOfExceptionPath_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ResultListOptions ResultListOptions_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_5) {
            object[] results = this.Invoke("calculateRoute", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CallerContext_5});
            return ((Route)(results[0]));
        }
        
        public System.IAsyncResult BegincalculateRoute(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CallerContext CallerContext_5, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("calculateRoute", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CallerContext_5}, callback, asyncState);
        }
        
        public Route EndcalculateRoute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Route)(results[0]));
        }
        
        public void calculateRouteAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CallerContext CallerContext_5) {
            this.calculateRouteAsync(ArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, ResultListOptions_4, CallerContext_5, null);
        }
        
        public void calculateRouteAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CallerContext CallerContext_5, object userState) {
            if ((this.calculateRouteOperationCompleted == null)) {
                this.calculateRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateRouteOperationCompleted);
            }
            this.InvokeAsync("calculateRoute", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CallerContext_5}, this.calculateRouteOperationCompleted, userState);
        }
        
        private void OncalculateRouteOperationCompleted(object arg) {
            if ((this.calculateRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateRouteCompleted(this, new calculateRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public RouteInfo calculateRouteInfo([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] ExceptionPath[] ArrayOfExceptionPath_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("calculateRouteInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4});
            return ((RouteInfo)(results[0]));
        }
        
        public System.IAsyncResult BegincalculateRouteInfo(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("calculateRouteInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4}, callback, asyncState);
        }
        
        public RouteInfo EndcalculateRouteInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RouteInfo)(results[0]));
        }
        
        public void calculateRouteInfoAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4) {
            this.calculateRouteInfoAsync(ArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, CallerContext_4, null);
        }
        
        public void calculateRouteInfoAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4, object userState) {
            if ((this.calculateRouteInfoOperationCompleted == null)) {
                this.calculateRouteInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateRouteInfoOperationCompleted);
            }
            this.InvokeAsync("calculateRouteInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4}, this.calculateRouteInfoOperationCompleted, userState);
        }
        
        private void OncalculateRouteInfoOperationCompleted(object arg) {
            if ((this.calculateRouteInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateRouteInfoCompleted(this, new calculateRouteInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Tour calculateTour([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] ExceptionPath[] ArrayOfExceptionPath_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ResultListOptions ResultListOptions_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CountryInfoOptions CountryInfoOptions_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_6) {
            object[] results = this.Invoke("calculateTour", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CountryInfoOptions_5,
                        CallerContext_6});
            return ((Tour)(results[0]));
        }
        
        public System.IAsyncResult BegincalculateTour(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CountryInfoOptions CountryInfoOptions_5, CallerContext CallerContext_6, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("calculateTour", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CountryInfoOptions_5,
                        CallerContext_6}, callback, asyncState);
        }
        
        public Tour EndcalculateTour(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Tour)(results[0]));
        }
        
        public void calculateTourAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CountryInfoOptions CountryInfoOptions_5, CallerContext CallerContext_6) {
            this.calculateTourAsync(ArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, ResultListOptions_4, CountryInfoOptions_5, CallerContext_6, null);
        }
        
        public void calculateTourAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CountryInfoOptions CountryInfoOptions_5, CallerContext CallerContext_6, object userState) {
            if ((this.calculateTourOperationCompleted == null)) {
                this.calculateTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateTourOperationCompleted);
            }
            this.InvokeAsync("calculateTour", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CountryInfoOptions_5,
                        CallerContext_6}, this.calculateTourOperationCompleted, userState);
        }
        
        private void OncalculateTourOperationCompleted(object arg) {
            if ((this.calculateTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateTourCompleted(this, new calculateTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public BulkRouteInfo fetchBulkRouteInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_2) {
            object[] results = this.Invoke("fetchBulkRouteInfo", new object[] {
                        String_1,
                        CallerContext_2});
            return ((BulkRouteInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginfetchBulkRouteInfo(string String_1, CallerContext CallerContext_2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchBulkRouteInfo", new object[] {
                        String_1,
                        CallerContext_2}, callback, asyncState);
        }
        
        public BulkRouteInfo EndfetchBulkRouteInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkRouteInfo)(results[0]));
        }
        
        public void fetchBulkRouteInfoAsync(string String_1, CallerContext CallerContext_2) {
            this.fetchBulkRouteInfoAsync(String_1, CallerContext_2, null);
        }
        
        public void fetchBulkRouteInfoAsync(string String_1, CallerContext CallerContext_2, object userState) {
            if ((this.fetchBulkRouteInfoOperationCompleted == null)) {
                this.fetchBulkRouteInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchBulkRouteInfoOperationCompleted);
            }
            this.InvokeAsync("fetchBulkRouteInfo", new object[] {
                        String_1,
                        CallerContext_2}, this.fetchBulkRouteInfoOperationCompleted, userState);
        }
        
        private void OnfetchBulkRouteInfoOperationCompleted(object arg) {
            if ((this.fetchBulkRouteInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchBulkRouteInfoCompleted(this, new fetchBulkRouteInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public MatrixInfo fetchMatrixInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_2) {
            object[] results = this.Invoke("fetchMatrixInfo", new object[] {
                        String_1,
                        CallerContext_2});
            return ((MatrixInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginfetchMatrixInfo(string String_1, CallerContext CallerContext_2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchMatrixInfo", new object[] {
                        String_1,
                        CallerContext_2}, callback, asyncState);
        }
        
        public MatrixInfo EndfetchMatrixInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MatrixInfo)(results[0]));
        }
        
        public void fetchMatrixInfoAsync(string String_1, CallerContext CallerContext_2) {
            this.fetchMatrixInfoAsync(String_1, CallerContext_2, null);
        }
        
        public void fetchMatrixInfoAsync(string String_1, CallerContext CallerContext_2, object userState) {
            if ((this.fetchMatrixInfoOperationCompleted == null)) {
                this.fetchMatrixInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchMatrixInfoOperationCompleted);
            }
            this.InvokeAsync("fetchMatrixInfo", new object[] {
                        String_1,
                        CallerContext_2}, this.fetchMatrixInfoOperationCompleted, userState);
        }
        
        private void OnfetchMatrixInfoOperationCompleted(object arg) {
            if ((this.fetchMatrixInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchMatrixInfoCompleted(this, new fetchMatrixInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public ReachableObjects searchForReachableObjects([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] WaypointDesc WaypointDesc_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ReachableObjectsOptions ReachableObjectsOptions_4, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] ExceptionPath[] ArrayOfExceptionPath_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_6) {
            object[] results = this.Invoke("searchForReachableObjects", new object[] {
                        WaypointDesc_1,
                        String_2,
                        ArrayOfRoutingOption_3,
                        ReachableObjectsOptions_4,
                        ArrayOfExceptionPath_5,
                        CallerContext_6});
            return ((ReachableObjects)(results[0]));
        }
        
        public System.IAsyncResult BeginsearchForReachableObjects(WaypointDesc WaypointDesc_1, string String_2, RoutingOption[] ArrayOfRoutingOption_3, ReachableObjectsOptions ReachableObjectsOptions_4, ExceptionPath[] ArrayOfExceptionPath_5, CallerContext CallerContext_6, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchForReachableObjects", new object[] {
                        WaypointDesc_1,
                        String_2,
                        ArrayOfRoutingOption_3,
                        ReachableObjectsOptions_4,
                        ArrayOfExceptionPath_5,
                        CallerContext_6}, callback, asyncState);
        }
        
        public ReachableObjects EndsearchForReachableObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReachableObjects)(results[0]));
        }
        
        public void searchForReachableObjectsAsync(WaypointDesc WaypointDesc_1, string String_2, RoutingOption[] ArrayOfRoutingOption_3, ReachableObjectsOptions ReachableObjectsOptions_4, ExceptionPath[] ArrayOfExceptionPath_5, CallerContext CallerContext_6) {
            this.searchForReachableObjectsAsync(WaypointDesc_1, String_2, ArrayOfRoutingOption_3, ReachableObjectsOptions_4, ArrayOfExceptionPath_5, CallerContext_6, null);
        }
        
        public void searchForReachableObjectsAsync(WaypointDesc WaypointDesc_1, string String_2, RoutingOption[] ArrayOfRoutingOption_3, ReachableObjectsOptions ReachableObjectsOptions_4, ExceptionPath[] ArrayOfExceptionPath_5, CallerContext CallerContext_6, object userState) {
            if ((this.searchForReachableObjectsOperationCompleted == null)) {
                this.searchForReachableObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchForReachableObjectsOperationCompleted);
            }
            this.InvokeAsync("searchForReachableObjects", new object[] {
                        WaypointDesc_1,
                        String_2,
                        ArrayOfRoutingOption_3,
                        ReachableObjectsOptions_4,
                        ArrayOfExceptionPath_5,
                        CallerContext_6}, this.searchForReachableObjectsOperationCompleted, userState);
        }
        
        private void OnsearchForReachableObjectsOperationCompleted(object arg) {
            if ((this.searchForReachableObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchForReachableObjectsCompleted(this, new searchForReachableObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Job startCalculateBulkRouteInfo([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfWaypointDesc", Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com", NestingLevel=1)] WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] ExceptionPath[] ArrayOfExceptionPath_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("startCalculateBulkRouteInfo", new object[] {
                        ArrayOfArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4});
            return ((Job)(results[0]));
        }
        
        public System.IAsyncResult BeginstartCalculateBulkRouteInfo(WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("startCalculateBulkRouteInfo", new object[] {
                        ArrayOfArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4}, callback, asyncState);
        }
        
        public Job EndstartCalculateBulkRouteInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Job)(results[0]));
        }
        
        public void startCalculateBulkRouteInfoAsync(WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4) {
            this.startCalculateBulkRouteInfoAsync(ArrayOfArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, CallerContext_4, null);
        }
        
        public void startCalculateBulkRouteInfoAsync(WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4, object userState) {
            if ((this.startCalculateBulkRouteInfoOperationCompleted == null)) {
                this.startCalculateBulkRouteInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartCalculateBulkRouteInfoOperationCompleted);
            }
            this.InvokeAsync("startCalculateBulkRouteInfo", new object[] {
                        ArrayOfArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4}, this.startCalculateBulkRouteInfoOperationCompleted, userState);
        }
        
        private void OnstartCalculateBulkRouteInfoOperationCompleted(object arg) {
            if ((this.startCalculateBulkRouteInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.startCalculateBulkRouteInfoCompleted(this, new startCalculateBulkRouteInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Job startCalculateMatrixInfo([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] WaypointDesc[] ArrayOfWaypointDesc_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MatrixOptions MatrixOptions_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_5) {
            object[] results = this.Invoke("startCalculateMatrixInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfWaypointDesc_2,
                        ArrayOfRoutingOption_3,
                        MatrixOptions_4,
                        CallerContext_5});
            return ((Job)(results[0]));
        }
        
        public System.IAsyncResult BeginstartCalculateMatrixInfo(WaypointDesc[] ArrayOfWaypointDesc_1, WaypointDesc[] ArrayOfWaypointDesc_2, RoutingOption[] ArrayOfRoutingOption_3, MatrixOptions MatrixOptions_4, CallerContext CallerContext_5, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("startCalculateMatrixInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfWaypointDesc_2,
                        ArrayOfRoutingOption_3,
                        MatrixOptions_4,
                        CallerContext_5}, callback, asyncState);
        }
        
        public Job EndstartCalculateMatrixInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Job)(results[0]));
        }
        
        public void startCalculateMatrixInfoAsync(WaypointDesc[] ArrayOfWaypointDesc_1, WaypointDesc[] ArrayOfWaypointDesc_2, RoutingOption[] ArrayOfRoutingOption_3, MatrixOptions MatrixOptions_4, CallerContext CallerContext_5) {
            this.startCalculateMatrixInfoAsync(ArrayOfWaypointDesc_1, ArrayOfWaypointDesc_2, ArrayOfRoutingOption_3, MatrixOptions_4, CallerContext_5, null);
        }
        
        public void startCalculateMatrixInfoAsync(WaypointDesc[] ArrayOfWaypointDesc_1, WaypointDesc[] ArrayOfWaypointDesc_2, RoutingOption[] ArrayOfRoutingOption_3, MatrixOptions MatrixOptions_4, CallerContext CallerContext_5, object userState) {
            if ((this.startCalculateMatrixInfoOperationCompleted == null)) {
                this.startCalculateMatrixInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartCalculateMatrixInfoOperationCompleted);
            }
            this.InvokeAsync("startCalculateMatrixInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfWaypointDesc_2,
                        ArrayOfRoutingOption_3,
                        MatrixOptions_4,
                        CallerContext_5}, this.startCalculateMatrixInfoOperationCompleted, userState);
        }
        
        private void OnstartCalculateMatrixInfoOperationCompleted(object arg) {
            if ((this.startCalculateMatrixInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.startCalculateMatrixInfoCompleted(this, new startCalculateMatrixInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Job watchJob([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] WatchOptions WatchOptions_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_3) {
            object[] results = this.Invoke("watchJob", new object[] {
                        String_1,
                        WatchOptions_2,
                        CallerContext_3});
            return ((Job)(results[0]));
        }
        
        public System.IAsyncResult BeginwatchJob(string String_1, WatchOptions WatchOptions_2, CallerContext CallerContext_3, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("watchJob", new object[] {
                        String_1,
                        WatchOptions_2,
                        CallerContext_3}, callback, asyncState);
        }
        
        public Job EndwatchJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Job)(results[0]));
        }
        
        public void watchJobAsync(string String_1, WatchOptions WatchOptions_2, CallerContext CallerContext_3) {
            this.watchJobAsync(String_1, WatchOptions_2, CallerContext_3, null);
        }
        
        public void watchJobAsync(string String_1, WatchOptions WatchOptions_2, CallerContext CallerContext_3, object userState) {
            if ((this.watchJobOperationCompleted == null)) {
                this.watchJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwatchJobOperationCompleted);
            }
            this.InvokeAsync("watchJob", new object[] {
                        String_1,
                        WatchOptions_2,
                        CallerContext_3}, this.watchJobOperationCompleted, userState);
        }
        
        private void OnwatchJobOperationCompleted(object arg) {
            if ((this.watchJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.watchJobCompleted(this, new watchJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Job deleteJob([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_2) {
            object[] results = this.Invoke("deleteJob", new object[] {
                        String_1,
                        CallerContext_2});
            return ((Job)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteJob(string String_1, CallerContext CallerContext_2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteJob", new object[] {
                        String_1,
                        CallerContext_2}, callback, asyncState);
        }
        
        public Job EnddeleteJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Job)(results[0]));
        }
        
        public void deleteJobAsync(string String_1, CallerContext CallerContext_2) {
            this.deleteJobAsync(String_1, CallerContext_2, null);
        }
        
        public void deleteJobAsync(string String_1, CallerContext CallerContext_2, object userState) {
            if ((this.deleteJobOperationCompleted == null)) {
                this.deleteJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteJobOperationCompleted);
            }
            this.InvokeAsync("deleteJob", new object[] {
                        String_1,
                        CallerContext_2}, this.deleteJobOperationCompleted, userState);
        }
        
        private void OndeleteJobOperationCompleted(object arg) {
            if ((this.deleteJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteJobCompleted(this, new deleteJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Job stopJob([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_2) {
            object[] results = this.Invoke("stopJob", new object[] {
                        String_1,
                        CallerContext_2});
            return ((Job)(results[0]));
        }
        
        public System.IAsyncResult BeginstopJob(string String_1, CallerContext CallerContext_2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("stopJob", new object[] {
                        String_1,
                        CallerContext_2}, callback, asyncState);
        }
        
        public Job EndstopJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Job)(results[0]));
        }
        
        public void stopJobAsync(string String_1, CallerContext CallerContext_2) {
            this.stopJobAsync(String_1, CallerContext_2, null);
        }
        
        public void stopJobAsync(string String_1, CallerContext CallerContext_2, object userState) {
            if ((this.stopJobOperationCompleted == null)) {
                this.stopJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstopJobOperationCompleted);
            }
            this.InvokeAsync("stopJob", new object[] {
                        String_1,
                        CallerContext_2}, this.stopJobOperationCompleted, userState);
        }
        
        private void OnstopJobOperationCompleted(object arg) {
            if ((this.stopJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.stopJobCompleted(this, new stopJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
