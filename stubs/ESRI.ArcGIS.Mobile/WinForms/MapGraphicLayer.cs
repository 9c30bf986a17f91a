// Stand-in for the mobile GIS SDK: MapGraphicLayer (ESRI.ArcGIS.Mobile.WinForms).
using System;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    /// <summary>
    /// A layer the application draws itself on top of the map. The map calls Draw with its
    /// drawing surface each time it paints while the layer is visible.
    /// </summary>
    public class MapGraphicLayer : IDisposable
    {
        private bool _visible = true;

        public MapGraphicLayer(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        /// <summary>
        /// Map the layer is on, set when the layer is added to a map's layers.
        /// </summary>
        public Map Map { get; internal set; }

        public virtual bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value)
                    return;
                _visible = value;
                if (Map != null)
                    Map.Invalidate();
            }
        }

        public event EventHandler<DataChangedEventArgs> DataChanged;

        /// <summary>
        /// Raises DataChanged and has the map redraw.
        /// </summary>
        protected virtual void OnDataChanged(DataChangedEventArgs e)
        {
            EventHandler<DataChangedEventArgs> handler = DataChanged;
            if (handler != null)
                handler(this, e);
            if (Map != null)
                Map.Invalidate();
        }

        protected internal virtual void Draw(MapSurface mapSurface)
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
