using System.Windows.Forms;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

using CefSharp;

using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel {
  /// <summary>
  /// Handles the embedded browser's requests. isPKIAuth is set once a client certificate is chosen
  /// and is never cleared, so later responses are checked for a failed certificate sign-in.
  /// </summary>
  public class RequestHandler : IRequestHandler {
    private bool isPKIAuth;

    public bool GetAuthCredentials(IWebBrowser browserControl, IBrowser browser, IFrame frame, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback) {
      return DisplaySignInDialog(isProxy, host, port, realm, scheme, callback);
    }

    public bool OnBeforeBrowse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, bool isRedirect) {
      return false;
    }

    public CefReturnValue OnBeforeResourceLoad(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IRequestCallback callback) {
      // Overwrite the accept-language header sent to the server.  The original header is set by the native browser component's browser
      // settings in EAO's event handler where 'e.Browser.AcceptLanguage' is set based on Thread.CurrentThread.CurrentUICulture.
      // EAO sets a new culture each time EUEI's add-in is initialized.  As a result, changing the English Excel UI to French doesn't
      // work because the EAO event wasn't updated.
      if (AppInitUtil.Instance.ExcelLcid >= 0) {
        // ExcelLcid is read fresh on each request, so a change of Excel UI language takes effect
        // without re-initialising the browser settings.
        CultureInfo culture  = new CultureInfo(AppInitUtil.Instance.ExcelLcid);

        var headers = request.Headers;
        // Adds to the copied header collection and assigns it back, because the request only
        // changes when Headers is set.
        headers.Add("Accept-Language", culture.Name);
        request.Headers = headers;
      }

      return CefReturnValue.Continue;
    }

    public bool OnCertificateError(IWebBrowser browserControl, IBrowser browser, CefErrorCode errorCode, string requestUrl, ISslInfo sslInfo, IRequestCallback callback) {
      return false;
    }

    public bool OnOpenUrlFromTab(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture) {
      return false;
    }

    public void OnPluginCrashed(IWebBrowser browserControl, IBrowser browser, string pluginPath) {
      // Placeholder
    }

    public bool OnProtocolExecution(IWebBrowser browserControl, IBrowser browser, string url) {
      // Returning true lets the browser hand unknown protocols to the operating system.
      return true;
    }

    public bool OnQuotaRequest(IWebBrowser browserControl, IBrowser browser, string originUrl, long newSize, IRequestCallback callback) {
      return false;
    }

    public void OnRenderProcessTerminated(IWebBrowser browserControl, IBrowser browser, CefTerminationStatus status) {
      //Placeholder
    }

    public void OnRenderViewReady(IWebBrowser browserControl, IBrowser browser) {
      //Placeholder
    }

    public void OnResourceLoadComplete(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, UrlRequestStatus status, long receivedContentLength) {
      // Placeholder
    }

    public bool OnResourceResponse(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response) {
      if (isPKIAuth) {
        if (!Globals.ThisAddIn.UserManager.IsUserSignedIn) {
          // A 403 or a status of 0 while signing in with a certificate counts as a rejected
          // certificate: the sign-in map closes and the user gets a message.
          if (response.StatusCode == 403 || response.StatusCode == 0) {
            Globals.ThisAddIn.Dispatcher.Invoke(() => Globals.ThisAddIn.CloseSignInMap(true));
            // Make sure that we get the correct language version of the message that display to the user
            CultureInfo culture = new CultureInfo(AppInitUtil.Instance.ExcelLcid);
            Thread.CurrentThread.CurrentUICulture = culture;
            RTLHelper.Instance.WindowsMessageBox(Strings.InvalidCertificate);
          }
        }
      }

      return false;
    }

    public void OnResourceRedirect(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, ref string newUrl) {
      // Placeholder
    }

    public IResponseFilter GetResourceResponseFilter(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response) {
      return null;
    }

    /// <summary>
    /// Always returns true, so the browser waits for the callback instead of choosing a certificate
    /// itself.
    /// </summary>
    public bool OnSelectClientCertificate(IWebBrowser browserControl, IBrowser browser, bool isProxy, string host, int port, X509Certificate2Collection certificates, ISelectClientCertificateCallback callback) {
      // For EAO translated UI strings, EAO V3 sets the thread culture based on what is open in Excel.
      // EAO also sets the thread culture to the one being used by JavaScript when a map window is open.
      // Also, worth noting is that CEF's X509 C# API doesn't return a localized string when the native
      // API does.  In this case the native Select Certificate dialog will be localized.

      CultureInfo culture = new CultureInfo(AppInitUtil.Instance.ExcelLcid);
      Thread.CurrentThread.CurrentUICulture = culture;

      bool noCertificate = true;

      // SingleSelection yields at most one certificate. An empty result means the user cancelled
      // the dialog.
      foreach (X509Certificate2 certificate in X509Certificate2UI.SelectFromCollection(certificates, Strings.PKICertificateDialogTitle, Strings.PKICertificateDialogSubTitle, X509SelectionFlag.SingleSelection)) {
        noCertificate = false;
        isPKIAuth = true;
        callback.Select(certificate);
      }
      if (noCertificate) {
        // Runs on the calling thread, whereas the other close paths marshal through the
        // Dispatcher.
        Globals.ThisAddIn.CloseSignInMap(false);
      }

      return true;
    }

    private bool DisplaySignInDialog(bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback) {
      LoginDialog loginDialog = new LoginDialog(isProxy, host, port, realm, scheme);
      loginDialog.ShowDialog();

      // Anything other than OK, including closing the window, cancels authentication and closes
      // the sign-in map.
      bool dialogResult = loginDialog.DialogResult == DialogResult.OK;

      //User clicked the OK btn.
      if (dialogResult) {
        callback.Continue(loginDialog.UserName, loginDialog.Password);
        return dialogResult;
      }

      callback.Cancel();
      Globals.ThisAddIn.Dispatcher.Invoke(() => Globals.ThisAddIn.CloseSignInMap(false));
      return dialogResult;
    }
  }
}
