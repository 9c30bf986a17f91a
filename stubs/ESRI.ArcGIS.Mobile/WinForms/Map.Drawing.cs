// Stand-in for the mobile GIS SDK: the drawing switch and GetExtent of ESRI.ArcGIS.Mobile.WinForms.Map, which IMap callers of the previous generation use.
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    public partial class Map
    {
        private int _drawingDisabled;

        /// <summary>
        /// True while drawing is switched on (DisableDrawing and EnableDrawing nest).
        /// </summary>
        public bool IsDrawingEnabled
        {
            get { return _drawingDisabled == 0; }
        }

        public void DisableDrawing()
        {
            _drawingDisabled++;
        }

        /// <summary>
        /// Ends one DisableDrawing; the map is redrawn once the last one has ended.
        /// </summary>
        public void EnableDrawing()
        {
            if (_drawingDisabled > 0)
                _drawingDisabled--;
            if (_drawingDisabled == 0)
                Invalidate();
        }

        public Geometry GetExtent()
        {
            return Extent;
        }
    }
}
