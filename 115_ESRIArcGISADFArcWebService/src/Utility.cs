namespace ESRI.ArcGIS.ADF.ArcWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Services.WebServiceBindingAttribute(Name="UtilityHttpBinding", Namespace="http://www.arcwebservices.com/v2006_1")]
    [System.Obsolete("This class is deprecated as of ArcGIS Server 9.3.1, no replacement.")]
    public class Utility : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback projectGeometryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDriveTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataCollectionDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDistanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback projectExtentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBestProjectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback projectPointOperationCompleted;
        
        private System.Threading.SendOrPostCallback convertEllipseToGeometryOperationCompleted;
        
        private System.Threading.SendOrPostCallback convertCircularArcToGeometryOperationCompleted;
        
        private System.Threading.SendOrPostCallback convertCircleToGeometryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSupportedProjectionsOperationCompleted;
        
        /// <remarks/>
        public event projectGeometryCompletedEventHandler projectGeometryCompleted;
        
        /// <remarks/>
        public event getDriveTimeCompletedEventHandler getDriveTimeCompleted;
        
        /// <remarks/>
        public event getDataCollectionDateCompletedEventHandler getDataCollectionDateCompleted;
        
        /// <remarks/>
        public event getVersionCompletedEventHandler getVersionCompleted;
        
        /// <remarks/>
        public event getDistanceCompletedEventHandler getDistanceCompleted;
        
        /// <remarks/>
        public event projectExtentCompletedEventHandler projectExtentCompleted;
        
        /// <remarks/>
        public event getBestProjectionCompletedEventHandler getBestProjectionCompleted;
        
        /// <remarks/>
        public event projectPointCompletedEventHandler projectPointCompleted;
        
        /// <remarks/>
        public event convertEllipseToGeometryCompletedEventHandler convertEllipseToGeometryCompleted;
        
        /// <remarks/>
        public event convertCircularArcToGeometryCompletedEventHandler convertCircularArcToGeometryCompleted;
        
        /// <remarks/>
        public event convertCircleToGeometryCompletedEventHandler convertCircleToGeometryCompleted;
        
        /// <remarks/>
        public event getSupportedProjectionsCompletedEventHandler getSupportedProjectionsCompleted;
        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            ProxyServerConfiguration.ApplySettings(request);
            return base.GetWebResponse(request);
        }
        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request, IAsyncResult result) {
            ProxyServerConfiguration.ApplySettings(request);
            return base.GetWebResponse(request, result);
        }
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri) {
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest) base.GetWebRequest(uri);
            request.KeepAlive = false;
            ProxyServerConfiguration.ApplySettings(request);
            return request;
        }
        /// <remarks/>
        public Utility() {
            this.Url = "https://www.arcwebservices.com/services/v2006_1/Utility";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public Geometry projectGeometry([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Geometry geometry, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CoordSys projectTo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("projectGeometry", new object[] {
                        geometry,
                        projectTo,
                        token});
            return ((Geometry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginprojectGeometry(Geometry geometry, CoordSys projectTo, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("projectGeometry", new object[] {
                        geometry,
                        projectTo,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public Geometry EndprojectGeometry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Geometry)(results[0]));
        }
        
        /// <remarks/>
        public void projectGeometryAsync(Geometry geometry, CoordSys projectTo, string token) {
            this.projectGeometryAsync(geometry, projectTo, token, null);
        }
        
        /// <remarks/>
        public void projectGeometryAsync(Geometry geometry, CoordSys projectTo, string token, object userState) {
            if ((this.projectGeometryOperationCompleted == null)) {
                this.projectGeometryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprojectGeometryOperationCompleted);
            }
            this.InvokeAsync("projectGeometry", new object[] {
                        geometry,
                        projectTo,
                        token}, this.projectGeometryOperationCompleted, userState);
        }
        
        private void OnprojectGeometryOperationCompleted(object arg) {
            if ((this.projectGeometryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.projectGeometryCompleted(this, new projectGeometryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public Geometry getDriveTime([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataSource, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Point point, int interval, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string units, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getDriveTime", new object[] {
                        dataSource,
                        point,
                        interval,
                        units,
                        token});
            return ((Geometry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDriveTime(string dataSource, Point point, int interval, string units, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDriveTime", new object[] {
                        dataSource,
                        point,
                        interval,
                        units,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public Geometry EndgetDriveTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Geometry)(results[0]));
        }
        
        /// <remarks/>
        public void getDriveTimeAsync(string dataSource, Point point, int interval, string units, string token) {
            this.getDriveTimeAsync(dataSource, point, interval, units, token, null);
        }
        
        /// <remarks/>
        public void getDriveTimeAsync(string dataSource, Point point, int interval, string units, string token, object userState) {
            if ((this.getDriveTimeOperationCompleted == null)) {
                this.getDriveTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDriveTimeOperationCompleted);
            }
            this.InvokeAsync("getDriveTime", new object[] {
                        dataSource,
                        point,
                        interval,
                        units,
                        token}, this.getDriveTimeOperationCompleted, userState);
        }
        
        private void OngetDriveTimeOperationCompleted(object arg) {
            if ((this.getDriveTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDriveTimeCompleted(this, new getDriveTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public string getDataCollectionDate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataSource, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Envelope extent, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapImageSize mapSize, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getDataCollectionDate", new object[] {
                        dataSource,
                        extent,
                        mapSize,
                        token});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDataCollectionDate(string dataSource, Envelope extent, MapImageSize mapSize, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDataCollectionDate", new object[] {
                        dataSource,
                        extent,
                        mapSize,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetDataCollectionDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getDataCollectionDateAsync(string dataSource, Envelope extent, MapImageSize mapSize, string token) {
            this.getDataCollectionDateAsync(dataSource, extent, mapSize, token, null);
        }
        
        /// <remarks/>
        public void getDataCollectionDateAsync(string dataSource, Envelope extent, MapImageSize mapSize, string token, object userState) {
            if ((this.getDataCollectionDateOperationCompleted == null)) {
                this.getDataCollectionDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataCollectionDateOperationCompleted);
            }
            this.InvokeAsync("getDataCollectionDate", new object[] {
                        dataSource,
                        extent,
                        mapSize,
                        token}, this.getDataCollectionDateOperationCompleted, userState);
        }
        
        private void OngetDataCollectionDateOperationCompleted(object arg) {
            if ((this.getDataCollectionDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDataCollectionDateCompleted(this, new getDataCollectionDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public DistanceInfo getDistance([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Point location1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Point location2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string units, int numPoints, bool returnGeometry, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getDistance", new object[] {
                        location1,
                        location2,
                        units,
                        numPoints,
                        returnGeometry,
                        token});
            return ((DistanceInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDistance(Point location1, Point location2, string units, int numPoints, bool returnGeometry, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDistance", new object[] {
                        location1,
                        location2,
                        units,
                        numPoints,
                        returnGeometry,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public DistanceInfo EndgetDistance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DistanceInfo)(results[0]));
        }
        
        /// <remarks/>
        public void getDistanceAsync(Point location1, Point location2, string units, int numPoints, bool returnGeometry, string token) {
            this.getDistanceAsync(location1, location2, units, numPoints, returnGeometry, token, null);
        }
        
        /// <remarks/>
        public void getDistanceAsync(Point location1, Point location2, string units, int numPoints, bool returnGeometry, string token, object userState) {
            if ((this.getDistanceOperationCompleted == null)) {
                this.getDistanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDistanceOperationCompleted);
            }
            this.InvokeAsync("getDistance", new object[] {
                        location1,
                        location2,
                        units,
                        numPoints,
                        returnGeometry,
                        token}, this.getDistanceOperationCompleted, userState);
        }
        
        private void OngetDistanceOperationCompleted(object arg) {
            if ((this.getDistanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDistanceCompleted(this, new getDistanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public Envelope projectExtent([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Envelope extent, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CoordSys projectTo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("projectExtent", new object[] {
                        extent,
                        projectTo,
                        token});
            return ((Envelope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginprojectExtent(Envelope extent, CoordSys projectTo, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("projectExtent", new object[] {
                        extent,
                        projectTo,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public Envelope EndprojectExtent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Envelope)(results[0]));
        }
        
        /// <remarks/>
        public void projectExtentAsync(Envelope extent, CoordSys projectTo, string token) {
            this.projectExtentAsync(extent, projectTo, token, null);
        }
        
        /// <remarks/>
        public void projectExtentAsync(Envelope extent, CoordSys projectTo, string token, object userState) {
            if ((this.projectExtentOperationCompleted == null)) {
                this.projectExtentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprojectExtentOperationCompleted);
            }
            this.InvokeAsync("projectExtent", new object[] {
                        extent,
                        projectTo,
                        token}, this.projectExtentOperationCompleted, userState);
        }
        
        private void OnprojectExtentOperationCompleted(object arg) {
            if ((this.projectExtentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.projectExtentCompleted(this, new projectExtentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public Envelope getBestProjection([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Envelope extent, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getBestProjection", new object[] {
                        extent,
                        token});
            return ((Envelope)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetBestProjection(Envelope extent, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getBestProjection", new object[] {
                        extent,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public Envelope EndgetBestProjection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Envelope)(results[0]));
        }
        
        /// <remarks/>
        public void getBestProjectionAsync(Envelope extent, string token) {
            this.getBestProjectionAsync(extent, token, null);
        }
        
        /// <remarks/>
        public void getBestProjectionAsync(Envelope extent, string token, object userState) {
            if ((this.getBestProjectionOperationCompleted == null)) {
                this.getBestProjectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBestProjectionOperationCompleted);
            }
            this.InvokeAsync("getBestProjection", new object[] {
                        extent,
                        token}, this.getBestProjectionOperationCompleted, userState);
        }
        
        private void OngetBestProjectionOperationCompleted(object arg) {
            if ((this.getBestProjectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBestProjectionCompleted(this, new getBestProjectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public Point projectPoint([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Point point, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CoordSys projectTo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("projectPoint", new object[] {
                        point,
                        projectTo,
                        token});
            return ((Point)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginprojectPoint(Point point, CoordSys projectTo, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("projectPoint", new object[] {
                        point,
                        projectTo,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public Point EndprojectPoint(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Point)(results[0]));
        }
        
        /// <remarks/>
        public void projectPointAsync(Point point, CoordSys projectTo, string token) {
            this.projectPointAsync(point, projectTo, token, null);
        }
        
        /// <remarks/>
        public void projectPointAsync(Point point, CoordSys projectTo, string token, object userState) {
            if ((this.projectPointOperationCompleted == null)) {
                this.projectPointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprojectPointOperationCompleted);
            }
            this.InvokeAsync("projectPoint", new object[] {
                        point,
                        projectTo,
                        token}, this.projectPointOperationCompleted, userState);
        }
        
        private void OnprojectPointOperationCompleted(object arg) {
            if ((this.projectPointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.projectPointCompleted(this, new projectPointCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public Geometry convertEllipseToGeometry([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Ellipse ellipse, int numPoints, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("convertEllipseToGeometry", new object[] {
                        ellipse,
                        numPoints,
                        token});
            return ((Geometry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginconvertEllipseToGeometry(Ellipse ellipse, int numPoints, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("convertEllipseToGeometry", new object[] {
                        ellipse,
                        numPoints,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public Geometry EndconvertEllipseToGeometry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Geometry)(results[0]));
        }
        
        /// <remarks/>
        public void convertEllipseToGeometryAsync(Ellipse ellipse, int numPoints, string token) {
            this.convertEllipseToGeometryAsync(ellipse, numPoints, token, null);
        }
        
        /// <remarks/>
        public void convertEllipseToGeometryAsync(Ellipse ellipse, int numPoints, string token, object userState) {
            if ((this.convertEllipseToGeometryOperationCompleted == null)) {
                this.convertEllipseToGeometryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconvertEllipseToGeometryOperationCompleted);
            }
            this.InvokeAsync("convertEllipseToGeometry", new object[] {
                        ellipse,
                        numPoints,
                        token}, this.convertEllipseToGeometryOperationCompleted, userState);
        }
        
        private void OnconvertEllipseToGeometryOperationCompleted(object arg) {
            if ((this.convertEllipseToGeometryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.convertEllipseToGeometryCompleted(this, new convertEllipseToGeometryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public Geometry convertCircularArcToGeometry([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CircularArc arc, int numPoints, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("convertCircularArcToGeometry", new object[] {
                        arc,
                        numPoints,
                        token});
            return ((Geometry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginconvertCircularArcToGeometry(CircularArc arc, int numPoints, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("convertCircularArcToGeometry", new object[] {
                        arc,
                        numPoints,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public Geometry EndconvertCircularArcToGeometry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Geometry)(results[0]));
        }
        
        /// <remarks/>
        public void convertCircularArcToGeometryAsync(CircularArc arc, int numPoints, string token) {
            this.convertCircularArcToGeometryAsync(arc, numPoints, token, null);
        }
        
        /// <remarks/>
        public void convertCircularArcToGeometryAsync(CircularArc arc, int numPoints, string token, object userState) {
            if ((this.convertCircularArcToGeometryOperationCompleted == null)) {
                this.convertCircularArcToGeometryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconvertCircularArcToGeometryOperationCompleted);
            }
            this.InvokeAsync("convertCircularArcToGeometry", new object[] {
                        arc,
                        numPoints,
                        token}, this.convertCircularArcToGeometryOperationCompleted, userState);
        }
        
        private void OnconvertCircularArcToGeometryOperationCompleted(object arg) {
            if ((this.convertCircularArcToGeometryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.convertCircularArcToGeometryCompleted(this, new convertCircularArcToGeometryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public Geometry convertCircleToGeometry([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Circle circle, int numPoints, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("convertCircleToGeometry", new object[] {
                        circle,
                        numPoints,
                        token});
            return ((Geometry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginconvertCircleToGeometry(Circle circle, int numPoints, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("convertCircleToGeometry", new object[] {
                        circle,
                        numPoints,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public Geometry EndconvertCircleToGeometry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Geometry)(results[0]));
        }
        
        /// <remarks/>
        public void convertCircleToGeometryAsync(Circle circle, int numPoints, string token) {
            this.convertCircleToGeometryAsync(circle, numPoints, token, null);
        }
        
        /// <remarks/>
        public void convertCircleToGeometryAsync(Circle circle, int numPoints, string token, object userState) {
            if ((this.convertCircleToGeometryOperationCompleted == null)) {
                this.convertCircleToGeometryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconvertCircleToGeometryOperationCompleted);
            }
            this.InvokeAsync("convertCircleToGeometry", new object[] {
                        circle,
                        numPoints,
                        token}, this.convertCircleToGeometryOperationCompleted, userState);
        }
        
        private void OnconvertCircleToGeometryOperationCompleted(object arg) {
            if ((this.convertCircleToGeometryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.convertCircleToGeometryCompleted(this, new convertCircleToGeometryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("out", IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto/")]
        public KeyValue[] getSupportedProjections([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string type, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getSupportedProjections", new object[] {
                        type,
                        token});
            return ((KeyValue[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSupportedProjections(string type, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSupportedProjections", new object[] {
                        type,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public KeyValue[] EndgetSupportedProjections(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((KeyValue[])(results[0]));
        }
        
        /// <remarks/>
        public void getSupportedProjectionsAsync(string type, string token) {
            this.getSupportedProjectionsAsync(type, token, null);
        }
        
        /// <remarks/>
        public void getSupportedProjectionsAsync(string type, string token, object userState) {
            if ((this.getSupportedProjectionsOperationCompleted == null)) {
                this.getSupportedProjectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSupportedProjectionsOperationCompleted);
            }
            this.InvokeAsync("getSupportedProjections", new object[] {
                        type,
                        token}, this.getSupportedProjectionsOperationCompleted, userState);
        }
        
        private void OngetSupportedProjectionsOperationCompleted(object arg) {
            if ((this.getSupportedProjectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSupportedProjectionsCompleted(this, new getSupportedProjectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
