namespace ESRI.ArcGIS.ADF.ArcGISServer {

    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NAServerBinding", Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAClassCandidateFieldMap[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NACandidateFieldMap[]))]
    public class NAServerProxy : System.Web.Services.Protocols.SoapHttpClientProtocol, IHttpProxy {

        private Identity _identity;
        private HttpProxy _httpProxy;

        public static NAServerProxy Create(string dataSource, string service, Identity identity, string token, string userInfo, string xmlNamespaceSubstitute) {
            return ProxyFactory.Create(dataSource, service, identity, token, userInfo, xmlNamespaceSubstitute, "NAServer") as NAServerProxy;
        }

        public static NAServerProxy Create(string dataSource, string service, Identity identity, string token, string xmlNamespaceSubstitute) {
            return ProxyFactory.Create(dataSource, service, identity, token, null, xmlNamespaceSubstitute, "NAServer") as NAServerProxy;
        }

        public static NAServerProxy Create(string dataSource, string service, Identity identity) {
            string xmlNamespaceSubstitute = Converter.GetXmlNamespaceSubstitute(dataSource, identity, null);
            return Create(dataSource, service, identity, null, null, xmlNamespaceSubstitute);
        }

        public static NAServerProxy Create(string dataSource, string service, Identity identity, string userInfo) {
            string xmlNamespaceSubstitute = Converter.GetXmlNamespaceSubstitute(dataSource, identity, userInfo);
            return Create(dataSource, service, identity, null, userInfo, xmlNamespaceSubstitute);
        }

        /// <remarks/>
        public Identity Identity {
            get {
                return this._identity;
            }
            set {
                this._identity = value;
            }
        }

        /// <remarks/>
        HttpProxy IHttpProxy.HttpProxy {
            get {
                return this._httpProxy;
            }
            set {
                this._httpProxy = value;
            }
        }        
        
        public string Token {
            get {
                if (_httpProxy != null)
                    return _httpProxy.token;
                else
                    return null;
            }
        }

        public void RefreshToken()
        {
            if (_httpProxy != null)
                _httpProxy.RefreshToken();
        }

        protected override System.Xml.XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize) {
            if (_httpProxy != null)
                return _httpProxy.GetWriterForMessage(message, bufferSize);
            else
                return base.GetWriterForMessage(message, bufferSize);
        }

        protected override System.Net.WebRequest GetWebRequest(Uri uri){
            PreAuthenticate = true;

            System.Net.WebRequest webRequest = null;

            System.Net.NetworkCredential credentials = null;
            if (!Identity.IsNullOrEmpty(_identity))
                credentials = new System.Net.NetworkCredential(_identity.UserName, _identity.Password, _identity.Domain);

            if (_httpProxy != null)
                webRequest = _httpProxy.GetWebRequest(base.GetWebRequest(uri), uri, credentials);
            else {
                webRequest = base.GetWebRequest(uri);
                if (credentials != null)
                    webRequest.Credentials = credentials;
                else
                    webRequest.UseDefaultCredentials = true;
            }
            return webRequest;
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            if (_httpProxy != null)
                return _httpProxy.GetWebResponse(request);
            else
                return base.GetWebResponse(request);
        }
        public NAServerProxy(string url)
        {
            this.Url = url;
        }
        private System.Threading.SendOrPostCallback GetNALayerNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSolverParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSolverParameters2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNetworkDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SolveOperationCompleted;
        
        /// <remarks/>
        public event GetNALayerNamesCompletedEventHandler GetNALayerNamesCompleted;
        
        /// <remarks/>
        public event GetSolverParametersCompletedEventHandler GetSolverParametersCompleted;
        
        /// <remarks/>
        public event GetSolverParameters2CompletedEventHandler GetSolverParameters2Completed;
        
        /// <remarks/>
        public event GetNetworkDescriptionCompletedEventHandler GetNetworkDescriptionCompleted;
        
        /// <remarks/>
        public event SolveCompletedEventHandler SolveCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("String", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] GetNALayerNames([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] esriNAServerLayerType LayerType) {
            object[] results = this.Invoke("GetNALayerNames", new object[] {
                        LayerType});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNALayerNames(esriNAServerLayerType LayerType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNALayerNames", new object[] {
                        LayerType}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetNALayerNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetNALayerNamesAsync(esriNAServerLayerType LayerType) {
            this.GetNALayerNamesAsync(LayerType, null);
        }
        
        /// <remarks/>
        public void GetNALayerNamesAsync(esriNAServerLayerType LayerType, object userState) {
            if ((this.GetNALayerNamesOperationCompleted == null)) {
                this.GetNALayerNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNALayerNamesOperationCompleted);
            }
            this.InvokeAsync("GetNALayerNames", new object[] {
                        LayerType}, this.GetNALayerNamesOperationCompleted, userState);
        }
        
        private void OnGetNALayerNamesOperationCompleted(object arg) {
            if ((this.GetNALayerNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNALayerNamesCompleted(this, new GetNALayerNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NAServerSolverParams GetSolverParameters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string NALayerName) {
            object[] results = this.Invoke("GetSolverParameters", new object[] {
                        NALayerName});
            return ((NAServerSolverParams)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSolverParameters(string NALayerName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSolverParameters", new object[] {
                        NALayerName}, callback, asyncState);
        }
        
        /// <remarks/>
        public NAServerSolverParams EndGetSolverParameters(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NAServerSolverParams)(results[0]));
        }
        
        /// <remarks/>
        public void GetSolverParametersAsync(string NALayerName) {
            this.GetSolverParametersAsync(NALayerName, null);
        }
        
        /// <remarks/>
        public void GetSolverParametersAsync(string NALayerName, object userState) {
            if ((this.GetSolverParametersOperationCompleted == null)) {
                this.GetSolverParametersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSolverParametersOperationCompleted);
            }
            this.InvokeAsync("GetSolverParameters", new object[] {
                        NALayerName}, this.GetSolverParametersOperationCompleted, userState);
        }
        
        private void OnGetSolverParametersOperationCompleted(object arg) {
            if ((this.GetSolverParametersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSolverParametersCompleted(this, new GetSolverParametersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NAServerSolverParams GetSolverParameters2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string NALayerName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string LayerToken, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool PopulateNAClasses) {
            object[] results = this.Invoke("GetSolverParameters2", new object[] {
                        NALayerName,
                        LayerToken,
                        PopulateNAClasses});
            return ((NAServerSolverParams)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSolverParameters2(string NALayerName, string LayerToken, bool PopulateNAClasses, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSolverParameters2", new object[] {
                        NALayerName,
                        LayerToken,
                        PopulateNAClasses}, callback, asyncState);
        }
        
        /// <remarks/>
        public NAServerSolverParams EndGetSolverParameters2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NAServerSolverParams)(results[0]));
        }
        
        /// <remarks/>
        public void GetSolverParameters2Async(string NALayerName, string LayerToken, bool PopulateNAClasses) {
            this.GetSolverParameters2Async(NALayerName, LayerToken, PopulateNAClasses, null);
        }
        
        /// <remarks/>
        public void GetSolverParameters2Async(string NALayerName, string LayerToken, bool PopulateNAClasses, object userState) {
            if ((this.GetSolverParameters2OperationCompleted == null)) {
                this.GetSolverParameters2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSolverParameters2OperationCompleted);
            }
            this.InvokeAsync("GetSolverParameters2", new object[] {
                        NALayerName,
                        LayerToken,
                        PopulateNAClasses}, this.GetSolverParameters2OperationCompleted, userState);
        }
        
        private void OnGetSolverParameters2OperationCompleted(object arg) {
            if ((this.GetSolverParameters2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSolverParameters2Completed(this, new GetSolverParameters2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NAServerNetworkDescription GetNetworkDescription([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string NALayerName) {
            object[] results = this.Invoke("GetNetworkDescription", new object[] {
                        NALayerName});
            return ((NAServerNetworkDescription)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNetworkDescription(string NALayerName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNetworkDescription", new object[] {
                        NALayerName}, callback, asyncState);
        }
        
        /// <remarks/>
        public NAServerNetworkDescription EndGetNetworkDescription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NAServerNetworkDescription)(results[0]));
        }
        
        /// <remarks/>
        public void GetNetworkDescriptionAsync(string NALayerName) {
            this.GetNetworkDescriptionAsync(NALayerName, null);
        }
        
        /// <remarks/>
        public void GetNetworkDescriptionAsync(string NALayerName, object userState) {
            if ((this.GetNetworkDescriptionOperationCompleted == null)) {
                this.GetNetworkDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNetworkDescriptionOperationCompleted);
            }
            this.InvokeAsync("GetNetworkDescription", new object[] {
                        NALayerName}, this.GetNetworkDescriptionOperationCompleted, userState);
        }
        
        private void OnGetNetworkDescriptionOperationCompleted(object arg) {
            if ((this.GetNetworkDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNetworkDescriptionCompleted(this, new GetNetworkDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NAServerSolverResults Solve([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] NAServerSolverParams SolverParams) {
            object[] results = this.Invoke("Solve", new object[] {
                        SolverParams});
            return ((NAServerSolverResults)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSolve(NAServerSolverParams SolverParams, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Solve", new object[] {
                        SolverParams}, callback, asyncState);
        }
        
        /// <remarks/>
        public NAServerSolverResults EndSolve(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NAServerSolverResults)(results[0]));
        }
        
        /// <remarks/>
        public void SolveAsync(NAServerSolverParams SolverParams) {
            this.SolveAsync(SolverParams, null);
        }
        
        /// <remarks/>
        public void SolveAsync(NAServerSolverParams SolverParams, object userState) {
            if ((this.SolveOperationCompleted == null)) {
                this.SolveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSolveOperationCompleted);
            }
            this.InvokeAsync("Solve", new object[] {
                        SolverParams}, this.SolveOperationCompleted, userState);
        }
        
        private void OnSolveOperationCompleted(object arg) {
            if ((this.SolveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SolveCompleted(this, new SolveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
