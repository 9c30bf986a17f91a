// Stand-in for the mobile GIS SDK: MapLayer (ESRI.ArcGIS.Mobile).
using System;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// A data layer drawn by the map, under its graphic layers. The map sets Map when the layer
    /// is added to its MapLayers.
    /// </summary>
    public abstract partial class MapLayer : IDisposable
    {
        private bool _visible = true;

        public string Name { get; set; }

        public IMap Map { get; internal set; }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value)
                    return;
                _visible = value;
                Refresh();
            }
        }

        /// <summary>
        /// Extent of the layer's data; empty when unknown.
        /// </summary>
        public virtual Geometries.Envelope Extent
        {
            get { return new Geometries.Envelope(); }
        }

        /// <summary>
        /// True when the layer draws at a map scale of 1:scale (a layer without limits always does).
        /// </summary>
        public virtual bool InScaleRange(double scale)
        {
            return true;
        }

        /// <summary>
        /// Draws the layer's data on the map surface.
        /// </summary>
        public virtual void Draw(MapSurface mapSurface)
        {
        }

        protected void Refresh()
        {
            System.Windows.Forms.Control control = Map as System.Windows.Forms.Control;
            if (control != null)
                control.Invalidate();
        }

        public virtual void Dispose()
        {
        }

        public override string ToString()
        {
            return Name ?? base.ToString();
        }
    }
}
