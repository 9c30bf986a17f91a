namespace ESRI.ArcGIS.ADF.ArcWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddressManagerHttpBinding", Namespace="http://www.arcwebservices.com/v2006_1")]
    [System.Obsolete("This class is deprecated as of ArcGIS Server 9.3.1, no replacement.")]
    public class AddressManager : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback findLocationsByIPOperationCompleted;
        
        private System.Threading.SendOrPostCallback findLocationsByPhoneNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback findAddressesByPointOperationCompleted;
        
        private System.Threading.SendOrPostCallback findLocationsByAddressOperationCompleted;

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request)
        {
            ProxyServerConfiguration.ApplySettings(request);
            return base.GetWebResponse(request);
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request, IAsyncResult result)
        {
            ProxyServerConfiguration.ApplySettings(request);
            return base.GetWebResponse(request, result);
        }

        protected override System.Net.WebRequest GetWebRequest(Uri uri)
        {
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)base.GetWebRequest(uri);
            request.KeepAlive = false;
            ProxyServerConfiguration.ApplySettings(request);
            return request;
        }

        public AddressManager() {
            this.Url = "https://www.arcwebservices.com/services/v2006_1/AddressManager";
        }

        /// <remarks/>
        public event getVersionCompletedEventHandler getVersionCompleted;
        
        /// <remarks/>
        public event getInfoCompletedEventHandler getInfoCompleted;

        /// <remarks/>
        public event findLocationsByIPCompletedEventHandler findLocationsByIPCompleted;
        
        /// <remarks/>
        public event findLocationsByPhoneNumberCompletedEventHandler findLocationsByPhoneNumberCompleted;
        
        /// <remarks/>
        public event findAddressesByPointCompletedEventHandler findAddressesByPointCompleted;
        
        /// <remarks/>
        public event findLocationsByAddressCompletedEventHandler findLocationsByAddressCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", IsNullable=true)]
        public string getVersion() {
            object[] results = this.Invoke("getVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersion", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getVersionAsync() {
            this.getVersionAsync(null);
        }
        
        /// <remarks/>
        public void getVersionAsync(object userState) {
            if ((this.getVersionOperationCompleted == null)) {
                this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            this.InvokeAsync("getVersion", new object[0], this.getVersionOperationCompleted, userState);
        }
        
        private void OngetVersionOperationCompleted(object arg) {
            if ((this.getVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.addressfinder/")]
        [return: System.Xml.Serialization.XmlArrayAttribute("addressFinderInfos", IsNullable=true)]
        public AddressFinderInfo[] getInfo([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] dataSources, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getInfo", new object[] {
                        dataSources,
                        token});
            return ((AddressFinderInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetInfo(string[] dataSources, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getInfo", new object[] {
                        dataSources,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public AddressFinderInfo[] EndgetInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddressFinderInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getInfoAsync(string[] dataSources, string token) {
            this.getInfoAsync(dataSources, token, null);
        }
        
        /// <remarks/>
        public void getInfoAsync(string[] dataSources, string token, object userState) {
            if ((this.getInfoOperationCompleted == null)) {
                this.getInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInfoOperationCompleted);
            }
            this.InvokeAsync("getInfo", new object[] {
                        dataSources,
                        token}, this.getInfoOperationCompleted, userState);
        }
        
        private void OngetInfoOperationCompleted(object arg) {
            if ((this.getInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInfoCompleted(this, new getInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto/")]
        [return: System.Xml.Serialization.XmlArrayAttribute("geocodeInfos", IsNullable=true)]
        public GeocodeInfo[] findLocationsByIP([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] ipAddresses, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] AddressFinderOptions addressFinderOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("findLocationsByIP", new object[] {
                        ipAddresses,
                        addressFinderOptions,
                        token});
            return ((GeocodeInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfindLocationsByIP(string[] ipAddresses, AddressFinderOptions addressFinderOptions, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findLocationsByIP", new object[] {
                        ipAddresses,
                        addressFinderOptions,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public GeocodeInfo[] EndfindLocationsByIP(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GeocodeInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void findLocationsByIPAsync(string[] ipAddresses, AddressFinderOptions addressFinderOptions, string token) {
            this.findLocationsByIPAsync(ipAddresses, addressFinderOptions, token, null);
        }
        
        /// <remarks/>
        public void findLocationsByIPAsync(string[] ipAddresses, AddressFinderOptions addressFinderOptions, string token, object userState) {
            if ((this.findLocationsByIPOperationCompleted == null)) {
                this.findLocationsByIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindLocationsByIPOperationCompleted);
            }
            this.InvokeAsync("findLocationsByIP", new object[] {
                        ipAddresses,
                        addressFinderOptions,
                        token}, this.findLocationsByIPOperationCompleted, userState);
        }
        
        private void OnfindLocationsByIPOperationCompleted(object arg) {
            if ((this.findLocationsByIPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findLocationsByIPCompleted(this, new findLocationsByIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto/")]
        [return: System.Xml.Serialization.XmlArrayAttribute("geocodeInfos", IsNullable=true)]
        public GeocodeInfo[] findLocationsByPhoneNumber([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] phoneNumbers, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] AddressFinderOptions addressFinderOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("findLocationsByPhoneNumber", new object[] {
                        phoneNumbers,
                        addressFinderOptions,
                        token});
            return ((GeocodeInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfindLocationsByPhoneNumber(string[] phoneNumbers, AddressFinderOptions addressFinderOptions, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findLocationsByPhoneNumber", new object[] {
                        phoneNumbers,
                        addressFinderOptions,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public GeocodeInfo[] EndfindLocationsByPhoneNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GeocodeInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void findLocationsByPhoneNumberAsync(string[] phoneNumbers, AddressFinderOptions addressFinderOptions, string token) {
            this.findLocationsByPhoneNumberAsync(phoneNumbers, addressFinderOptions, token, null);
        }
        
        /// <remarks/>
        public void findLocationsByPhoneNumberAsync(string[] phoneNumbers, AddressFinderOptions addressFinderOptions, string token, object userState) {
            if ((this.findLocationsByPhoneNumberOperationCompleted == null)) {
                this.findLocationsByPhoneNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindLocationsByPhoneNumberOperationCompleted);
            }
            this.InvokeAsync("findLocationsByPhoneNumber", new object[] {
                        phoneNumbers,
                        addressFinderOptions,
                        token}, this.findLocationsByPhoneNumberOperationCompleted, userState);
        }
        
        private void OnfindLocationsByPhoneNumberOperationCompleted(object arg) {
            if ((this.findLocationsByPhoneNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findLocationsByPhoneNumberCompleted(this, new findLocationsByPhoneNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.addressmanager/")]
        [return: System.Xml.Serialization.XmlArrayAttribute("addressInfos", IsNullable=true)]
        public AddressInfo[] findAddressesByPoint([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.geom/")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] Point[] points, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] AddressFinderOptions addressFinderOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("findAddressesByPoint", new object[] {
                        points,
                        addressFinderOptions,
                        token});
            return ((AddressInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfindAddressesByPoint(Point[] points, AddressFinderOptions addressFinderOptions, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findAddressesByPoint", new object[] {
                        points,
                        addressFinderOptions,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public AddressInfo[] EndfindAddressesByPoint(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AddressInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void findAddressesByPointAsync(Point[] points, AddressFinderOptions addressFinderOptions, string token) {
            this.findAddressesByPointAsync(points, addressFinderOptions, token, null);
        }
        
        /// <remarks/>
        public void findAddressesByPointAsync(Point[] points, AddressFinderOptions addressFinderOptions, string token, object userState) {
            if ((this.findAddressesByPointOperationCompleted == null)) {
                this.findAddressesByPointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindAddressesByPointOperationCompleted);
            }
            this.InvokeAsync("findAddressesByPoint", new object[] {
                        points,
                        addressFinderOptions,
                        token}, this.findAddressesByPointOperationCompleted, userState);
        }
        
        private void OnfindAddressesByPointOperationCompleted(object arg) {
            if ((this.findAddressesByPointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findAddressesByPointCompleted(this, new findAddressesByPointCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto/")]
        [return: System.Xml.Serialization.XmlArrayAttribute("geocodeInfos", IsNullable=true)]
        public GeocodeInfo[] findLocationsByAddress([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto/")] Address[] addresses, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] AddressFinderOptions addressFinderOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("findLocationsByAddress", new object[] {
                        addresses,
                        addressFinderOptions,
                        token});
            return ((GeocodeInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfindLocationsByAddress(Address[] addresses, AddressFinderOptions addressFinderOptions, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findLocationsByAddress", new object[] {
                        addresses,
                        addressFinderOptions,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public GeocodeInfo[] EndfindLocationsByAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GeocodeInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void findLocationsByAddressAsync(Address[] addresses, AddressFinderOptions addressFinderOptions, string token) {
            this.findLocationsByAddressAsync(addresses, addressFinderOptions, token, null);
        }
        
        /// <remarks/>
        public void findLocationsByAddressAsync(Address[] addresses, AddressFinderOptions addressFinderOptions, string token, object userState) {
            if ((this.findLocationsByAddressOperationCompleted == null)) {
                this.findLocationsByAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindLocationsByAddressOperationCompleted);
            }
            this.InvokeAsync("findLocationsByAddress", new object[] {
                        addresses,
                        addressFinderOptions,
                        token}, this.findLocationsByAddressOperationCompleted, userState);
        }
        
        private void OnfindLocationsByAddressOperationCompleted(object arg) {
            if ((this.findLocationsByAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findLocationsByAddressCompleted(this, new findLocationsByAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
