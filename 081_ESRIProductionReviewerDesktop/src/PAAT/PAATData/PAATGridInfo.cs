/*
 * Builds a rows-by-columns grid of rectangular polygon cells over the combined areas of interest
 * of the session's data and reference layers, projected into the focus map's spatial reference.
 * ConstructGrid keeps the cells for lookup by row and column and merges every cell edge into one
 * polyline. It then calls UpdateGridInActiveView, which removes the earlier grid element by name,
 * adds the new one and refreshes the graphics. The line colour is a System.Drawing colour
 * converted into an ArcObjects RGB colour.
 */
using System;
using System.Drawing;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Reviewer.Desktop.PAAT.PAATCore;
using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.Production.Reviewer.Engine.Common;

namespace ESRI.Production.Reviewer.Desktop.PAAT.PAATData
{
	public class PAATGridInfo : DisposableObject
	{
		/// <summary>
		/// Name stamped on the drawn grid element; DeleteGridFromActiveView finds the element by a
		/// case-sensitive comparison against it.
		/// </summary>
		public static readonly string GridElementName = "PAATToolGrid";
		/// <summary>
		/// Cells indexed [row, column], with row 0 at the top of the extent; null until
		/// ConstructGrid runs.
		/// </summary>
		private IGeometry[,] mGridCells;
		/// <summary>
		/// Union of all cell edges, drawn as the grid graphic; while it is null,
		/// DeleteGridFromActiveView does nothing.
		/// </summary>
		private IGeometry mGridPolyline;
		private int miRows = 1;
		private int miCols = 1;
		private System.Drawing.Color mTheWindowsColor = SystemColors.WindowText;

        public PAATGridInfo()
		{
		}

		/// <summary>
		/// Values of zero or below read as 1, so the cell-size division and the array bounds never
		/// use a zero count.
		/// </summary>
		public int Rows
		{
			get 
			{
				if (miRows<= 0) 
				{
					return 1;
				}
				return(miRows);
			}
			set{miRows = value;}
		}

		public int Columns
		{
			get 
			{
				if (miCols<= 0) 
				{
					return 1;
				}
				return(miCols);
			}
			set{miCols = value;}
		}
        
        public System.Drawing.Color WindowsColor 
        {
            get { return mTheWindowsColor; }
            set 
            { 
                mTheWindowsColor = value; 
            }
        }

        /// <summary>
        /// Builds a new RGB colour on each read from the red, green and blue of WindowsColor; alpha
        /// is not carried over.
        /// </summary>
        public IRgbColor ESRIColor
        {
            get
            {
                IRgbColor esriColor = new RgbColorClass();
                esriColor.Red = mTheWindowsColor.R;
                esriColor.Blue = mTheWindowsColor.B;
                esriColor.Green = mTheWindowsColor.G;
                return(esriColor);
            }
        }
        
        /// <summary>
        /// Valid only after ConstructGrid; indexes outside the dimensions set by the last
        /// construction throw IndexOutOfRangeException.
        /// </summary>
        public IGeometry GridCell(int row, int column)
		{
			return (mGridCells[row, column]);
		}

        public IEnvelope GridCellEnvelope(int row, int column)
		{
            IGeometry g = GridCell(row, column);
            
            return (g.Envelope);
		}
        
        /// <summary>
        /// Rebuilds the grid from the current session. It reads both session layers without
        /// checking them, which GridAppliesToSession covers. Each area of interest is projected
        /// into the focus map's spatial reference before the union, so the cells are in map
        /// coordinates.
        /// </summary>
        public void ConstructGrid(ArcmapHelper hlpr)
		{
			int rowIdx, colIdx;

			// dispose of the current grid
			if (mGridCells != null)
			{
				for (rowIdx=0; rowIdx<mGridCells.GetLength(0); rowIdx++)
				{
					for (colIdx=0; colIdx<mGridCells.GetLength(1); colIdx++)
					{
						mGridCells[rowIdx, colIdx] = null;						
					}
				}
				mGridCells = null;
			}

			mGridPolyline = null;

			// get the envelope
            ILayer dl = PAATSession.CurrentSession.DataLayer.Layer;
            IEnvelope env1 = dl.AreaOfInterest;
            // ensure we are in the same coordinate system as the map
            env1.Project(hlpr.FocusMap.SpatialReference);

            // we need to make sure we use the ref layer AoI as well
            ILayer rl = PAATSession.CurrentSession.RefLayer.Layer;
            IEnvelope env2 = rl.AreaOfInterest;

            // ensure we are in the same coordinate system as the map
            env2.Project(hlpr.FocusMap.SpatialReference);

            env1.Union(env2);

            // now create grid from the combined envelope
            double xMin = env1.XMin;
            // Cells are laid out from the top-left corner. With x 0..100, y 0..50, 4 columns and 2
            // rows, cw and ch are both 25, so cell [0,1] spans x 25..50 and y 25..50.
            double yMax = env1.YMax;
            double cw = (env1.XMax - env1.XMin) / Columns;
            double ch = (env1.YMax - env1.YMin) / Rows;

			IGeometryCollection sourceExtents = new GeometryBagClass();
			mGridCells = new IGeometry[Rows, Columns]; 
			ITopologicalOperator2 peer = null;
			mGridPolyline = new PolylineClass();
			for (rowIdx = 0; rowIdx < Rows; rowIdx++) 
			{
                double yCell2 = yMax - (rowIdx*ch);
                double yCell1 = yMax - ((rowIdx+1)*ch);
			    for (colIdx = 0; colIdx < Columns; colIdx++) 
				{
                    double xCell1 = xMin + (colIdx*cw);
                    double xCell2 = xMin + ((colIdx+1)*cw);
                    
                    IPoint p1 = new PointClass();
                    IPoint p2 = new PointClass();
                    IPoint p3 = new PointClass();
                    IPoint p4 = new PointClass();
				    p1.PutCoords(xCell1, yCell1);
				    p2.PutCoords(xCell2, yCell1);
				    p3.PutCoords(xCell1, yCell2);
				    p4.PutCoords(xCell2, yCell2);
				    
                    IPointCollection cell = new PolygonClass();
				    object missing = System.Type.Missing;
				    // Corners are added top-left, bottom-left, bottom-right, top-right. Simplify
				    // below normalises the ring, and a cell that is still not simple aborts the
				    // whole construction with an exception.
				    cell.AddPoint(p3, ref missing, ref missing);
				    cell.AddPoint(p1, ref missing, ref missing);
				    cell.AddPoint(p2, ref missing, ref missing);
				    cell.AddPoint(p4, ref missing, ref missing);

                    peer = (ITopologicalOperator2) cell;
					peer.IsKnownSimple = false;
					peer.Simplify();
					if (!peer.IsSimple) 
					{
						throw(new ApplicationException("Cannot construct a grid extent on the current Data Layer"));
					}
                    
                    IPolygon newGridCell = (ESRI.ArcGIS.Geometry.IPolygon)cell;
                    newGridCell.SpatialReference = hlpr.FocusMap.SpatialReference;
					sourceExtents.AddGeometry(newGridCell, ref missing, ref missing);
					mGridCells[rowIdx, colIdx] = newGridCell; 
					
					// The edges of each cell are appended to the shared polyline, so an edge
					// between neighbouring cells is added once for each of them before the final
					// Simplify.
					ISegmentCollection edges = (ISegmentCollection)peer.Boundary;
					for (int i = 0; i < edges.SegmentCount; i++) 
					{
						((ISegmentCollection)mGridPolyline).AddSegment(edges.get_Segment(i), ref missing, ref missing);
					}

                }
			}

			ITopologicalOperator missingBehavior = (ITopologicalOperator) mGridPolyline;
			missingBehavior.Simplify();

			// add this element to the display
			UpdateGridInActiveView(hlpr);
		}

		/// <summary>
		/// True only when both session layers exist and neither of them holds point geometry.
		/// </summary>
		public bool GridAppliesToSession()
		{
            if ((PAATSession.CurrentSession.DataLayer == null) || 
                (PAATSession.CurrentSession.RefLayer == null))
			{
				return(false);
			}

			if (PAATSession.CurrentSession.RefLayer.GeometryType == esriGeometryType.esriGeometryPoint)
			{
				return(false);
			}

			if (PAATSession.CurrentSession.DataLayer.GeometryType == esriGeometryType.esriGeometryPoint)
			{
				return(false);
			}

			return(true);
		}

		/// <summary>
		/// Draws mGridPolyline as a solid line of width 2.0 in ESRIColor and names it so it can be
		/// found later. It then redraws the graphics phase over the map's current extent so the
		/// grid shows at once.
		/// </summary>
		private void UpdateGridInActiveView(ArcmapHelper hlpr)
		{
			ISimpleLineSymbol symbol = new SimpleLineSymbolClass();
			symbol.Color = ESRIColor;
			symbol.Style = esriSimpleLineStyle.esriSLSSolid;
			symbol.Width = 2.0;

			symbol = new SimpleLineSymbolClass();
			symbol.Color = ESRIColor;
			symbol.Style = esriSimpleLineStyle.esriSLSSolid;
			symbol.Width = 2.0;

            IElement element = new LineElementClass();
			element.Geometry = mGridPolyline;
			((ILineElement)element).Symbol = symbol;
			((IElementProperties)element).Name = PAATGridInfo.GridElementName;

			// The old element is removed before the new one is added, so repeated construction
			// does not stack grid elements.
			this.DeleteGridFromActiveView(hlpr);

			((IActiveView)hlpr.FocusMap).GraphicsContainer.AddElement(element, 0);
	
			((IViewManager)hlpr.FocusMap).set_ExternalDrawing(esriViewDrawPhase.esriViewGraphics, true);
			((IActiveView)hlpr.FocusMap).PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, ((IActiveView)hlpr.FocusMap).Extent);					
			((IViewManager)hlpr.FocusMap).set_ExternalDrawing(esriViewDrawPhase.esriViewGraphics, false);
		}

		/// <summary>
		/// Walks the map's graphics from the start, deletes the first element named
		/// GridElementName, and ignores any error from the deletion.
		/// </summary>
		public void DeleteGridFromActiveView(ArcmapHelper hlpr)
		{
			if (mGridPolyline == null) 
			{
				return;
			}
			// remove any existing grid
			((IActiveView)hlpr.FocusMap).GraphicsContainer.Reset();
			IElement elt = ((IActiveView)hlpr.FocusMap).GraphicsContainer.Next() ;
					
			bool foundElement = false;
			while (elt != null) 
			{
				if (String.Compare(((IElementProperties)elt).Name, PAATGridInfo.GridElementName) == 0)
				{
					foundElement = true;
					break;
				}
				elt = ((IActiveView)hlpr.FocusMap).GraphicsContainer.Next() ;
			}
			if (foundElement) 
			{
				try{((IActiveView)hlpr.FocusMap).GraphicsContainer.DeleteElement(elt);}
				catch {}
			}
		}

        public void ConstructGridOrig(ArcmapHelper hlpr)
        {
        }

		public override string ToString()
		{
			return base.ToString ();
		}				

		/// <summary>
		/// Drops only the cell and polyline references; the drawn grid element stays in the map
		/// until DeleteGridFromActiveView removes it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!mbIsDisposed)
			{
				if (disposing)
				{
					mGridCells = null;
					mGridPolyline = null;
				}
			}
			base.Dispose (disposing);
		}		
	}
}
