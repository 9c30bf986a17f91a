#pragma warning disable 1591

namespace ESRI.ArcGIS.ADF.ArcWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Net;
    using System.Xml.Serialization;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Obsolete("This class is deprecated as of ArcGIS Server 9.3.1, no replacement.")]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataManagerHttpBinding", Namespace="http://www.arcwebservices.com/v2006_1")]
    public class DataManager : System.Web.Services.Protocols.SoapHttpClientProtocol {

        protected override WebResponse GetWebResponse(WebRequest request, IAsyncResult result)
        {
            ProxyServerConfiguration.ApplySettings(request);
            return base.GetWebResponse(request, result);
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            ProxyServerConfiguration.ApplySettings(request);
            return base.GetWebResponse(request);
        }

        protected override WebRequest GetWebRequest(System.Uri uri)
        {
            HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(uri);
            request.KeepAlive = false;
            ProxyServerConfiguration.ApplySettings(request);
            return ((WebRequest)(request));
        }
        private System.Threading.SendOrPostCallback findFeaturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteFeaturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback geocodeFeaturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateDataFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback addFeaturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAvailableDataFileAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateFeaturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback createDataFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUniqueValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataFilesInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback renameFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteDataFileOperationCompleted;
        
        /// <remarks/>
        public DataManager() {
            this.Url = "https://www.arcwebservices.com/services/v2006_1/DataManager";
        }
        
        /// <remarks/>
        public event findFeaturesCompletedEventHandler findFeaturesCompleted;
        
        /// <remarks/>
        public event deleteFeaturesCompletedEventHandler deleteFeaturesCompleted;
        
        /// <remarks/>
        public event geocodeFeaturesCompletedEventHandler geocodeFeaturesCompleted;
        
        /// <remarks/>
        public event updateDataFileCompletedEventHandler updateDataFileCompleted;
        
        /// <remarks/>
        public event addFeaturesCompletedEventHandler addFeaturesCompleted;
        
        /// <remarks/>
        public event getAvailableDataFileAttributesCompletedEventHandler getAvailableDataFileAttributesCompleted;
        
        /// <remarks/>
        public event updateFeaturesCompletedEventHandler updateFeaturesCompleted;
        
        /// <remarks/>
        public event createDataFileCompletedEventHandler createDataFileCompleted;
        
        /// <remarks/>
        public event getUniqueValuesCompletedEventHandler getUniqueValuesCompleted;
        
        /// <remarks/>
        public event getVersionCompletedEventHandler getVersionCompleted;
        
        /// <remarks/>
        public event getDataFilesInfoCompletedEventHandler getDataFilesInfoCompleted;
        
        /// <remarks/>
        public event renameFieldCompletedEventHandler renameFieldCompleted;
        
        /// <remarks/>
        public event deleteDataFileCompletedEventHandler deleteDataFileCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public FeatureResultSet findFeatures([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataFileName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] FeatureSearchOptions featureSearchOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("findFeatures", new object[] {
                        dataFileName,
                        featureSearchOptions,
                        token});
            return ((FeatureResultSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfindFeatures(string dataFileName, FeatureSearchOptions featureSearchOptions, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findFeatures", new object[] {
                        dataFileName,
                        featureSearchOptions,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public FeatureResultSet EndfindFeatures(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FeatureResultSet)(results[0]));
        }
        
        /// <remarks/>
        public void findFeaturesAsync(string dataFileName, FeatureSearchOptions featureSearchOptions, string token) {
            this.findFeaturesAsync(dataFileName, featureSearchOptions, token, null);
        }
        
        /// <remarks/>
        public void findFeaturesAsync(string dataFileName, FeatureSearchOptions featureSearchOptions, string token, object userState) {
            if ((this.findFeaturesOperationCompleted == null)) {
                this.findFeaturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindFeaturesOperationCompleted);
            }
            this.InvokeAsync("findFeatures", new object[] {
                        dataFileName,
                        featureSearchOptions,
                        token}, this.findFeaturesOperationCompleted, userState);
        }
        
        private void OnfindFeaturesOperationCompleted(object arg) {
            if ((this.findFeaturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findFeaturesCompleted(this, new findFeaturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deleteFeatures([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataFileName, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] featureIDs, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            this.Invoke("deleteFeatures", new object[] {
                        dataFileName,
                        featureIDs,
                        token});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteFeatures(string dataFileName, string[] featureIDs, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteFeatures", new object[] {
                        dataFileName,
                        featureIDs,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteFeatures(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteFeaturesAsync(string dataFileName, string[] featureIDs, string token) {
            this.deleteFeaturesAsync(dataFileName, featureIDs, token, null);
        }
        
        /// <remarks/>
        public void deleteFeaturesAsync(string dataFileName, string[] featureIDs, string token, object userState) {
            if ((this.deleteFeaturesOperationCompleted == null)) {
                this.deleteFeaturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFeaturesOperationCompleted);
            }
            this.InvokeAsync("deleteFeatures", new object[] {
                        dataFileName,
                        featureIDs,
                        token}, this.deleteFeaturesOperationCompleted, userState);
        }
        
        private void OndeleteFeaturesOperationCompleted(object arg) {
            if ((this.deleteFeaturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFeaturesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto/")]
        [return: System.Xml.Serialization.XmlArrayAttribute("out", IsNullable=true)]
        public GeocodeInfo[] geocodeFeatures([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataFileName, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] featureIDs, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GeocodeOptions geocodeOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("geocodeFeatures", new object[] {
                        dataFileName,
                        featureIDs,
                        geocodeOptions,
                        token});
            return ((GeocodeInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingeocodeFeatures(string dataFileName, string[] featureIDs, GeocodeOptions geocodeOptions, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("geocodeFeatures", new object[] {
                        dataFileName,
                        featureIDs,
                        geocodeOptions,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public GeocodeInfo[] EndgeocodeFeatures(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GeocodeInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void geocodeFeaturesAsync(string dataFileName, string[] featureIDs, GeocodeOptions geocodeOptions, string token) {
            this.geocodeFeaturesAsync(dataFileName, featureIDs, geocodeOptions, token, null);
        }
        
        /// <remarks/>
        public void geocodeFeaturesAsync(string dataFileName, string[] featureIDs, GeocodeOptions geocodeOptions, string token, object userState) {
            if ((this.geocodeFeaturesOperationCompleted == null)) {
                this.geocodeFeaturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngeocodeFeaturesOperationCompleted);
            }
            this.InvokeAsync("geocodeFeatures", new object[] {
                        dataFileName,
                        featureIDs,
                        geocodeOptions,
                        token}, this.geocodeFeaturesOperationCompleted, userState);
        }
        
        private void OngeocodeFeaturesOperationCompleted(object arg) {
            if ((this.geocodeFeaturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.geocodeFeaturesCompleted(this, new geocodeFeaturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateDataFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataFileName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DataFile dataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            this.Invoke("updateDataFile", new object[] {
                        dataFileName,
                        dataFile,
                        token});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateDataFile(string dataFileName, DataFile dataFile, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateDataFile", new object[] {
                        dataFileName,
                        dataFile,
                        token}, callback, asyncState);
        }

        /// <remarks/>
        public void EndupdateDataFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateDataFileAsync(string dataFileName, DataFile dataFile, string token) {
            this.updateDataFileAsync(dataFileName, dataFile, token, null);
        }
        
        /// <remarks/>
        public void updateDataFileAsync(string dataFileName, DataFile dataFile, string token, object userState) {
            if ((this.updateDataFileOperationCompleted == null)) {
                this.updateDataFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateDataFileOperationCompleted);
            }
            this.InvokeAsync("updateDataFile", new object[] {
                        dataFileName,
                        dataFile,
                        token}, this.updateDataFileOperationCompleted, userState);
        }
        
        private void OnupdateDataFileOperationCompleted(object arg) {
            if ((this.updateDataFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateDataFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("out", IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.datamanager/")]
        public FeatureIDInfo[] addFeatures([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataFileName, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.datamanager/")] Feature[] features, bool rollbackOnError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("addFeatures", new object[] {
                        dataFileName,
                        features,
                        rollbackOnError,
                        token});
            return ((FeatureIDInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddFeatures(string dataFileName, Feature[] features, bool rollbackOnError, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addFeatures", new object[] {
                        dataFileName,
                        features,
                        rollbackOnError,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public FeatureIDInfo[] EndaddFeatures(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FeatureIDInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void addFeaturesAsync(string dataFileName, Feature[] features, bool rollbackOnError, string token) {
            this.addFeaturesAsync(dataFileName, features, rollbackOnError, token, null);
        }
        
        /// <remarks/>
        public void addFeaturesAsync(string dataFileName, Feature[] features, bool rollbackOnError, string token, object userState) {
            if ((this.addFeaturesOperationCompleted == null)) {
                this.addFeaturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddFeaturesOperationCompleted);
            }
            this.InvokeAsync("addFeatures", new object[] {
                        dataFileName,
                        features,
                        rollbackOnError,
                        token}, this.addFeaturesOperationCompleted, userState);
        }
        
        private void OnaddFeaturesOperationCompleted(object arg) {
            if ((this.addFeaturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addFeaturesCompleted(this, new addFeaturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("out", IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.contentfinder/")]
        public AttributeDesc[] getAvailableDataFileAttributes([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getAvailableDataFileAttributes", new object[] {
                        token});
            return ((AttributeDesc[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAvailableDataFileAttributes(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAvailableDataFileAttributes", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public AttributeDesc[] EndgetAvailableDataFileAttributes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AttributeDesc[])(results[0]));
        }
        
        /// <remarks/>
        public void getAvailableDataFileAttributesAsync(string token) {
            this.getAvailableDataFileAttributesAsync(token, null);
        }
        
        /// <remarks/>
        public void getAvailableDataFileAttributesAsync(string token, object userState) {
            if ((this.getAvailableDataFileAttributesOperationCompleted == null)) {
                this.getAvailableDataFileAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAvailableDataFileAttributesOperationCompleted);
            }
            this.InvokeAsync("getAvailableDataFileAttributes", new object[] {
                        token}, this.getAvailableDataFileAttributesOperationCompleted, userState);
        }
        
        private void OngetAvailableDataFileAttributesOperationCompleted(object arg) {
            if ((this.getAvailableDataFileAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAvailableDataFileAttributesCompleted(this, new getAvailableDataFileAttributesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateFeatures([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataFileName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] FeatureUpdateOptions featureUpdateOptions, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] featureIDs, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            this.Invoke("updateFeatures", new object[] {
                        dataFileName,
                        featureUpdateOptions,
                        featureIDs,
                        token});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateFeatures(string dataFileName, FeatureUpdateOptions featureUpdateOptions, string[] featureIDs, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateFeatures", new object[] {
                        dataFileName,
                        featureUpdateOptions,
                        featureIDs,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndupdateFeatures(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void updateFeaturesAsync(string dataFileName, FeatureUpdateOptions featureUpdateOptions, string[] featureIDs, string token) {
            this.updateFeaturesAsync(dataFileName, featureUpdateOptions, featureIDs, token, null);
        }
        
        /// <remarks/>
        public void updateFeaturesAsync(string dataFileName, FeatureUpdateOptions featureUpdateOptions, string[] featureIDs, string token, object userState) {
            if ((this.updateFeaturesOperationCompleted == null)) {
                this.updateFeaturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateFeaturesOperationCompleted);
            }
            this.InvokeAsync("updateFeatures", new object[] {
                        dataFileName,
                        featureUpdateOptions,
                        featureIDs,
                        token}, this.updateFeaturesOperationCompleted, userState);
        }
        
        private void OnupdateFeaturesOperationCompleted(object arg) {
            if ((this.updateFeaturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateFeaturesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void createDataFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DataFile dataFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            this.Invoke("createDataFile", new object[] {
                        dataFile,
                        token});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateDataFile(DataFile dataFile, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDataFile", new object[] {
                        dataFile,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcreateDataFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void createDataFileAsync(DataFile dataFile, string token) {
            this.createDataFileAsync(dataFile, token, null);
        }
        
        /// <remarks/>
        public void createDataFileAsync(DataFile dataFile, string token, object userState) {
            if ((this.createDataFileOperationCompleted == null)) {
                this.createDataFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateDataFileOperationCompleted);
            }
            this.InvokeAsync("createDataFile", new object[] {
                        dataFile,
                        token}, this.createDataFileOperationCompleted, userState);
        }
        
        private void OncreateDataFileOperationCompleted(object arg) {
            if ((this.createDataFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDataFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public StringSet getUniqueValues([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataFileName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fieldName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ResultSetRange resultSetRange, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getUniqueValues", new object[] {
                        dataFileName,
                        fieldName,
                        resultSetRange,
                        token});
            return ((StringSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUniqueValues(string dataFileName, string fieldName, ResultSetRange resultSetRange, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUniqueValues", new object[] {
                        dataFileName,
                        fieldName,
                        resultSetRange,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public StringSet EndgetUniqueValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StringSet)(results[0]));
        }
        
        /// <remarks/>
        public void getUniqueValuesAsync(string dataFileName, string fieldName, ResultSetRange resultSetRange, string token) {
            this.getUniqueValuesAsync(dataFileName, fieldName, resultSetRange, token, null);
        }
        
        /// <remarks/>
        public void getUniqueValuesAsync(string dataFileName, string fieldName, ResultSetRange resultSetRange, string token, object userState) {
            if ((this.getUniqueValuesOperationCompleted == null)) {
                this.getUniqueValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUniqueValuesOperationCompleted);
            }
            this.InvokeAsync("getUniqueValues", new object[] {
                        dataFileName,
                        fieldName,
                        resultSetRange,
                        token}, this.getUniqueValuesOperationCompleted, userState);
        }
        
        private void OngetUniqueValuesOperationCompleted(object arg) {
            if ((this.getUniqueValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUniqueValuesCompleted(this, new getUniqueValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
        [return: System.Xml.Serialization.XmlArrayAttribute("out", IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.datamanager/")]
        public DataFileInfo[] getDataFilesInfo([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] dataFileNames, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getDataFilesInfo", new object[] {
                        dataFileNames,
                        token});
            return ((DataFileInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetDataFilesInfo(string[] dataFileNames, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDataFilesInfo", new object[] {
                        dataFileNames,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataFileInfo[] EndgetDataFilesInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataFileInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getDataFilesInfoAsync(string[] dataFileNames, string token) {
            this.getDataFilesInfoAsync(dataFileNames, token, null);
        }
        
        /// <remarks/>
        public void getDataFilesInfoAsync(string[] dataFileNames, string token, object userState) {
            if ((this.getDataFilesInfoOperationCompleted == null)) {
                this.getDataFilesInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataFilesInfoOperationCompleted);
            }
            this.InvokeAsync("getDataFilesInfo", new object[] {
                        dataFileNames,
                        token}, this.getDataFilesInfoOperationCompleted, userState);
        }
        
        private void OngetDataFilesInfoOperationCompleted(object arg) {
            if ((this.getDataFilesInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDataFilesInfoCompleted(this, new getDataFilesInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void renameField([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataFileName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string oldFieldName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string newFieldName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            this.Invoke("renameField", new object[] {
                        dataFileName,
                        oldFieldName,
                        newFieldName,
                        token});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginrenameField(string dataFileName, string oldFieldName, string newFieldName, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("renameField", new object[] {
                        dataFileName,
                        oldFieldName,
                        newFieldName,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndrenameField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void renameFieldAsync(string dataFileName, string oldFieldName, string newFieldName, string token) {
            this.renameFieldAsync(dataFileName, oldFieldName, newFieldName, token, null);
        }
        
        /// <remarks/>
        public void renameFieldAsync(string dataFileName, string oldFieldName, string newFieldName, string token, object userState) {
            if ((this.renameFieldOperationCompleted == null)) {
                this.renameFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrenameFieldOperationCompleted);
            }
            this.InvokeAsync("renameField", new object[] {
                        dataFileName,
                        oldFieldName,
                        newFieldName,
                        token}, this.renameFieldOperationCompleted, userState);
        }
        
        private void OnrenameFieldOperationCompleted(object arg) {
            if ((this.renameFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.renameFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deleteDataFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataFileName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            this.Invoke("deleteDataFile", new object[] {
                        dataFileName,
                        token});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteDataFile(string dataFileName, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteDataFile", new object[] {
                        dataFileName,
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteDataFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteDataFileAsync(string dataFileName, string token) {
            this.deleteDataFileAsync(dataFileName, token, null);
        }
        
        /// <remarks/>
        public void deleteDataFileAsync(string dataFileName, string token, object userState) {
            if ((this.deleteDataFileOperationCompleted == null)) {
                this.deleteDataFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteDataFileOperationCompleted);
            }
            this.InvokeAsync("deleteDataFile", new object[] {
                        dataFileName,
                        token}, this.deleteDataFileOperationCompleted, userState);
        }
        
        private void OndeleteDataFileOperationCompleted(object arg) {
            if ((this.deleteDataFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteDataFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
