/*
 * Builds a grid of Rows by Columns polygon cells covering the union of the current session's data
 * and reference layer areas of interest, and draws all cell outlines as one named line graphic in
 * the ArcMap focus map. ConstructGrid fills the cell array and the outline polyline, then
 * UpdateGridInActiveView replaces any earlier grid graphic and refreshes the graphics phase. Rows,
 * Columns and WindowsColor are read only while the grid is built and drawn, so they must be set
 * before ConstructGrid. GridCell and GridCellEnvelope read the cells from the last construction.
 */
using System;
using System.Linq;
using arcmap = ESRI.ArcGIS.ArcMapUI;
using win32 = Microsoft.Win32;
using revdesk = ESRI.Reviewer.Desktop;
using revcore = ESRI.Reviewer.Desktop.PAAT.PAATCore;
using ds = ESRI.ArcGIS.Display;
using di = ESRI.ArcGIS.DataSourcesRaster;
using g = ESRI.ArcGIS.Geometry;
using disp = ESRI.ArcGIS.Display;
using feat = ESRI.ArcGIS.Framework;
using gadb = ESRI.ArcGIS.GeoDatabaseExtensions;
using gpser = ESRI.ArcGIS.esriSystem;
using gpsu = ESRI.ArcGIS.SystemUI;
using gpstg = ESRI.ArcGIS.Geoprocessing;
using geo = ESRI.ArcGIS.Geodatabase;
using carto = ESRI.ArcGIS.Carto;
using rev = ESRI.Reviewer.Engine;
using revengcomm = ESRI.Reviewer.Engine.Common;
using goy = ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Reviewer.Desktop.PAAT.PAATData
{
    public class PAATGridInfo : revengcomm.DisposableObject
    {
        /// <summary>
        /// Name given to the grid's line element; DeleteGridFromActiveView finds the element to
        /// remove by matching this name exactly.
        /// </summary>
        public static readonly string GridElementName = "PAATToolGrid";
        private int miRows = 1;
        private int miCols = 1;
        private System.Drawing.Color mTheWindowsColor = System.Drawing.SystemColors.WindowText;
        /// <summary>
        /// Cells indexed [row, column], with row 0 at the top and column 0 at the left; null until
        /// ConstructGrid runs.
        /// </summary>
        private g::IGeometry[,] mGridCells = null;
        /// <summary>
        /// Outlines of every cell gathered into one polyline for drawing; while it is null,
        /// DeleteGridFromActiveView does nothing.
        /// </summary>
        private g::IGeometry mGridPolyline = null;

        public PAATGridInfo()
        {
        }

        public int Rows
        {
            get 
            { 
                // Zero or negative values read as 1, so the cell size divisions in ConstructGrid
                // never divide by zero or give a negative size.
                return miRows > 0 ? miRows : 1;
            }
            set
            {
                miRows = value;
            }
        }

        public int Columns
        {
            get
            {
                return miCols > 0 ? miCols : 1;
            }
            set
            {
                miCols = value;
            }
        }

        public System.Drawing.Color WindowsColor
        {
            get
            {
                return mTheWindowsColor;
            }
            set
            {
                mTheWindowsColor = value;
            }
        }

        public ds::IRgbColor ESRIColor
        {
            get
            {
                // A new RGB color is built on each read from the Windows color's red, green and
                // blue; alpha is not carried over.
                ds::IRgbColor esriColor = new ds::RgbColorClass();
                esriColor.Red = (int)mTheWindowsColor.R;
                esriColor.Blue = (int)mTheWindowsColor.B;
                esriColor.Green = (int)mTheWindowsColor.G;
                return esriColor;
            }
        }

        public g::IGeometry GridCell(int row, int column)
        {
            // Needs ConstructGrid to have run, otherwise the array is null; indices outside the
            // dimensions of the last construction throw IndexOutOfRangeException.
            return mGridCells[row, column];
        }

        public g::IEnvelope GridCellEnvelope(int row, int column)
        {
            var aGridCell = GridCell(row, column);
            // Bounding rectangle of the cell; for these axis-aligned cells it covers the same area
            // as the cell.
            return aGridCell.Envelope;
        }

        /// <summary>
        /// Rebuilds the grid from scratch: drops the old cells, unions both layer extents in the
        /// map's spatial reference, splits that rectangle into equal cells and redraws. The
        /// session's DataLayer and RefLayer must both be set, which GridAppliesToSession checks.
        /// </summary>
        public void ConstructGrid(revdesk::RevDesktopUtilities.ArcmapHelper hlpr)
         {
            // Release any previously constructed grid
            if (mGridCells != null)
            {
                for (int i = 0; i < mGridCells.GetLength(0); i++)
                {
                    for (int j = 0; j < mGridCells.GetLength(1); j++)
                        mGridCells[i, j] = null;
                }
                mGridCells = null;
            }
            mGridPolyline = null;

             // Expand checked out layer extents to include grid constructed from union
            // Get Data AOI
            var layerData = PAATCore.PAATSession.CurrentSession.DataLayer.Layer;
            var envData = layerData.AreaOfInterest;
            // Both extents are projected into the focus map's spatial reference before the union
            // so their coordinates are comparable.
            envData.Project(hlpr.FocusMap.SpatialReference);

            // Expand grid to include ref aoi
            var layerRef = PAATCore.PAATSession.CurrentSession.RefLayer.Layer;
            var envRef = layerRef.AreaOfInterest;
            envRef.Project(hlpr.FocusMap.SpatialReference);

            // Union extents together to get new grid extents
            envData.Union(envRef);
            // The grid origin is the top-left corner; rows count downward from YMax and columns
            // rightward from XMin.
            var dX = envData.XMin;
            var dY = envData.YMax;

            // Example: an extent from X 0 to 100 and Y 0 to 50 with 4 columns and 2 rows gives
            // cells 25 wide and 25 high.
            var dGridWidth = (envData.XMax - envData.XMin) / Columns;
            var dGridHeight = (envData.YMax - envData.YMin) / Rows;

            var aCells = new g::GeometryBagClass();
            mGridCells = new g::IGeometry[Rows, Columns];
            g::ITopologicalOperator2 topOp = null;
            mGridPolyline = new g::PolylineClass();
            for (int i = 0; i < Rows; i++)
            {
                // Row i spans y1 up to y2; in the example above, row 1 spans Y 0 to 25.
                var y2 = dY - i * dGridHeight;
                var y1 = dY - (i + 1) * dGridHeight;
                for (int j = 0; j < Columns; j++)
                {
                    // Column j spans x1 to x2; column 2 in the example spans X 50 to 75, so cell
                    // [1, 2] covers X 50 to 75 and Y 0 to 25.
                    var x1 = dX + j * dGridWidth;
                    var x2 = dX + ((j + 1) * dGridWidth);
                    g::IPoint p1 = new g::PointClass();
                    g::IPoint p2 = new g::PointClass();
                    g::IPoint p3 = new g::PointClass();
                    g::IPoint p4 = new g::PointClass();

                    p1.PutCoords(x1, y1);
                    p2.PutCoords(x2, y1);
                    p3.PutCoords(x1, y2);
                    p4.PutCoords(x2, y2);

                    g::IPointCollection ptColl = new g::PolygonClass();
                    object missing = Type.Missing;
                    // Corners go in as top-left, bottom-left, bottom-right, top-right; Simplify
                    // below turns this point list into a valid ring.
                    ptColl.AddPoint(p3, ref missing, ref missing);
                    ptColl.AddPoint(p1, ref missing, ref missing);
                    ptColl.AddPoint(p2, ref missing, ref missing);
                    ptColl.AddPoint(p4, ref missing, ref missing);

                    topOp = ptColl as g::ITopologicalOperator2;
                    // Clearing IsKnownSimple makes Simplify actually check and repair the polygon
                    // instead of trusting the flag.
                    topOp.IsKnownSimple = false;
                    topOp.Simplify();
                    // A cell that is still not simple after Simplify stops the whole construction
                    // with an exception.
                    if (!topOp.IsSimple)
                    {
                        throw new ApplicationException("Cannot construct a grid extent on the current Data Layer");
                    }
                    g::IPolygon aGridCell = ptColl as g::IPolygon;
                    // Each cell carries the map's spatial reference, matching the projected extent
                    // it was cut from.
                    aGridCell.SpatialReference = hlpr.FocusMap.SpatialReference;

                    aCells.AddGeometry(aGridCell as g::IGeometry, ref missing, ref missing);
                    mGridCells[i, j] = aGridCell;
                    
                    // The cell's boundary segments are appended to the shared outline, so an edge
                    // between neighbouring cells is added once for each cell that touches it.
                    g::ISegmentCollection aBoundary = topOp.Boundary as g::ISegmentCollection;
                    for (int k = 0; k < aBoundary.SegmentCount; k++)
                        (mGridPolyline as g::ISegmentCollection).AddSegment(aBoundary.get_Segment(k), ref missing, ref missing);
                }
            }
            g::ITopologicalOperator aTopoOp = mGridPolyline as g::ITopologicalOperator;
            // Simplify runs once on the combined outline after every cell has been added.
            aTopoOp.Simplify();
            // Drawing happens only after the outline is complete, and it replaces any earlier grid
            // graphic.
            UpdateGridInActiveView(hlpr);
        }

        public bool GridAppliesToSession()
        {
            // The grid needs both layers, and neither may be a point layer; raster and TIN layers
            // report esriGeometryNull, so they pass the point checks.
            if (PAATCore.PAATSession.CurrentSession.DataLayer == null || PAATCore.PAATSession.CurrentSession.RefLayer == null)
                return false;
            else if (PAATCore.PAATSession.CurrentSession.RefLayer.GeometryType == g::esriGeometryType.esriGeometryPoint)
                return false;
            else if (PAATCore.PAATSession.CurrentSession.DataLayer.GeometryType == g::esriGeometryType.esriGeometryPoint)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Builds a 2-point-wide solid line symbol in WindowsColor and shows the outline as one
        /// named element.
        /// </summary>
        private void UpdateGridInActiveView(revdesk::RevDesktopUtilities.ArcmapHelper hlpr)
        {
            ds::ISimpleLineSymbol lineSym = new ds::SimpleLineSymbolClass();
            lineSym.Color = ESRIColor;
            lineSym.Style = ds::esriSimpleLineStyle.esriSLSSolid;
            lineSym.Width = 2;

            lineSym = new ds::SimpleLineSymbolClass();
            lineSym.Color = ESRIColor;
            lineSym.Style = ds::esriSimpleLineStyle.esriSLSSolid;
            lineSym.Width = 2;

            carto::IElement aGridViewLineElement = new carto::LineElementClass();
            aGridViewLineElement.Geometry = mGridPolyline;
            (aGridViewLineElement as carto::ILineElement).Symbol = lineSym as ds::ILineSymbol;
            (aGridViewLineElement as carto::IElementProperties).Name = GridElementName;
            // The old element is removed before the new one is added so the map holds one grid
            // graphic with this name; then the graphics phase is refreshed over the visible
            // extent, with external drawing switched on around the refresh.
            DeleteGridFromActiveView(hlpr);
            (hlpr.FocusMap as carto::IActiveView).GraphicsContainer.AddElement(aGridViewLineElement, 0);
            (hlpr.FocusMap as carto::IViewManager).set_ExternalDrawing(carto::esriViewDrawPhase.esriViewGraphics, true);
            (hlpr.FocusMap as carto::IActiveView).PartialRefresh(carto::esriViewDrawPhase.esriViewGraphics, null, (hlpr.FocusMap as carto::IActiveView).Extent);
            (hlpr.FocusMap as carto::IViewManager).set_ExternalDrawing(carto::esriViewDrawPhase.esriViewGraphics, false);
        }

        /// <summary>
        /// Removes the first graphic in the focus map's container whose name equals
        /// GridElementName.
        /// </summary>
        public void DeleteGridFromActiveView(revdesk::RevDesktopUtilities.ArcmapHelper hlpr)
        {
            // Only runs once this instance has built a grid; before ConstructGrid, a grid element
            // already in the map stays.
            if (mGridPolyline == null)
                return;
            (hlpr.FocusMap as carto::IActiveView).GraphicsContainer.Reset();
            // Walks the container from the start after Reset; the loop ends on the matching
            // element or when Next returns null.
            var aElement = (hlpr.FocusMap as carto::IActiveView).GraphicsContainer.Next();
            bool bExists = false;
            while (aElement != null)
            {
                if ((aElement as carto::IElementProperties).Name.CompareTo(GridElementName) == 0)
                {
                    bExists = true;
                    break;
                }
                aElement = (hlpr.FocusMap as carto::IActiveView).GraphicsContainer.Next();
            }
            if (bExists)
            {
                // Errors from DeleteElement are swallowed, so a failed delete leaves the element
                // in place without notice.
                try
                {
                    (hlpr.FocusMap as carto::IActiveView).GraphicsContainer.DeleteElement(aElement);
                }
                catch
                {
                }
            }
        }

        public void ConstructGridOrig(revdesk::RevDesktopUtilities.ArcmapHelper hlpr)
        {
        }

        public override string ToString()
        {
            return base.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // References are dropped only on an explicit dispose that has not already run;
            // base.Dispose is called in every case.
            if (!mbIsDisposed & disposing)
            {
                mGridCells = null;
                mGridPolyline = null;
            }
            base.Dispose(disposing);
        }

    }
}
