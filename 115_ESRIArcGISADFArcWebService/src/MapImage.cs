using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(false)]
    [Obsolete("This class is deprecated as of ArcGIS Server 9.3.1, no replacement.")]
    [DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Web.Services.WebServiceBindingAttribute(Name="MapImageHttpBinding", Namespace="http://www.arcwebservices.com/v2006_1")]
	public class MapImage : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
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
            System.Net.HttpWebRequest HttpWReq =
                        (System.Net.HttpWebRequest)base.GetWebRequest(uri);

            HttpWReq.KeepAlive = false;

            ProxyServerConfiguration.ApplySettings(HttpWReq);

            return HttpWReq;
        }

        public MapImage()
        {
            this.Url = "https://www.arcwebservices.com/services/v2006_1/MapImage";
        }

        public event getCustomThematicMapCompletedEventHandler getCustomThematicMapCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback getCustomThematicMapOperationCompleted;

        public event getValueMapCompletedEventHandler getValueMapCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback getValueMapOperationCompleted;

        public event getESRIThematicMapCompletedEventHandler getESRIThematicMapCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback getESRIThematicMapOperationCompleted;

        public event getFusedMapImageCompletedEventHandler getFusedMapImageCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback getFusedMapImageOperationCompleted;

        public event saveMapCompletedEventHandler saveMapCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback saveMapOperationCompleted;

        public event getMarkerNamesCompletedEventHandler getMarkerNamesCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback getMarkerNamesOperationCompleted;

        public event getBestMapCompletedEventHandler getBestMapCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback getBestMapOperationCompleted;

        public event getSavedMapCompletedEventHandler getSavedMapCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback getSavedMapOperationCompleted;

        public event getBestMapAreaCompletedEventHandler getBestMapAreaCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback getBestMapAreaOperationCompleted;

        public event getMapsCompletedEventHandler getMapsCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback getMapsOperationCompleted;

        public event getThematicFieldsCompletedEventHandler getThematicFieldsCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback getThematicFieldsOperationCompleted;

        public event convertMapCoordsToPixelCoordsCompletedEventHandler convertMapCoordsToPixelCoordsCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback convertMapCoordsToPixelCoordsOperationCompleted;

        public event getVersionCompletedEventHandler getVersionCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;

        public event convertPixelCoordsToMapCoordsCompletedEventHandler convertPixelCoordsToMapCoordsCompleted;
        // Asynchronous calls are managed through this
        private System.Threading.SendOrPostCallback convertPixelCoordsToMapCoordsOperationCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public MapImageInfo getCustomThematicMap([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapArea mapArea, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapImageOptions mapImageOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ThematicData thematicData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ThematicOptions thematicOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ThematicColors thematicColors, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getCustomThematicMap", new object[] {
                        mapArea,
                        mapImageOptions,
                        thematicData,
                        thematicOptions,
                        thematicColors,
                        token});
            return ((MapImageInfo)(results[0]));
        }
        
        public System.IAsyncResult BegingetCustomThematicMap(MapArea mapArea, MapImageOptions mapImageOptions, ThematicData thematicData, ThematicOptions thematicOptions, ThematicColors thematicColors, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomThematicMap", new object[] {
                        mapArea,
                        mapImageOptions,
                        thematicData,
                        thematicOptions,
                        thematicColors,
                        token}, callback, asyncState);
        }
        
        public MapImageInfo EndgetCustomThematicMap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MapImageInfo)(results[0]));
        }
        
        public void getCustomThematicMapAsync(MapArea mapArea, MapImageOptions mapImageOptions, ThematicData thematicData, ThematicOptions thematicOptions, ThematicColors thematicColors, string token) {
            this.getCustomThematicMapAsync(mapArea, mapImageOptions, thematicData, thematicOptions, thematicColors, token, null);
        }
        
        public void getCustomThematicMapAsync(MapArea mapArea, MapImageOptions mapImageOptions, ThematicData thematicData, ThematicOptions thematicOptions, ThematicColors thematicColors, string token, object userState) {
            if ((this.getCustomThematicMapOperationCompleted == null)) {
                this.getCustomThematicMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomThematicMapOperationCompleted);
            }
            this.InvokeAsync("getCustomThematicMap", new object[] {
                        mapArea,
                        mapImageOptions,
                        thematicData,
                        thematicOptions,
                        thematicColors,
                        token}, this.getCustomThematicMapOperationCompleted, userState);
        }
        
        private void OngetCustomThematicMapOperationCompleted(object arg) {
            if ((this.getCustomThematicMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomThematicMapCompleted(this, new getCustomThematicMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public MapImageInfo getValueMap([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapArea mapArea, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapImageOptions mapImageOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ThematicData thematicData, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto/")] KeyValue[] codeColorValues, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ThematicOptions thematicOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getValueMap", new object[] {
                        mapArea,
                        mapImageOptions,
                        thematicData,
                        codeColorValues,
                        thematicOptions,
                        token});
            return ((MapImageInfo)(results[0]));
        }
        
        public System.IAsyncResult BegingetValueMap(MapArea mapArea, MapImageOptions mapImageOptions, ThematicData thematicData, KeyValue[] codeColorValues, ThematicOptions thematicOptions, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getValueMap", new object[] {
                        mapArea,
                        mapImageOptions,
                        thematicData,
                        codeColorValues,
                        thematicOptions,
                        token}, callback, asyncState);
        }
        
        public MapImageInfo EndgetValueMap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MapImageInfo)(results[0]));
        }
        
        public void getValueMapAsync(MapArea mapArea, MapImageOptions mapImageOptions, ThematicData thematicData, KeyValue[] codeColorValues, ThematicOptions thematicOptions, string token) {
            this.getValueMapAsync(mapArea, mapImageOptions, thematicData, codeColorValues, thematicOptions, token, null);
        }
        
        public void getValueMapAsync(MapArea mapArea, MapImageOptions mapImageOptions, ThematicData thematicData, KeyValue[] codeColorValues, ThematicOptions thematicOptions, string token, object userState) {
            if ((this.getValueMapOperationCompleted == null)) {
                this.getValueMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetValueMapOperationCompleted);
            }
            this.InvokeAsync("getValueMap", new object[] {
                        mapArea,
                        mapImageOptions,
                        thematicData,
                        codeColorValues,
                        thematicOptions,
                        token}, this.getValueMapOperationCompleted, userState);
        }
        
        private void OngetValueMapOperationCompleted(object arg) {
            if ((this.getValueMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getValueMapCompleted(this, new getValueMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public MapImageInfo getESRIThematicMap([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapArea mapArea, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapImageOptions mapImageOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string thematicField, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ThematicOptions thematicOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ThematicColors thematicColors, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getESRIThematicMap", new object[] {
                        mapArea,
                        mapImageOptions,
                        thematicField,
                        thematicOptions,
                        thematicColors,
                        token});
            return ((MapImageInfo)(results[0]));
        }
        
        public System.IAsyncResult BegingetESRIThematicMap(MapArea mapArea, MapImageOptions mapImageOptions, string thematicField, ThematicOptions thematicOptions, ThematicColors thematicColors, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getESRIThematicMap", new object[] {
                        mapArea,
                        mapImageOptions,
                        thematicField,
                        thematicOptions,
                        thematicColors,
                        token}, callback, asyncState);
        }
        
        public MapImageInfo EndgetESRIThematicMap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MapImageInfo)(results[0]));
        }
        
        public void getESRIThematicMapAsync(MapArea mapArea, MapImageOptions mapImageOptions, string thematicField, ThematicOptions thematicOptions, ThematicColors thematicColors, string token) {
            this.getESRIThematicMapAsync(mapArea, mapImageOptions, thematicField, thematicOptions, thematicColors, token, null);
        }
        
        public void getESRIThematicMapAsync(MapArea mapArea, MapImageOptions mapImageOptions, string thematicField, ThematicOptions thematicOptions, ThematicColors thematicColors, string token, object userState) {
            if ((this.getESRIThematicMapOperationCompleted == null)) {
                this.getESRIThematicMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetESRIThematicMapOperationCompleted);
            }
            this.InvokeAsync("getESRIThematicMap", new object[] {
                        mapArea,
                        mapImageOptions,
                        thematicField,
                        thematicOptions,
                        thematicColors,
                        token}, this.getESRIThematicMapOperationCompleted, userState);
        }
        
        private void OngetESRIThematicMapOperationCompleted(object arg) {
            if ((this.getESRIThematicMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getESRIThematicMapCompleted(this, new getESRIThematicMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public string getFusedMapImage([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.mapimage/")] MapFusionOptions[] mapFusionOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string outputImageFormat, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getFusedMapImage", new object[] {
                        mapFusionOptions,
                        outputImageFormat,
                        token});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetFusedMapImage(MapFusionOptions[] mapFusionOptions, string outputImageFormat, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFusedMapImage", new object[] {
                        mapFusionOptions,
                        outputImageFormat,
                        token}, callback, asyncState);
        }
        
        public string EndgetFusedMapImage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getFusedMapImageAsync(MapFusionOptions[] mapFusionOptions, string outputImageFormat, string token) {
            this.getFusedMapImageAsync(mapFusionOptions, outputImageFormat, token, null);
        }
        
        public void getFusedMapImageAsync(MapFusionOptions[] mapFusionOptions, string outputImageFormat, string token, object userState) {
            if ((this.getFusedMapImageOperationCompleted == null)) {
                this.getFusedMapImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFusedMapImageOperationCompleted);
            }
            this.InvokeAsync("getFusedMapImage", new object[] {
                        mapFusionOptions,
                        outputImageFormat,
                        token}, this.getFusedMapImageOperationCompleted, userState);
        }
        
        private void OngetFusedMapImageOperationCompleted(object arg) {
            if ((this.getFusedMapImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFusedMapImageCompleted(this, new getFusedMapImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public string saveMap([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapArea mapArea, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapImageOptions mapImageOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("saveMap", new object[] {
                        mapArea,
                        mapImageOptions,
                        token});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginsaveMap(MapArea mapArea, MapImageOptions mapImageOptions, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("saveMap", new object[] {
                        mapArea,
                        mapImageOptions,
                        token}, callback, asyncState);
        }
        
        public string EndsaveMap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void saveMapAsync(MapArea mapArea, MapImageOptions mapImageOptions, string token) {
            this.saveMapAsync(mapArea, mapImageOptions, token, null);
        }
        
        public void saveMapAsync(MapArea mapArea, MapImageOptions mapImageOptions, string token, object userState) {
            if ((this.saveMapOperationCompleted == null)) {
                this.saveMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveMapOperationCompleted);
            }
            this.InvokeAsync("saveMap", new object[] {
                        mapArea,
                        mapImageOptions,
                        token}, this.saveMapOperationCompleted, userState);
        }
        
        private void OnsaveMapOperationCompleted(object arg) {
            if ((this.saveMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveMapCompleted(this, new saveMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("out", IsNullable=true)]
        public string[] getMarkerNames([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string iconDataSource, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getMarkerNames", new object[] {
                        iconDataSource,
                        token});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetMarkerNames(string iconDataSource, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMarkerNames", new object[] {
                        iconDataSource,
                        token}, callback, asyncState);
        }
        
        public string[] EndgetMarkerNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void getMarkerNamesAsync(string iconDataSource, string token) {
            this.getMarkerNamesAsync(iconDataSource, token, null);
        }
        
        public void getMarkerNamesAsync(string iconDataSource, string token, object userState) {
            if ((this.getMarkerNamesOperationCompleted == null)) {
                this.getMarkerNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMarkerNamesOperationCompleted);
            }
            this.InvokeAsync("getMarkerNames", new object[] {
                        iconDataSource,
                        token}, this.getMarkerNamesOperationCompleted, userState);
        }
        
        private void OngetMarkerNamesOperationCompleted(object arg) {
            if ((this.getMarkerNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMarkerNamesCompleted(this, new getMarkerNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public MapImageInfo getBestMap([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapImageOptions mapImageOptions, double bufferPercent, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getBestMap", new object[] {
                        mapImageOptions,
                        bufferPercent,
                        token});
            return ((MapImageInfo)(results[0]));
        }
        
        public System.IAsyncResult BegingetBestMap(MapImageOptions mapImageOptions, double bufferPercent, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getBestMap", new object[] {
                        mapImageOptions,
                        bufferPercent,
                        token}, callback, asyncState);
        }
        
        public MapImageInfo EndgetBestMap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MapImageInfo)(results[0]));
        }
        
        public void getBestMapAsync(MapImageOptions mapImageOptions, double bufferPercent, string token) {
            this.getBestMapAsync(mapImageOptions, bufferPercent, token, null);
        }
        
        public void getBestMapAsync(MapImageOptions mapImageOptions, double bufferPercent, string token, object userState) {
            if ((this.getBestMapOperationCompleted == null)) {
                this.getBestMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBestMapOperationCompleted);
            }
            this.InvokeAsync("getBestMap", new object[] {
                        mapImageOptions,
                        bufferPercent,
                        token}, this.getBestMapOperationCompleted, userState);
        }
        
        private void OngetBestMapOperationCompleted(object arg) {
            if ((this.getBestMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBestMapCompleted(this, new getBestMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public MapImageInfo getSavedMap([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string savedMapID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getSavedMap", new object[] {
                        savedMapID,
                        token});
            return ((MapImageInfo)(results[0]));
        }
        
        public System.IAsyncResult BegingetSavedMap(string savedMapID, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSavedMap", new object[] {
                        savedMapID,
                        token}, callback, asyncState);
        }
        
        public MapImageInfo EndgetSavedMap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MapImageInfo)(results[0]));
        }
        
        public void getSavedMapAsync(string savedMapID, string token) {
            this.getSavedMapAsync(savedMapID, token, null);
        }
        
        public void getSavedMapAsync(string savedMapID, string token, object userState) {
            if ((this.getSavedMapOperationCompleted == null)) {
                this.getSavedMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSavedMapOperationCompleted);
            }
            this.InvokeAsync("getSavedMap", new object[] {
                        savedMapID,
                        token}, this.getSavedMapOperationCompleted, userState);
        }
        
        private void OngetSavedMapOperationCompleted(object arg) {
            if ((this.getSavedMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSavedMapCompleted(this, new getSavedMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public MapArea getBestMapArea([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapImageOptions mapImageOptions, double bufferPercent, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getBestMapArea", new object[] {
                        mapImageOptions,
                        bufferPercent,
                        token});
            return ((MapArea)(results[0]));
        }
        
        public System.IAsyncResult BegingetBestMapArea(MapImageOptions mapImageOptions, double bufferPercent, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getBestMapArea", new object[] {
                        mapImageOptions,
                        bufferPercent,
                        token}, callback, asyncState);
        }
        
        public MapArea EndgetBestMapArea(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MapArea)(results[0]));
        }
        
        public void getBestMapAreaAsync(MapImageOptions mapImageOptions, double bufferPercent, string token) {
            this.getBestMapAreaAsync(mapImageOptions, bufferPercent, token, null);
        }
        
        public void getBestMapAreaAsync(MapImageOptions mapImageOptions, double bufferPercent, string token, object userState) {
            if ((this.getBestMapAreaOperationCompleted == null)) {
                this.getBestMapAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBestMapAreaOperationCompleted);
            }
            this.InvokeAsync("getBestMapArea", new object[] {
                        mapImageOptions,
                        bufferPercent,
                        token}, this.getBestMapAreaOperationCompleted, userState);
        }
        
        private void OngetBestMapAreaOperationCompleted(object arg) {
            if ((this.getBestMapAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBestMapAreaCompleted(this, new getBestMapAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("out", IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.mapimage/")]
        public MapImageInfo[] getMaps([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.mapimage/")] MapArea[] mapAreas, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.mapimage/")] MapImageOptions[] mapImageOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getMaps", new object[] {
                        mapAreas,
                        mapImageOptions,
                        token});
            return ((MapImageInfo[])(results[0]));
        }
        
        public System.IAsyncResult BegingetMaps(MapArea[] mapAreas, MapImageOptions[] mapImageOptions, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMaps", new object[] {
                        mapAreas,
                        mapImageOptions,
                        token}, callback, asyncState);
        }
        
        public MapImageInfo[] EndgetMaps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MapImageInfo[])(results[0]));
        }
        
        public void getMapsAsync(MapArea[] mapAreas, MapImageOptions[] mapImageOptions, string token) {
            this.getMapsAsync(mapAreas, mapImageOptions, token, null);
        }
        
        public void getMapsAsync(MapArea[] mapAreas, MapImageOptions[] mapImageOptions, string token, object userState) {
            if ((this.getMapsOperationCompleted == null)) {
                this.getMapsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMapsOperationCompleted);
            }
            this.InvokeAsync("getMaps", new object[] {
                        mapAreas,
                        mapImageOptions,
                        token}, this.getMapsOperationCompleted, userState);
        }
        
        private void OngetMapsOperationCompleted(object arg) {
            if ((this.getMapsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMapsCompleted(this, new getMapsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("out", IsNullable=true)]
        public string[] getThematicFields([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string thematicDataSource, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("getThematicFields", new object[] {
                        thematicDataSource,
                        token});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetThematicFields(string thematicDataSource, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getThematicFields", new object[] {
                        thematicDataSource,
                        token}, callback, asyncState);
        }
        
        public string[] EndgetThematicFields(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void getThematicFieldsAsync(string thematicDataSource, string token) {
            this.getThematicFieldsAsync(thematicDataSource, token, null);
        }
        
        public void getThematicFieldsAsync(string thematicDataSource, string token, object userState) {
            if ((this.getThematicFieldsOperationCompleted == null)) {
                this.getThematicFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetThematicFieldsOperationCompleted);
            }
            this.InvokeAsync("getThematicFields", new object[] {
                        thematicDataSource,
                        token}, this.getThematicFieldsOperationCompleted, userState);
        }
        
        private void OngetThematicFieldsOperationCompleted(object arg) {
            if ((this.getThematicFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getThematicFieldsCompleted(this, new getThematicFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("out", IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.mapimage/")]
        public PixelCoord[] convertMapCoordsToPixelCoords([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapArea mapArea, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapImageSize mapSize, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.geom/")] Point[] mapCoords, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("convertMapCoordsToPixelCoords", new object[] {
                        mapArea,
                        mapSize,
                        mapCoords,
                        token});
            return ((PixelCoord[])(results[0]));
        }
        
        public System.IAsyncResult BeginconvertMapCoordsToPixelCoords(MapArea mapArea, MapImageSize mapSize, Point[] mapCoords, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("convertMapCoordsToPixelCoords", new object[] {
                        mapArea,
                        mapSize,
                        mapCoords,
                        token}, callback, asyncState);
        }
        
        public PixelCoord[] EndconvertMapCoordsToPixelCoords(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PixelCoord[])(results[0]));
        }
        
        public void convertMapCoordsToPixelCoordsAsync(MapArea mapArea, MapImageSize mapSize, Point[] mapCoords, string token) {
            this.convertMapCoordsToPixelCoordsAsync(mapArea, mapSize, mapCoords, token, null);
        }
        
        public void convertMapCoordsToPixelCoordsAsync(MapArea mapArea, MapImageSize mapSize, Point[] mapCoords, string token, object userState) {
            if ((this.convertMapCoordsToPixelCoordsOperationCompleted == null)) {
                this.convertMapCoordsToPixelCoordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconvertMapCoordsToPixelCoordsOperationCompleted);
            }
            this.InvokeAsync("convertMapCoordsToPixelCoords", new object[] {
                        mapArea,
                        mapSize,
                        mapCoords,
                        token}, this.convertMapCoordsToPixelCoordsOperationCompleted, userState);
        }
        
        private void OnconvertMapCoordsToPixelCoordsOperationCompleted(object arg) {
            if ((this.convertMapCoordsToPixelCoordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.convertMapCoordsToPixelCoordsCompleted(this, new convertMapCoordsToPixelCoordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.arcwebservices.com/v2006_1", ResponseNamespace="http://www.arcwebservices.com/v2006_1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        public string getVersion() {
            object[] results = this.Invoke("getVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersion", new object[0], callback, asyncState);
        }
        
        public string EndgetVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getVersionAsync() {
            this.getVersionAsync(null);
        }
        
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
        [return: System.Xml.Serialization.XmlArrayAttribute("out", IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.geom/")]
        public Point[] convertPixelCoordsToMapCoords([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapArea mapArea, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MapImageSize mapSize, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.mapimage/")] PixelCoord[] mapClickPoints, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("convertPixelCoordsToMapCoords", new object[] {
                        mapArea,
                        mapSize,
                        mapClickPoints,
                        token});
            return ((Point[])(results[0]));
        }
        
        public System.IAsyncResult BeginconvertPixelCoordsToMapCoords(MapArea mapArea, MapImageSize mapSize, PixelCoord[] mapClickPoints, string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("convertPixelCoordsToMapCoords", new object[] {
                        mapArea,
                        mapSize,
                        mapClickPoints,
                        token}, callback, asyncState);
        }
        
        public Point[] EndconvertPixelCoordsToMapCoords(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Point[])(results[0]));
        }
        
        public void convertPixelCoordsToMapCoordsAsync(MapArea mapArea, MapImageSize mapSize, PixelCoord[] mapClickPoints, string token) {
            this.convertPixelCoordsToMapCoordsAsync(mapArea, mapSize, mapClickPoints, token, null);
        }
        
        public void convertPixelCoordsToMapCoordsAsync(MapArea mapArea, MapImageSize mapSize, PixelCoord[] mapClickPoints, string token, object userState) {
            if ((this.convertPixelCoordsToMapCoordsOperationCompleted == null)) {
                this.convertPixelCoordsToMapCoordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconvertPixelCoordsToMapCoordsOperationCompleted);
            }
            this.InvokeAsync("convertPixelCoordsToMapCoords", new object[] {
                        mapArea,
                        mapSize,
                        mapClickPoints,
                        token}, this.convertPixelCoordsToMapCoordsOperationCompleted, userState);
        }
        
        private void OnconvertPixelCoordsToMapCoordsOperationCompleted(object arg) {
            if ((this.convertPixelCoordsToMapCoordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.convertPixelCoordsToMapCoordsCompleted(this, new convertPixelCoordsToMapCoordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
	}
}
