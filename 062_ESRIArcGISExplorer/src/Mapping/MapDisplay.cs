using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Controls;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// The display a map is drawn in, shown by a MapControl. The drawing itself is done by the
    /// display's native object; this class keeps what the object model hands it and raises its
    /// events.
    /// </summary>
    public partial class MapDisplay : IDisposable
    {
        private readonly MapControl _mapControl;
        private IPopupManager _popupManager = new PopupManager();
        private string _mapPath;
        private DisplayMode _displayMode = DisplayMode.Display3D;
        private int _suspendCount;
        private bool _disposed;

        internal MapDisplay(MapControl mapControl)
        {
            _mapControl = mapControl;
        }

        public event EventHandler BeforeDraw;
        public event EventHandler AfterDraw;
        public event EventHandler ViewpointChanged;
        public event MouseEventHandler MouseClicked;

        internal MapControl MapControl
        {
            get { return _mapControl; }
        }

        /// <summary>
        /// Shows and hides the popups of the display; the application hands in its own.
        /// </summary>
        internal IPopupManager PopupManager
        {
            get { return _popupManager; }
            set { _popupManager = value; }
        }

        /// <summary>
        /// The graphics shown on the display itself rather than in a map item.
        /// </summary>
        internal GraphicCollectionInternal GraphicsInternal
        {
            get { throw NativeHalf.NotAvailable(); }
        }

        public MapDisplaySettings Settings
        {
            get { throw NativeHalf.NotAvailable(); }
            set { throw NativeHalf.NotAvailable(); }
        }

        public string MapPath
        {
            get { return _mapPath; }
            set { _mapPath = value; }
        }

        public DisplayMode DisplayMode
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        public Size Size
        {
            get { return _mapControl != null ? _mapControl.ClientSize : Size.Empty; }
        }

        /// <summary>
        /// Holds redrawing back until the returned object is disposed; suspensions nest.
        /// </summary>
        public IDisposable SuspendDisplay()
        {
            _suspendCount++;
            return new Suspension(this);
        }

        internal bool IsSuspended
        {
            get { return _suspendCount > 0; }
        }

        private sealed class Suspension : IDisposable
        {
            private MapDisplay _display;

            internal Suspension(MapDisplay display)
            {
                _display = display;
            }

            public void Dispose()
            {
                if (_display != null)
                {
                    _display._suspendCount--;
                    _display = null;
                }
            }
        }

        public double GetSurfaceElevation(ESRI.ArcGISExplorer.Geometry.Point location)
        {
            throw NativeHalf.NotAvailable();
        }

        internal ESRI.ArcGISExplorer.Geometry.Geometry GetTrackingGeometry(TrackStatus trackStatus)
        {
            throw NativeHalf.NotAvailable();
        }

        public void CancelTracking()
        {
            // Nothing is tracked without the native display.
        }

        internal void SetCursor()
        {
            if (_mapControl != null)
            {
                _mapControl.Cursor = Cursors.Default;
            }
        }

        internal void UpdateDataAttribution()
        {
            throw NativeHalf.NotAvailable();
        }

        internal unsafe void GetIBasicMap(esriCarto.IBasicMap** ppBasicMap)
        {
            throw NativeHalf.NotAvailable();
        }

        internal unsafe void GetIGlobe(esriGlobeCore.IGlobe** ppGlobe)
        {
            throw NativeHalf.NotAvailable();
        }

        internal void RaiseBeforeDraw()
        {
            EventHandler handler = BeforeDraw;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        internal void RaiseAfterDraw()
        {
            EventHandler handler = AfterDraw;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        internal void RaiseViewpointChanged()
        {
            EventHandler handler = ViewpointChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        internal void RaiseMouseClicked(MouseButtons button, int x, int y)
        {
            MouseEventHandler handler = MouseClicked;
            if (handler != null)
                handler(this, new MouseEventArgs(button, 1, x, y, 0));
        }

        void IDisposable.Dispose()
        {
            _disposed = true;
        }
    }

    /// <summary>
    /// Keeps which popups are shown on a display.
    /// </summary>
    internal sealed class PopupManager : IPopupManager
    {
        private readonly HashSet<Popup> _visible = new HashSet<Popup>();

        public void Activate(Popup popup)
        {
            _visible.Add(popup);
        }

        public void Hide(Popup popup)
        {
            _visible.Remove(popup);
        }

        /// <summary>
        /// Hides every shown popup.
        /// </summary>
        public void HidePopups(bool hidePopups)
        {
            if (hidePopups)
                _visible.Clear();
        }

        public bool GetIsVisible(Popup popup)
        {
            return _visible.Contains(popup);
        }

        public void Refresh(Popup popup)
        {
            // A shown popup is redrawn by the native display.
        }

        public void ExaggerationChanged()
        {
            // Popups anchored to the surface are moved by the native display.
        }
    }
}
