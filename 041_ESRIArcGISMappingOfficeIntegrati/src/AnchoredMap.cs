// Written from its callers.
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// A map pinned to a sheet: a control the add-in runtime places on the sheet, with the browser filling it; a
    /// loading label covers it until the page has started.
    /// </summary>
    public class AnchoredMap : UserControl, IM4OMapControl
    {
        private readonly Label _loading = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Visible = false };
        private M4OWebBrowser _webBrowser;
        private bool _isMinimized;

        public AnchoredMap()
            : this(new M4OWebBrowser(MapUtilities.EMFAppUrl))
        {
        }

        public AnchoredMap(M4OWebBrowser webBrowser)
        {
            Controls.Add(_loading);
            WebBrowser = webBrowser;
        }

        public M4OWebBrowser WebBrowser
        {
            get { return _webBrowser; }
            set
            {
                if (_webBrowser != null && _webBrowser.Parent == this)
                    Controls.Remove(_webBrowser);
                _webBrowser = value;
                if (_webBrowser != null)
                {
                    _webBrowser.Dock = DockStyle.Fill;
                    Controls.Add(_webBrowser);
                    _loading.BringToFront();
                }
            }
        }

        public bool IsSignInForm
        {
            get { return false; }
        }

        public bool IsMapMinimized
        {
            get { return _isMinimized; }
        }

        /// <summary>The picture of the map kept for the sheet while the map is moved or hibernated.</summary>
        public Bitmap SnapShotImage { get; private set; }

        public void SetTitle(string title)
        {
            Text = title;
        }

        public void SwapWithNewBrowser()
        {
            var old = _webBrowser;
            var browser = new M4OWebBrowser(old == null ? string.Empty : old.Address);
            if (old != null)
                browser.ObjectForScripting = old.ObjectForScripting;
            WebBrowser = browser;
            if (old != null)
                old.Dispose();
        }

        public void SetAnonymousMode(bool anonymous)
        {
            Tag = anonymous;
        }

        /// <summary>A pinned map is minimized by hiding its browser behind the sheet.</summary>
        public void ToggleMinimizeRestore()
        {
            _isMinimized = !_isMinimized;
            if (_webBrowser != null)
                _webBrowser.Visible = !_isMinimized;
        }

        public void SetOpacity(double opacity)
        {
            Visible = opacity > 0;
        }

        public void SetLoadingMode(bool isLoading)
        {
            _loading.Visible = isLoading;
            if (isLoading)
                _loading.BringToFront();
        }

        public void GetSnapShotImage()
        {
            if (Width > 0 && Height > 0 && IsHandleCreated)
                SnapShotImage = SnapShot.Snapshot(this, Width, Height);
        }
    }
}
