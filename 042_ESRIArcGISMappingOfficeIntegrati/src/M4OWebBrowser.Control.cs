// Written from its callers.
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// The browser a map window shows the map page in. Script errors are not shown; failed navigations are raised
    /// as NavigateError through the browser's event interface (DWebBrowserEvents2). Clone makes a fresh browser
    /// on the same page and scripting object, for a window that swaps its browser.
    /// </summary>
    public class M4OWebBrowser : WebBrowser
    {
        private AxHost.ConnectionPointCookie _cookie;
        private NavigateErrorSink _sink;

        public M4OWebBrowser()
        {
            ScriptErrorsSuppressed = true;
            IsWebBrowserContextMenuEnabled = false;
        }

        public event WebBrowserNavigateErrorEventHandler NavigateError;

        public M4OWebBrowser Clone()
        {
            var browser = new M4OWebBrowser();
            browser.ObjectForScripting = ObjectForScripting;
            if (Url != null)
                browser.Url = Url;
            return browser;
        }

        protected virtual void OnNavigateError(WebBrowserNavigateErrorEventArgs e)
        {
            NavigateError?.Invoke(this, e);
        }

        protected override void CreateSink()
        {
            base.CreateSink();
            _sink = new NavigateErrorSink(this);
            _cookie = new AxHost.ConnectionPointCookie(ActiveXInstance, _sink, typeof(DWebBrowserEvents2));
        }

        protected override void DetachSink()
        {
            if (_cookie != null)
            {
                _cookie.Disconnect();
                _cookie = null;
            }
            base.DetachSink();
        }

        [ClassInterface(ClassInterfaceType.None)]
        private class NavigateErrorSink : StandardOleMarshalObject, DWebBrowserEvents2
        {
            private readonly M4OWebBrowser _browser;

            public NavigateErrorSink(M4OWebBrowser browser)
            {
                _browser = browser;
            }

            public void NavigateError(object pDisp, ref object URL, ref object frame, ref object statusCode, ref bool cancel)
            {
                var args = new WebBrowserNavigateErrorEventArgs(URL as string, frame as string, statusCode is int ? (int)statusCode : 0, cancel);
                _browser.OnNavigateError(args);
                cancel = args.Cancel;
            }
        }
    }
}
