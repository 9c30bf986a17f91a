#pragma warning disable 1591

namespace ESRI.ArcGIS.ADF.ArcGISServer {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="GPServerBinding", Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    public class GPServerProxy : System.Web.Services.Protocols.SoapHttpClientProtocol, IHttpProxy {
        
        private Identity _identity;
        private HttpProxy _httpProxy;
        private System.Threading.SendOrPostCallback GetJobInputValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetToolNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetResultWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetResultMapServerNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetToolInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobEnvironmentValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobResultOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExecutionTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetToolInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobToolNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobResultMapExtentOperationCompleted;
        /// <summary>
        /// Creates proxy for the service. 
        /// </summary>
        /// <param name="dataSource">
        /// dataSource contains the url of Arcgis Server Service.
        /// </param>
        /// <param name="identity">
        /// identity(user name, domain, password) is optional.
        /// </param>
        /// <returns>
        /// Proxy object for the service
        /// </returns>
        public static GPServerProxy Create(string dataSource, string service, Identity identity, string token, string userInfo, string xmlNamespaceSubstitute) {
            return ProxyFactory.Create(dataSource, service, identity, token, userInfo, xmlNamespaceSubstitute, "GPServer") as GPServerProxy;
        }
        /// <summary>
        /// Creates proxy for the service. 
        /// </summary>
        /// <returns>
        /// Proxy object for the service
        /// </returns>
        public static GPServerProxy Create(string dataSource, string service, Identity identity, string token, string xmlNamespaceSubstitute) {
            return ProxyFactory.Create(dataSource, service, identity, token, null, xmlNamespaceSubstitute, "GPServer") as GPServerProxy;
        }
        /// <summary>
        /// Creates proxy for the service. 
        /// </summary>
        /// <param name="dataSource">
        /// dataSource contains the url of Arcgis Server Service.
        /// </param>
        /// <param name="identity">
        /// identity(user name, domain, password) is optional.
        /// </param>
        /// <returns>
        /// Proxy object for the service
        /// </returns>
        public static GPServerProxy Create(string dataSource, string service, Identity identity, string userInfo)
        {
            string xmlNamespaceSubstitute = Converter.GetXmlNamespaceSubstitute(dataSource, identity, userInfo);
            return Create(dataSource, service, identity, null, userInfo, xmlNamespaceSubstitute);
        }
        /// <summary>
        /// Creates proxy for the service. 
        /// </summary>
        /// <param name="dataSource">
        /// dataSource contains the url of Arcgis Server Service.
        /// </param>
        /// <param name="identity">
        /// identity(user name, domain, password) is optional.
        /// </param>
        /// <returns>
        /// Proxy object for the service
        /// </returns>
        public static GPServerProxy Create(string dataSource, string service, Identity identity) {
            string xmlNamespaceSubstitute = Converter.GetXmlNamespaceSubstitute(dataSource, identity, null);
            return Create(dataSource, service, identity, null, null, xmlNamespaceSubstitute);
        }

        /// <summary>
        /// Provides access to Identity.
        /// </summary>
        public Identity Identity {
            
            get {
                return this._identity;
            }set {
                this._identity = value;
            }
        }

        /// <summary>
        /// Provides access to HttpProxy.
        /// </summary>
        HttpProxy IHttpProxy.HttpProxy{
            
            get {
                return this._httpProxy;
            }
            set {
                this._httpProxy = value;
            }
        }

        /// <summary>
        /// Provides access to token.
        /// </summary>
        public string Token {
            get {
                if( this._httpProxy != null ) {
                    return this._httpProxy.token;
                }
                return null;
            }
        }

        public void RefreshToken() {
            if( this._httpProxy != null ) {
                this._httpProxy.RefreshToken();
            }
        }

        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
        {
            if (this._httpProxy == null) {
                return base.GetWriterForMessage(message, bufferSize);
            }
            else {
                return this._httpProxy.GetWriterForMessage(message, bufferSize);
            }
        }

        protected override System.Net.WebRequest GetWebRequest(System.Uri uri)
        {
            this.PreAuthenticate = true;
            System.Net.WebRequest request = null;
            System.Net.NetworkCredential identityCredentials = null;
            if (!ESRI.ArcGIS.ADF.Identity.IsNullOrEmpty(this._identity)) {
                identityCredentials = new System.Net.NetworkCredential(this._identity.UserName, this._identity.Password, this._identity.Domain);
            }
            
            if (this._httpProxy == null) {
                request = base.GetWebRequest(uri);
                if (identityCredentials != null) {
                    request.Credentials = identityCredentials;
                }else {
                    request.UseDefaultCredentials = true;
                }
            }
            else {
                request = this._httpProxy.GetWebRequest(base.GetWebRequest(uri), uri, identityCredentials);
            }

            return request;
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            if (this._httpProxy == null) {
                return base.GetWebResponse(request);
            }
            else {
                return this._httpProxy.GetWebResponse(request);
            }
        }

        /// <remarks/>
        public GPServerProxy(string url)
        {
            this.Url = url;
        }
        
        /// <remarks/>
        public event GetJobInputValuesCompletedEventHandler GetJobInputValuesCompleted;
        
        /// <remarks/>
        public event GetToolNamesCompletedEventHandler GetToolNamesCompleted;
        
        /// <remarks/>
        public event GetResultWorkspaceCompletedEventHandler GetResultWorkspaceCompleted;
        
        /// <remarks/>
        public event GetResultMapServerNameCompletedEventHandler GetResultMapServerNameCompleted;
        
        /// <remarks/>
        public event GetTaskInfosCompletedEventHandler GetTaskInfosCompleted;
        
        /// <remarks/>
        public event GetTaskNamesCompletedEventHandler GetTaskNamesCompleted;
        
        /// <remarks/>
        public event GetToolInfoCompletedEventHandler GetToolInfoCompleted;
        
        /// <remarks/>
        public event GetJobEnvironmentValuesCompletedEventHandler GetJobEnvironmentValuesCompleted;
        
        /// <remarks/>
        public event GetJobResultOptionsCompletedEventHandler GetJobResultOptionsCompleted;
        
        /// <remarks/>
        public event ExecuteCompletedEventHandler ExecuteCompleted;
        
        /// <remarks/>
        public event GetJobResultCompletedEventHandler GetJobResultCompleted;
        
        /// <remarks/>
        public event GetExecutionTypeCompletedEventHandler GetExecutionTypeCompleted;
        
        /// <remarks/>
        public event GetJobStatusCompletedEventHandler GetJobStatusCompleted;
        
        /// <remarks/>
        public event GetJobMessagesCompletedEventHandler GetJobMessagesCompleted;
        
        /// <remarks/>
        public event CancelJobCompletedEventHandler CancelJobCompleted;
        
        /// <remarks/>
        public event SubmitJobCompletedEventHandler SubmitJobCompleted;
        
        /// <remarks/>
        public event GetToolInfosCompletedEventHandler GetToolInfosCompleted;
        
        /// <remarks/>
        public event GetJobToolNameCompletedEventHandler GetJobToolNameCompleted;
        
        /// <remarks/>
        public event GetJobResultMapExtentCompletedEventHandler GetJobResultMapExtentCompleted;
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public GPValue[] GetJobInputValues([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string JobID, [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayItemAttribute("String", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ParameterNames) {
            object[] results = this.Invoke("GetJobInputValues", new object[] {
                        JobID,
                        ParameterNames});
            return ((GPValue[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobInputValues(string JobID, string[] ParameterNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobInputValues", new object[] {
                        JobID,
                        ParameterNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public GPValue[] EndGetJobInputValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GPValue[])(results[0]));
        }
        
        /// <remarks/>
        public void GetJobInputValuesAsync(string JobID, string[] ParameterNames) {
            this.GetJobInputValuesAsync(JobID, ParameterNames, null);
        }
        
        /// <remarks/>
        public void GetJobInputValuesAsync(string JobID, string[] ParameterNames, object userState) {
            if ((this.GetJobInputValuesOperationCompleted == null)) {
                this.GetJobInputValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobInputValuesOperationCompleted);
            }
            this.InvokeAsync("GetJobInputValues", new object[] {
                        JobID,
                        ParameterNames}, this.GetJobInputValuesOperationCompleted, userState);
        }
        
        private void OnGetJobInputValuesOperationCompleted(object arg) {
            if ((this.GetJobInputValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobInputValuesCompleted(this, new GetJobInputValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItemAttribute("String", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] GetToolNames() {
            object[] results = this.Invoke("GetToolNames", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetToolNames(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetToolNames", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetToolNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetToolNamesAsync() {
            this.GetToolNamesAsync(null);
        }
        
        /// <remarks/>
        public void GetToolNamesAsync(object userState) {
            if ((this.GetToolNamesOperationCompleted == null)) {
                this.GetToolNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetToolNamesOperationCompleted);
            }
            this.InvokeAsync("GetToolNames", new object[0], this.GetToolNamesOperationCompleted, userState);
        }
        
        private void OnGetToolNamesOperationCompleted(object arg) {
            if ((this.GetToolNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetToolNamesCompleted(this, new GetToolNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GDSData GetResultWorkspace([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string JobID, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] esriGDSTransportType TransportType) {
            object[] results = this.Invoke("GetResultWorkspace", new object[] {
                        JobID,
                        TransportType});
            return ((GDSData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetResultWorkspace(string JobID, esriGDSTransportType TransportType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetResultWorkspace", new object[] {
                        JobID,
                        TransportType}, callback, asyncState);
        }
        
        /// <remarks/>
        public GDSData EndGetResultWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GDSData)(results[0]));
        }
        
        /// <remarks/>
        public void GetResultWorkspaceAsync(string JobID, esriGDSTransportType TransportType) {
            this.GetResultWorkspaceAsync(JobID, TransportType, null);
        }
        
        /// <remarks/>
        public void GetResultWorkspaceAsync(string JobID, esriGDSTransportType TransportType, object userState) {
            if ((this.GetResultWorkspaceOperationCompleted == null)) {
                this.GetResultWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResultWorkspaceOperationCompleted);
            }
            this.InvokeAsync("GetResultWorkspace", new object[] {
                        JobID,
                        TransportType}, this.GetResultWorkspaceOperationCompleted, userState);
        }
        
        private void OnGetResultWorkspaceOperationCompleted(object arg) {
            if ((this.GetResultWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResultWorkspaceCompleted(this, new GetResultWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetResultMapServerName() {
            object[] results = this.Invoke("GetResultMapServerName", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetResultMapServerName(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetResultMapServerName", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetResultMapServerName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetResultMapServerNameAsync() {
            this.GetResultMapServerNameAsync(null);
        }
        
        /// <remarks/>
        public void GetResultMapServerNameAsync(object userState) {
            if ((this.GetResultMapServerNameOperationCompleted == null)) {
                this.GetResultMapServerNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResultMapServerNameOperationCompleted);
            }
            this.InvokeAsync("GetResultMapServerName", new object[0], this.GetResultMapServerNameOperationCompleted, userState);
        }
        
        private void OnGetResultMapServerNameOperationCompleted(object arg) {
            if ((this.GetResultMapServerNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResultMapServerNameCompleted(this, new GetResultMapServerNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public GPToolInfo[] GetTaskInfos() {
            object[] results = this.Invoke("GetTaskInfos", new object[0]);
            return ((GPToolInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTaskInfos(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskInfos", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public GPToolInfo[] EndGetTaskInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GPToolInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTaskInfosAsync() {
            this.GetTaskInfosAsync(null);
        }
        
        /// <remarks/>
        public void GetTaskInfosAsync(object userState) {
            if ((this.GetTaskInfosOperationCompleted == null)) {
                this.GetTaskInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskInfosOperationCompleted);
            }
            this.InvokeAsync("GetTaskInfos", new object[0], this.GetTaskInfosOperationCompleted, userState);
        }
        
        private void OnGetTaskInfosOperationCompleted(object arg) {
            if ((this.GetTaskInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskInfosCompleted(this, new GetTaskInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItemAttribute("String", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] GetTaskNames() {
            object[] results = this.Invoke("GetTaskNames", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTaskNames(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskNames", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetTaskNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTaskNamesAsync() {
            this.GetTaskNamesAsync(null);
        }
        
        /// <remarks/>
        public void GetTaskNamesAsync(object userState) {
            if ((this.GetTaskNamesOperationCompleted == null)) {
                this.GetTaskNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskNamesOperationCompleted);
            }
            this.InvokeAsync("GetTaskNames", new object[0], this.GetTaskNamesOperationCompleted, userState);
        }
        
        private void OnGetTaskNamesOperationCompleted(object arg) {
            if ((this.GetTaskNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskNamesCompleted(this, new GetTaskNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GPToolInfo GetToolInfo([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ToolName) {
            object[] results = this.Invoke("GetToolInfo", new object[] {
                        ToolName});
            return ((GPToolInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetToolInfo(string ToolName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetToolInfo", new object[] {
                        ToolName}, callback, asyncState);
        }
        
        /// <remarks/>
        public GPToolInfo EndGetToolInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GPToolInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetToolInfoAsync(string ToolName) {
            this.GetToolInfoAsync(ToolName, null);
        }
        
        /// <remarks/>
        public void GetToolInfoAsync(string ToolName, object userState) {
            if ((this.GetToolInfoOperationCompleted == null)) {
                this.GetToolInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetToolInfoOperationCompleted);
            }
            this.InvokeAsync("GetToolInfo", new object[] {
                        ToolName}, this.GetToolInfoOperationCompleted, userState);
        }
        
        private void OnGetToolInfoOperationCompleted(object arg) {
            if ((this.GetToolInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetToolInfoCompleted(this, new GetToolInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropertySet GetJobEnvironmentValues([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string JobID) {
            object[] results = this.Invoke("GetJobEnvironmentValues", new object[] {
                        JobID});
            return ((PropertySet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobEnvironmentValues(string JobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobEnvironmentValues", new object[] {
                        JobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public PropertySet EndGetJobEnvironmentValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PropertySet)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobEnvironmentValuesAsync(string JobID) {
            this.GetJobEnvironmentValuesAsync(JobID, null);
        }
        
        /// <remarks/>
        public void GetJobEnvironmentValuesAsync(string JobID, object userState) {
            if ((this.GetJobEnvironmentValuesOperationCompleted == null)) {
                this.GetJobEnvironmentValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobEnvironmentValuesOperationCompleted);
            }
            this.InvokeAsync("GetJobEnvironmentValues", new object[] {
                        JobID}, this.GetJobEnvironmentValuesOperationCompleted, userState);
        }
        
        private void OnGetJobEnvironmentValuesOperationCompleted(object arg) {
            if ((this.GetJobEnvironmentValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobEnvironmentValuesCompleted(this, new GetJobEnvironmentValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GPResultOptions GetJobResultOptions([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string JobID) {
            object[] results = this.Invoke("GetJobResultOptions", new object[] {
                        JobID});
            return ((GPResultOptions)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobResultOptions(string JobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobResultOptions", new object[] {
                        JobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public GPResultOptions EndGetJobResultOptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GPResultOptions)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobResultOptionsAsync(string JobID) {
            this.GetJobResultOptionsAsync(JobID, null);
        }
        
        /// <remarks/>
        public void GetJobResultOptionsAsync(string JobID, object userState) {
            if ((this.GetJobResultOptionsOperationCompleted == null)) {
                this.GetJobResultOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobResultOptionsOperationCompleted);
            }
            this.InvokeAsync("GetJobResultOptions", new object[] {
                        JobID}, this.GetJobResultOptionsOperationCompleted, userState);
        }
        
        private void OnGetJobResultOptionsOperationCompleted(object arg) {
            if ((this.GetJobResultOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobResultOptionsCompleted(this, new GetJobResultOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GPResult Execute([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ToolName, [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] GPValue[] Values, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] GPResultOptions Options, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] PropertySet EnvironmentValues) {
            object[] results = this.Invoke("Execute", new object[] {
                        ToolName,
                        Values,
                        Options,
                        EnvironmentValues});
            return ((GPResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecute(string ToolName, GPValue[] Values, GPResultOptions Options, PropertySet EnvironmentValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Execute", new object[] {
                        ToolName,
                        Values,
                        Options,
                        EnvironmentValues}, callback, asyncState);
        }
        
        /// <remarks/>
        public GPResult EndExecute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GPResult)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteAsync(string ToolName, GPValue[] Values, GPResultOptions Options, PropertySet EnvironmentValues) {
            this.ExecuteAsync(ToolName, Values, Options, EnvironmentValues, null);
        }
        
        /// <remarks/>
        public void ExecuteAsync(string ToolName, GPValue[] Values, GPResultOptions Options, PropertySet EnvironmentValues, object userState) {
            if ((this.ExecuteOperationCompleted == null)) {
                this.ExecuteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteOperationCompleted);
            }
            this.InvokeAsync("Execute", new object[] {
                        ToolName,
                        Values,
                        Options,
                        EnvironmentValues}, this.ExecuteOperationCompleted, userState);
        }
        
        private void OnExecuteOperationCompleted(object arg) {
            if ((this.ExecuteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteCompleted(this, new ExecuteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GPResult GetJobResult([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string JobID, [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayItemAttribute("String", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ParameterNames, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] GPResultOptions Options) {
            object[] results = this.Invoke("GetJobResult", new object[] {
                        JobID,
                        ParameterNames,
                        Options});
            return ((GPResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobResult(string JobID, string[] ParameterNames, GPResultOptions Options, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobResult", new object[] {
                        JobID,
                        ParameterNames,
                        Options}, callback, asyncState);
        }
        
        /// <remarks/>
        public GPResult EndGetJobResult(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GPResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobResultAsync(string JobID, string[] ParameterNames, GPResultOptions Options) {
            this.GetJobResultAsync(JobID, ParameterNames, Options, null);
        }
        
        /// <remarks/>
        public void GetJobResultAsync(string JobID, string[] ParameterNames, GPResultOptions Options, object userState) {
            if ((this.GetJobResultOperationCompleted == null)) {
                this.GetJobResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobResultOperationCompleted);
            }
            this.InvokeAsync("GetJobResult", new object[] {
                        JobID,
                        ParameterNames,
                        Options}, this.GetJobResultOperationCompleted, userState);
        }
        
        private void OnGetJobResultOperationCompleted(object arg) {
            if ((this.GetJobResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobResultCompleted(this, new GetJobResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public esriExecutionType GetExecutionType() {
            object[] results = this.Invoke("GetExecutionType", new object[0]);
            return ((esriExecutionType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetExecutionType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetExecutionType", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public esriExecutionType EndGetExecutionType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((esriExecutionType)(results[0]));
        }
        
        /// <remarks/>
        public void GetExecutionTypeAsync() {
            this.GetExecutionTypeAsync(null);
        }
        
        /// <remarks/>
        public void GetExecutionTypeAsync(object userState) {
            if ((this.GetExecutionTypeOperationCompleted == null)) {
                this.GetExecutionTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExecutionTypeOperationCompleted);
            }
            this.InvokeAsync("GetExecutionType", new object[0], this.GetExecutionTypeOperationCompleted, userState);
        }
        
        private void OnGetExecutionTypeOperationCompleted(object arg) {
            if ((this.GetExecutionTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExecutionTypeCompleted(this, new GetExecutionTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public esriJobStatus GetJobStatus([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string JobID) {
            object[] results = this.Invoke("GetJobStatus", new object[] {
                        JobID});
            return ((esriJobStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobStatus(string JobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobStatus", new object[] {
                        JobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public esriJobStatus EndGetJobStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((esriJobStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobStatusAsync(string JobID) {
            this.GetJobStatusAsync(JobID, null);
        }
        
        /// <remarks/>
        public void GetJobStatusAsync(string JobID, object userState) {
            if ((this.GetJobStatusOperationCompleted == null)) {
                this.GetJobStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobStatusOperationCompleted);
            }
            this.InvokeAsync("GetJobStatus", new object[] {
                        JobID}, this.GetJobStatusOperationCompleted, userState);
        }
        
        private void OnGetJobStatusOperationCompleted(object arg) {
            if ((this.GetJobStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobStatusCompleted(this, new GetJobStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JobMessage[] GetJobMessages([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string JobID) {
            object[] results = this.Invoke("GetJobMessages", new object[] {
                        JobID});
            return ((JobMessage[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobMessages(string JobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobMessages", new object[] {
                        JobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public JobMessage[] EndGetJobMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JobMessage[])(results[0]));
        }
        
        /// <remarks/>
        public void GetJobMessagesAsync(string JobID) {
            this.GetJobMessagesAsync(JobID, null);
        }
        
        /// <remarks/>
        public void GetJobMessagesAsync(string JobID, object userState) {
            if ((this.GetJobMessagesOperationCompleted == null)) {
                this.GetJobMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobMessagesOperationCompleted);
            }
            this.InvokeAsync("GetJobMessages", new object[] {
                        JobID}, this.GetJobMessagesOperationCompleted, userState);
        }
        
        private void OnGetJobMessagesOperationCompleted(object arg) {
            if ((this.GetJobMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobMessagesCompleted(this, new GetJobMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelJob([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string JobID) {
            this.Invoke("CancelJob", new object[] {
                        JobID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelJob(string JobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelJob", new object[] {
                        JobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCancelJob(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CancelJobAsync(string JobID) {
            this.CancelJobAsync(JobID, null);
        }
        
        /// <remarks/>
        public void CancelJobAsync(string JobID, object userState) {
            if ((this.CancelJobOperationCompleted == null)) {
                this.CancelJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelJobOperationCompleted);
            }
            this.InvokeAsync("CancelJob", new object[] {
                        JobID}, this.CancelJobOperationCompleted, userState);
        }
        
        private void OnCancelJobOperationCompleted(object arg) {
            if ((this.CancelJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SubmitJob([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ToolName, [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] GPValue[] Values, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] GPResultOptions Options, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] PropertySet EnvironmentValues) {
            object[] results = this.Invoke("SubmitJob", new object[] {
                        ToolName,
                        Values,
                        Options,
                        EnvironmentValues});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubmitJob(string ToolName, GPValue[] Values, GPResultOptions Options, PropertySet EnvironmentValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitJob", new object[] {
                        ToolName,
                        Values,
                        Options,
                        EnvironmentValues}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndSubmitJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitJobAsync(string ToolName, GPValue[] Values, GPResultOptions Options, PropertySet EnvironmentValues) {
            this.SubmitJobAsync(ToolName, Values, Options, EnvironmentValues, null);
        }
        
        /// <remarks/>
        public void SubmitJobAsync(string ToolName, GPValue[] Values, GPResultOptions Options, PropertySet EnvironmentValues, object userState) {
            if ((this.SubmitJobOperationCompleted == null)) {
                this.SubmitJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitJobOperationCompleted);
            }
            this.InvokeAsync("SubmitJob", new object[] {
                        ToolName,
                        Values,
                        Options,
                        EnvironmentValues}, this.SubmitJobOperationCompleted, userState);
        }
        
        private void OnSubmitJobOperationCompleted(object arg) {
            if ((this.SubmitJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitJobCompleted(this, new SubmitJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public GPToolInfo[] GetToolInfos() {
            object[] results = this.Invoke("GetToolInfos", new object[0]);
            return ((GPToolInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetToolInfos(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetToolInfos", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public GPToolInfo[] EndGetToolInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GPToolInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetToolInfosAsync() {
            this.GetToolInfosAsync(null);
        }
        
        /// <remarks/>
        public void GetToolInfosAsync(object userState) {
            if ((this.GetToolInfosOperationCompleted == null)) {
                this.GetToolInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetToolInfosOperationCompleted);
            }
            this.InvokeAsync("GetToolInfos", new object[0], this.GetToolInfosOperationCompleted, userState);
        }
        
        private void OnGetToolInfosOperationCompleted(object arg) {
            if ((this.GetToolInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetToolInfosCompleted(this, new GetToolInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetJobToolName([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string JobID) {
            object[] results = this.Invoke("GetJobToolName", new object[] {
                        JobID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobToolName(string JobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobToolName", new object[] {
                        JobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetJobToolName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobToolNameAsync(string JobID) {
            this.GetJobToolNameAsync(JobID, null);
        }
        
        /// <remarks/>
        public void GetJobToolNameAsync(string JobID, object userState) {
            if ((this.GetJobToolNameOperationCompleted == null)) {
                this.GetJobToolNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobToolNameOperationCompleted);
            }
            this.InvokeAsync("GetJobToolName", new object[] {
                        JobID}, this.GetJobToolNameOperationCompleted, userState);
        }
        
        private void OnGetJobToolNameOperationCompleted(object arg) {
            if ((this.GetJobToolNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobToolNameCompleted(this, new GetJobToolNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Envelope GetJobResultMapExtent([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string JobID) {
            object[] results = this.Invoke("GetJobResultMapExtent", new object[] {
                        JobID});
            return ((Envelope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetJobResultMapExtent(string JobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetJobResultMapExtent", new object[] {
                        JobID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Envelope EndGetJobResultMapExtent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Envelope)(results[0]));
        }
        
        /// <remarks/>
        public void GetJobResultMapExtentAsync(string JobID) {
            this.GetJobResultMapExtentAsync(JobID, null);
        }
        
        /// <remarks/>
        public void GetJobResultMapExtentAsync(string JobID, object userState) {
            if ((this.GetJobResultMapExtentOperationCompleted == null)) {
                this.GetJobResultMapExtentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobResultMapExtentOperationCompleted);
            }
            this.InvokeAsync("GetJobResultMapExtent", new object[] {
                        JobID}, this.GetJobResultMapExtentOperationCompleted, userState);
        }
        
        private void OnGetJobResultMapExtentOperationCompleted(object arg) {
            if ((this.GetJobResultMapExtentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobResultMapExtentCompleted(this, new GetJobResultMapExtentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
