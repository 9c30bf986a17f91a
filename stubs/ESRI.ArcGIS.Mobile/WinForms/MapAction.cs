// Stand-in for the mobile GIS SDK: MapAction (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    /// <summary>
    /// An interaction mode of the map (pan, zoom, sketch...). The map hands its keys and mouse
    /// to the current action; setting the action activates it and deactivates the previous one.
    /// </summary>
    public class MapAction : IDisposable
    {
        private bool _active;

        public event EventHandler<MapActionStatusChangedEventArgs> StatusChanged;

        public Map Map { get; internal set; }

        /// <summary>
        /// True while the action is in the middle of something (between a press and its release).
        /// </summary>
        public bool ActionInProgress { get; protected set; }

        public bool Active
        {
            get { return _active; }
            internal set
            {
                if (_active == value)
                    return;
                _active = value;
                OnActiveChanged(value);
            }
        }

        protected virtual void OnActiveChanged(bool active)
        {
            OnStatusChanged(new MapActionStatusChangedEventArgs(this, active ? MapActionStatusChangedEventArgs.Activated : MapActionStatusChangedEventArgs.Deactivated));
        }

        protected void OnStatusChanged(int statusId)
        {
            OnStatusChanged(new MapActionStatusChangedEventArgs(this, statusId));
        }

        protected virtual void OnStatusChanged(MapActionStatusChangedEventArgs e)
        {
            EventHandler<MapActionStatusChangedEventArgs> handler = StatusChanged;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Stops what the action is doing (a drag or sketch in progress).
        /// </summary>
        public virtual void Cancel()
        {
        }

        protected virtual void OnMapKeyDown(KeyEventArgs e)
        {
        }

        protected virtual void OnMapKeyUp(KeyEventArgs e)
        {
        }

        internal void RaiseMapKeyDown(KeyEventArgs e)
        {
            OnMapKeyDown(e);
        }

        internal void RaiseMapKeyUp(KeyEventArgs e)
        {
            OnMapKeyUp(e);
        }

        protected internal virtual void OnMapMouseDown(MapMouseEventArgs e)
        {
        }

        protected internal virtual void OnMapMouseMove(MapMouseEventArgs e)
        {
        }

        protected internal virtual void OnMapMouseUp(MapMouseEventArgs e)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
