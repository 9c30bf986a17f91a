// Stands in for the request-handling interfaces of the embedded browser library: only the members the add-in's
// request handler implements or calls.
using System.Collections.Specialized;
using System.Security.Cryptography.X509Certificates;

namespace CefSharp
{
    public interface IWebBrowser
    {
        string Address { get; }
    }

    /// <summary>
    /// Unlike CefSharp, where IBrowser extends IDisposable and exposes members such as MainFrame
    /// and IsLoading, this stub declares no members.
    /// </summary>
    public interface IBrowser
    {
    }

    public interface IFrame
    {
        string Url { get; }
    }

    public interface IRequest
    {
        string Url { get; }
        NameValueCollection Headers { get; set; }
    }

    public interface IResponse
    {
        int StatusCode { get; }
    }

    /// <summary>
    /// In CefSharp, IRequestCallback and IAuthCallback also extend IDisposable, so handlers can
    /// release them. These stub callbacks declare no Dispose.
    /// </summary>
    public interface IRequestCallback
    {
        void Continue(bool allow);
        void Cancel();
    }

    public interface IAuthCallback
    {
        void Continue(string username, string password);
        void Cancel();
    }

    public interface ISslInfo
    {
    }

    public interface ISelectClientCertificateCallback
    {
        void Select(X509Certificate2 selectedCert);
    }

    public interface IResponseFilter
    {
    }

    public interface IRequestHandler
    {
        bool GetAuthCredentials(IWebBrowser browserControl, IBrowser browser, IFrame frame, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback);
        bool OnBeforeBrowse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, bool isRedirect);
        CefReturnValue OnBeforeResourceLoad(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback);
        bool OnCertificateError(IWebBrowser browserControl, IBrowser browser, CefErrorCode errorCode, string requestUrl, ISslInfo sslInfo, IRequestCallback callback);
        bool OnOpenUrlFromTab(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture);
        void OnPluginCrashed(IWebBrowser browserControl, IBrowser browser, string pluginPath);
        bool OnProtocolExecution(IWebBrowser browserControl, IBrowser browser, string url);
        bool OnQuotaRequest(IWebBrowser browserControl, IBrowser browser, string originUrl, long newSize, IRequestCallback callback);
        void OnRenderProcessTerminated(IWebBrowser browserControl, IBrowser browser, CefTerminationStatus status);
        void OnRenderViewReady(IWebBrowser browserControl, IBrowser browser);
        void OnResourceLoadComplete(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, UrlRequestStatus status, long receivedContentLength);
        bool OnResourceResponse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response);
        void OnResourceRedirect(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, ref string newUrl);
        IResponseFilter GetResourceResponseFilter(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response);
        bool OnSelectClientCertificate(IWebBrowser browserControl, IBrowser browser, bool isProxy, string host, int port, X509Certificate2Collection certificates, ISelectClientCertificateCallback callback);
    }
}
