// Written from its callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// A map in a window of its own over Excel (or the sign-in page's window). The browser fills the window; a
    /// loading label covers it until the page has started. The manager keeps the window open unless
    /// CanCloseForm is set.
    /// </summary>
    public class FloatingMap : Form, IM4OMapControl
    {
        private readonly Label _loading = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Visible = false };
        private M4OWebBrowser _webBrowser;
        private Size _restoreSize;
        private bool _isMinimized;
        internal bool CanCloseForm;

        public FloatingMap(string url, bool isSignIn = false)
            : this(new M4OWebBrowser(url ?? string.Empty))
        {
            IsSignInForm = isSignIn;
        }

        public FloatingMap(M4OWebBrowser webBrowser)
        {
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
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

        public bool IsSignInForm { get; private set; }

        public bool IsMapMinimized
        {
            get { return _isMinimized; }
        }

        /// <summary>The picture of the map kept while it is minimized or moved.</summary>
        public Bitmap SnapShotImage { get; private set; }

        public void SetTitle(string title)
        {
            Text = title;
        }

        /// <summary>A fresh browser on the same page and scripting object.</summary>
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

        /// <summary>Shrinks the window to its title bar, or gives it its size back.</summary>
        public void ToggleMinimizeRestore()
        {
            if (_isMinimized)
            {
                Size = _restoreSize;
                _isMinimized = false;
            }
            else
            {
                _restoreSize = Size;
                Size = new Size(Width, SystemInformation.CaptionHeight + 2 * SystemInformation.FrameBorderSize.Height);
                _isMinimized = true;
            }
        }

        public void SetOpacity(double opacity)
        {
            Opacity = opacity;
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
