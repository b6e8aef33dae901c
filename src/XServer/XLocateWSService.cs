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
    [System.Web.Services.WebServiceBindingAttribute(Name="XLocateWSBinding", Namespace="http://jwsdp.xlocate.xserver.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransientVO))]
    public class XLocateWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback findAddressByTextOperationCompleted;
        
        public XLocateWSService() {
            this.Url = "http://localhost/xlocate/ws/XLocate";
        }
        
        public event findAddressByTextCompletedEventHandler findAddressByTextCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xlocate.xserver.ptvag.com", ResponseNamespace="http://types.xlocate.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public FindAddressByTextResult findAddressByText([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] ArrayOfSearchOption_3, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] ArrayOfSortOption_4, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] ArrayOfResultField_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_6) {
            object[] results = this.Invoke("findAddressByText", new object[] {
                        String_1,
                        String_2,
                        ArrayOfSearchOption_3,
                        ArrayOfSortOption_4,
                        ArrayOfResultField_5,
                        CallerContext_6});
            return ((FindAddressByTextResult)(results[0]));
        }
        
        public System.IAsyncResult BeginfindAddressByText(string String_1, string String_2, string[] ArrayOfSearchOption_3, string[] ArrayOfSortOption_4, string[] ArrayOfResultField_5, CallerContext CallerContext_6, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findAddressByText", new object[] {
                        String_1,
                        String_2,
                        ArrayOfSearchOption_3,
                        ArrayOfSortOption_4,
                        ArrayOfResultField_5,
                        CallerContext_6}, callback, asyncState);
        }
        
        public FindAddressByTextResult EndfindAddressByText(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindAddressByTextResult)(results[0]));
        }
        
        public void findAddressByTextAsync(string String_1, string String_2, string[] ArrayOfSearchOption_3, string[] ArrayOfSortOption_4, string[] ArrayOfResultField_5, CallerContext CallerContext_6) {
            this.findAddressByTextAsync(String_1, String_2, ArrayOfSearchOption_3, ArrayOfSortOption_4, ArrayOfResultField_5, CallerContext_6, null);
        }
        
        public void findAddressByTextAsync(string String_1, string String_2, string[] ArrayOfSearchOption_3, string[] ArrayOfSortOption_4, string[] ArrayOfResultField_5, CallerContext CallerContext_6, object userState) {
            if ((this.findAddressByTextOperationCompleted == null)) {
                this.findAddressByTextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindAddressByTextOperationCompleted);
            }
            this.InvokeAsync("findAddressByText", new object[] {
                        String_1,
                        String_2,
                        ArrayOfSearchOption_3,
                        ArrayOfSortOption_4,
                        ArrayOfResultField_5,
                        CallerContext_6}, this.findAddressByTextOperationCompleted, userState);
        }
        
        private void OnfindAddressByTextOperationCompleted(object arg) {
            if ((this.findAddressByTextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findAddressByTextCompleted(this, new findAddressByTextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
