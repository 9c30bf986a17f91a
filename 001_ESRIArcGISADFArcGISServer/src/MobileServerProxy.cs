using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Net;
using System.Security.Principal;
using System.Threading;
using System.Runtime.Serialization.Formatters.Soap;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace ESRI.ArcGIS.ADF.ArcGISServer{
using ESRI.ArcGIS.ADF.ArcGISServer;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="MobileServerBinding", Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
public class MobileServerProxy : System.Web.Services.Protocols.SoapHttpClientProtocol, IHttpProxy {
    
    private Identity _identity;
    private HttpProxy _httpProxy = null;
    
    private System.Threading.SendOrPostCallback ExportMapImageOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetDefaultMapDescriptionOperationCompleted;
    
    private System.Threading.SendOrPostCallback ExecuteRequestOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetMobileMapInfoOperationCompleted;

    public static MobileServerProxy Create(
          string dataSource,
          string service,
          Identity identity,
          string token,
          string userInfo,
          string xmlNamespaceSubstitute)
    {
        MobileServerProxy proxy = ProxyFactory.Create(dataSource, service, identity, token, userInfo, xmlNamespaceSubstitute, "MapServer") as MobileServerProxy;
        return proxy;
    }

    public static MobileServerProxy Create(
        string dataSource,
        string service,
        Identity identity,
        string token,
        string xmlNamespaceSubstitute)
    {
        MobileServerProxy proxy = ProxyFactory.Create(dataSource, service, identity, token, null, xmlNamespaceSubstitute, "MapServer") as MobileServerProxy;
        return proxy;
    }

    public static MobileServerProxy Create(
        string dataSource,
        string service,
        Identity identity,
        string userInfo)
    {
        string xmlNamespaceSubstitute = Converter.GetXmlNamespaceSubstitute(dataSource, identity, userInfo);
        return Create(dataSource, service, identity, null, userInfo, xmlNamespaceSubstitute);
    }

    public static MobileServerProxy Create(
        string dataSource,
        string service,
        Identity identity)
    {
        string xmlNamespaceSubstitute = Converter.GetXmlNamespaceSubstitute(dataSource, identity, null);
        return Create(dataSource, service, identity, null, null, xmlNamespaceSubstitute);
    }

    public Identity Identity
    {
        get { return _identity; }
        set { _identity = value; }
    }

    HttpProxy IHttpProxy.HttpProxy
    {
        get { return _httpProxy; }
        set { _httpProxy = value; }
    }

    public string Token
    {
        get
        {
            if (_httpProxy != null)
                return _httpProxy.token;
            return null;
        }
    }
    public void RefreshToken()
    {
        if (_httpProxy != null)
            _httpProxy.RefreshToken();
    }

    protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
    {
        if (_httpProxy != null)
            return _httpProxy.GetWriterForMessage(message, bufferSize);
        return base.GetWriterForMessage(message, bufferSize);
    }

    protected override WebRequest GetWebRequest(Uri uri)
    {
        this.PreAuthenticate = true;
        WebRequest request = null;
        NetworkCredential credentials = null;
        if (!Identity.IsNullOrEmpty(_identity))
        {
            credentials = new NetworkCredential(_identity.UserName, _identity.Password, _identity.Domain);
        }
        
        if (_httpProxy != null)
        {
            request = _httpProxy.GetWebRequest(base.GetWebRequest(uri), uri, credentials);
        }
        else
        {
            request = base.GetWebRequest(uri);
            if (credentials != null)
                request.Credentials = credentials;
            else
                request.UseDefaultCredentials = true;
        }
        return request;
    }

    protected override WebResponse GetWebResponse(WebRequest request)
    {
        if (_httpProxy != null)
            return _httpProxy.GetWebResponse(request);
        return base.GetWebResponse(request);
    }

    /// <remarks/>
    public MobileServerProxy(string url)
    {
        this.Url = url;
    }
    
    /// <remarks/>
    public event ExportMapImageCompletedEventHandler ExportMapImageCompleted;
    
    /// <remarks/>
    public event GetDefaultMapDescriptionCompletedEventHandler GetDefaultMapDescriptionCompleted;
    
    /// <remarks/>
    public event ExecuteRequestCompletedEventHandler ExecuteRequestCompleted;
    
    /// <remarks/>
    public event GetMobileMapInfoCompletedEventHandler GetMobileMapInfoCompleted;

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MapImage ExportMapImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] MapDescription MapDescription, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ImageDescription ImageDescription) {
        object[] results = this.Invoke("ExportMapImage", new object[] {
                    MapDescription,
                    ImageDescription});
        return ((MapImage)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginExportMapImage(MapDescription MapDescription, ImageDescription ImageDescription, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ExportMapImage", new object[] {
                    MapDescription,
                    ImageDescription}, callback, asyncState);
    }
    
    /// <remarks/>
    public MapImage EndExportMapImage(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((MapImage)(results[0]));
    }
    
    /// <remarks/>
    public void ExportMapImageAsync(MapDescription MapDescription, ImageDescription ImageDescription) {
        this.ExportMapImageAsync(MapDescription, ImageDescription, null);
    }
    
    /// <remarks/>
    public void ExportMapImageAsync(MapDescription MapDescription, ImageDescription ImageDescription, object userState) {
        if ((this.ExportMapImageOperationCompleted == null)) {
            this.ExportMapImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportMapImageOperationCompleted);
        }
        this.InvokeAsync("ExportMapImage", new object[] {
                    MapDescription,
                    ImageDescription}, this.ExportMapImageOperationCompleted, userState);
    }
    
    private void OnExportMapImageOperationCompleted(object arg) {
        if ((this.ExportMapImageCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ExportMapImageCompleted(this, new ExportMapImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MapDescription GetDefaultMapDescription([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ImageDescription ImageDescription) {
        object[] results = this.Invoke("GetDefaultMapDescription", new object[] {
                    ImageDescription});
        return ((MapDescription)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetDefaultMapDescription(ImageDescription ImageDescription, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetDefaultMapDescription", new object[] {
                    ImageDescription}, callback, asyncState);
    }
    
    /// <remarks/>
    public MapDescription EndGetDefaultMapDescription(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((MapDescription)(results[0]));
    }
    
    /// <remarks/>
    public void GetDefaultMapDescriptionAsync(ImageDescription ImageDescription) {
        this.GetDefaultMapDescriptionAsync(ImageDescription, null);
    }
    
    /// <remarks/>
    public void GetDefaultMapDescriptionAsync(ImageDescription ImageDescription, object userState) {
        if ((this.GetDefaultMapDescriptionOperationCompleted == null)) {
            this.GetDefaultMapDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDefaultMapDescriptionOperationCompleted);
        }
        this.InvokeAsync("GetDefaultMapDescription", new object[] {
                    ImageDescription}, this.GetDefaultMapDescriptionOperationCompleted, userState);
    }
    
    private void OnGetDefaultMapDescriptionOperationCompleted(object arg) {
        if ((this.GetDefaultMapDescriptionCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetDefaultMapDescriptionCompleted(this, new GetDefaultMapDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
    public byte[] ExecuteRequest([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")] byte[] requestData) {
        object[] results = this.Invoke("ExecuteRequest", new object[] {
                    requestData});
        return ((byte[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginExecuteRequest(byte[] requestData, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ExecuteRequest", new object[] {
                    requestData}, callback, asyncState);
    }
    
    /// <remarks/>
    public byte[] EndExecuteRequest(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((byte[])(results[0]));
    }
    
    /// <remarks/>
    public void ExecuteRequestAsync(byte[] requestData) {
        this.ExecuteRequestAsync(requestData, null);
    }
    
    /// <remarks/>
    public void ExecuteRequestAsync(byte[] requestData, object userState) {
        if ((this.ExecuteRequestOperationCompleted == null)) {
            this.ExecuteRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteRequestOperationCompleted);
        }
        this.InvokeAsync("ExecuteRequest", new object[] {
                    requestData}, this.ExecuteRequestOperationCompleted, userState);
    }
    
    private void OnExecuteRequestOperationCompleted(object arg) {
        if ((this.ExecuteRequestCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ExecuteRequestCompleted(this, new ExecuteRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MobileMapInfo GetMobileMapInfo() {
        object[] results = this.Invoke("GetMobileMapInfo", new object[0]);
        return ((MobileMapInfo)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetMobileMapInfo(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetMobileMapInfo", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public MobileMapInfo EndGetMobileMapInfo(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((MobileMapInfo)(results[0]));
    }
    
    /// <remarks/>
    public void GetMobileMapInfoAsync() {
        this.GetMobileMapInfoAsync(null);
    }
    
    /// <remarks/>
    public void GetMobileMapInfoAsync(object userState) {
        if ((this.GetMobileMapInfoOperationCompleted == null)) {
            this.GetMobileMapInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMobileMapInfoOperationCompleted);
        }
        this.InvokeAsync("GetMobileMapInfo", new object[0], this.GetMobileMapInfoOperationCompleted, userState);
    }
    
    private void OnGetMobileMapInfoOperationCompleted(object arg) {
        if ((this.GetMobileMapInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetMobileMapInfoCompleted(this, new GetMobileMapInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}
}
