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
    [System.Web.Services.WebServiceBindingAttribute(Name="XMapWSBinding", Namespace="http://jwsdp.xmap.xserver.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransientVO))]
    public class XMapWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback renderMapOperationCompleted;
        
        public XMapWSService() {
            this.Url = "http://localhost/xmap/ws/XMap";
        }
        
        public event renderMapCompletedEventHandler renderMapCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xmap.xserver.ptvag.com", ResponseNamespace="http://types.xmap.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Map renderMap([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapSection MapSection_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ImageInfo ImageInfo_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xmap.xserver.ptvag.com")] Layer[] ArrayOfLayer_3, bool boolean_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_5) {
            object[] results = this.Invoke("renderMap", new object[] {
                        MapSection_1,
                        ImageInfo_2,
                        ArrayOfLayer_3,
                        boolean_4,
                        CallerContext_5});
            return ((Map)(results[0]));
        }
        
        public System.IAsyncResult BeginrenderMap(MapSection MapSection_1, ImageInfo ImageInfo_2, Layer[] ArrayOfLayer_3, bool boolean_4, CallerContext CallerContext_5, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("renderMap", new object[] {
                        MapSection_1,
                        ImageInfo_2,
                        ArrayOfLayer_3,
                        boolean_4,
                        CallerContext_5}, callback, asyncState);
        }
        
        public Map EndrenderMap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Map)(results[0]));
        }
        
        public void renderMapAsync(MapSection MapSection_1, ImageInfo ImageInfo_2, Layer[] ArrayOfLayer_3, bool boolean_4, CallerContext CallerContext_5) {
            this.renderMapAsync(MapSection_1, ImageInfo_2, ArrayOfLayer_3, boolean_4, CallerContext_5, null);
        }
        
        public void renderMapAsync(MapSection MapSection_1, ImageInfo ImageInfo_2, Layer[] ArrayOfLayer_3, bool boolean_4, CallerContext CallerContext_5, object userState) {
            if ((this.renderMapOperationCompleted == null)) {
                this.renderMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrenderMapOperationCompleted);
            }
            this.InvokeAsync("renderMap", new object[] {
                        MapSection_1,
                        ImageInfo_2,
                        ArrayOfLayer_3,
                        boolean_4,
                        CallerContext_5}, this.renderMapOperationCompleted, userState);
        }
        
        private void OnrenderMapOperationCompleted(object arg) {
            if ((this.renderMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.renderMapCompleted(this, new renderMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmap.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class ImageInfo : TransientVO {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImageFileFormat format { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int width { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int height { get; set; }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmap.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class Map : TransientVO {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Image image { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MapSection visibleSection { get; set; }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmap.xserver.ptvag.com")]
    [DesignerCategoryAttribute("code")]
    public partial class Image : TransientVO {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] rawImage { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string url { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmap.xserver.ptvag.com")]
    public enum ImageFileFormat {
        
        /// <remarks/>
        PNG,
        
        /// <remarks/>
        JPG,
        
        /// <remarks/>
        GIF,
        
        /// <remarks/>
        BMP,
    }
}
