/*
 * A map page that lets the user choose which of the two paths between a start vertex and an end
 * vertex of a polygon's first part will be replaced. The constructor copies the edit method's
 * geometry, points, indexes and temporary portion. It then splits the ring into two polylines and
 * highlights the one that matches the current index order. Each tap of the select-side tool widget
 * swaps the points and indexes, writes the indexes back to the edit method, reverses the temporary
 * geometry and highlights the other polyline. Cancel dismisses the page and reports the edit as
 * cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Geometries;
using Point = ESRI.ArcGIS.Mobile.Geometries.Point;


namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
    internal class SelectPolygonSideMapPage : MapPage, IDisposable
    {
        /// <summary>
        /// Set by BuildContext and cleared by Hide, so the menus and tool widget are rebuilt on the
        /// next Show.
        /// </summary>
        bool m_contextBuilt;
        private MenuItem _cancelMenuItem;
        private GeometryEditMethod _geometryEditMethod;
        private Geometry _geometry;
        private Geometry _tempGeometry;
        private Point _startPoint;
        private Point _endPoint;
        private int _startPointIndex = -1;
        private int _endPointIndex = -1;
        /// <summary>
        /// The two paths around the ring between the chosen indexes, built once by SplitPolygon.
        /// _slPortion runs from the lower index up to the higher one. _lsPortion runs from the
        /// higher index to the end of the ring, then from index 1 up to the lower index.
        /// </summary>
        private Polyline _slPortion, _lsPortion;
        private ToolWidget _selectSideWidget;
        private bool m_disposed;


        internal SelectPolygonSideMapPage(GeometryEditMethod gem)
            : base()
        {

            this._geometryEditMethod = gem;

            this._geometry = gem.Geometry;
            this._startPoint = gem.StartPoint;
            this._endPoint = gem.EndPoint;
            this._startPointIndex = gem.StartPointIndex;
            this._endPointIndex = gem.EndPointIndex;

            this._tempGeometry = gem.TempGeometryPortion;

            // The temporary portion held by the edit method is shown as the page's sketch
            // geometry.
            this.SketchGeometry = this._tempGeometry;

            InstantiateMenuItems();

            _selectSideWidget = new ToolWidget(ToolWidget.ToolWidgetType.SelectSide);
            _selectSideWidget.MouseUp += new EventHandler<MouseEventArgs>(OnSelectSideWidgetMouseUp);

            // Must run after the indexes are copied and before the highlight below, which needs
            // both portions.
            SplitPolygon();

            if (this.HighlightGraphicLayer != null)
            {
                this.HighlightGraphicLayer.HighlightedGeometry = this._geometry;
                this.HighlightGraphicLayer.SetStartPoint(this._startPoint);
                this.HighlightGraphicLayer.SetEndPoint(this._endPoint);

                // Equal or ascending indexes highlight _slPortion, and descending ones highlight
                // _lsPortion. The widget handler repeats this test after each swap.
                if (this._startPointIndex <= this._endPointIndex)
                {
                    this.HighlightGraphicLayer.HighlightedSegment = this._slPortion;
                }
                else
                {
                    this.HighlightGraphicLayer.HighlightedSegment = this._lsPortion;
                }
            }

            Title = Properties.Resources.SelectAPath;
            SecondaryInfoText = Properties.Resources.SelectAPathToBeReplaced;
            Progress = 0;
          
        }

        private void SplitPolygon()
        {
            _slPortion = new Polyline();
            _lsPortion = new Polyline();

            // Ordering the indexes makes the split independent of which point was picked first.
            // Only part 0 of the geometry is used.
            int startIndex = Math.Min(_startPointIndex, _endPointIndex);
            int endIndex = Math.Max(_startPointIndex, _endPointIndex);

            CoordinateCollection coordinates = _geometry.Parts[0];

            //SL
            for (int i = startIndex; i <= endIndex; ++i)
            {
                _slPortion.AddCoordinate(coordinates[i].Clone());
            }

            //LS
            for (int i = endIndex; i <= coordinates.Count - 1; ++i)
            {
                _lsPortion.AddCoordinate(coordinates[i].Clone());
            }
            // Worked example: with indexes 1 and 3 on six coordinates, _slPortion gets 1, 2, 3 and
            // _lsPortion gets 3, 4, 5 then 1. Index 0 is never added to _lsPortion.
            for (int i = 1; i <= startIndex; i++)
            {
                _lsPortion.AddCoordinate(coordinates[i].Clone());
            }

            
        }

        /// <summary>
        /// Toggles the chosen side. With indexes 1 and 3, _slPortion is highlighted. After a tap,
        /// start is 3 and end is 1, so _lsPortion is highlighted, and a second tap restores the
        /// first state.
        /// </summary>
        void OnSelectSideWidgetMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                //Exchange the start & end points.
                Coordinate c = new Coordinate(_startPoint.Coordinate);
                // The coordinates are swapped in place through Assign. The copy in c keeps the
                // start value after the first assignment overwrites it.
                _startPoint.Coordinate.Assign(_endPoint.Coordinate);
                _endPoint.Coordinate.Assign(c);

                //Exchange the indexes.
                int index = _startPointIndex;
                _startPointIndex = _endPointIndex;
                _endPointIndex = index;

                // The indexes are written back explicitly so the edit method sees the current
                // start and end order.
                this._geometryEditMethod.StartPointIndex = this._startPointIndex;
                this._geometryEditMethod.EndPointIndex = this._endPointIndex;

                // The temporary geometry's first part is reversed in place, so it flips together
                // with the swapped endpoints.
                if (this._tempGeometry != null)
                {
                    //Reverse the internal geometry.
                    this._tempGeometry.Parts[0].Reverse();
                }

                this.SharedMap.Refresh();

                if (this.HighlightGraphicLayer != null)
                {
                    this.HighlightGraphicLayer.SetStartPoint(this._startPoint);
                    this.HighlightGraphicLayer.SetEndPoint(this._endPoint);

                    if (this._startPointIndex <= this._endPointIndex)
                    {
                        this.HighlightGraphicLayer.HighlightedSegment = this._slPortion;
                    }
                    else
                    {
                        this.HighlightGraphicLayer.HighlightedSegment = this._lsPortion;
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }

        private void InstantiateMenuItems()
        {
            _cancelMenuItem = new MenuItem();
            _cancelMenuItem.Text = Properties.Resources.Cancel;
            _cancelMenuItem.Click += new EventHandler(CancelMenuItemClick);
        }

        /// <summary>
        /// BuildContext sits in try and base.Show in finally, so the page is still shown if
        /// building the menus throws.
        /// </summary>
        public override void Show()
        {
            this.SecondaryInfoText = Properties.Resources.SelectAPathToBeReplaced;
            try
            {
                if (!m_contextBuilt)
                    BuildContext();
            }
            finally
            {
                base.Show();
            }
        }

        public override void Hide()
        {
            SecondaryInfoText = string.Empty;
            Progress = 0;
            // Clearing the flag makes the next Show rebuild the menus and the tool widget.
            m_contextBuilt = false;
            base.Hide();
        }

        private void BuildContext()
        {
            // Clearing first keeps a rebuild from duplicating menu items. The Contains check below
            // does the same for the tool widget.
            this.RightMenuItems.Clear();
            
            this.RightMenuItems.AddRange(DefaultUpperItems);
            this.RightMenuItems.Add(new SeparatorMenuItem());
            this.RightMenuItems.Add(_cancelMenuItem);
            this.RightMenuItems.Add(new SeparatorMenuItem());
            this.RightMenuItems.AddRange(DefaultLowerItems);

            // left soft key set here
            LeftSoftKey.Enabled = true;
            LeftSoftKey.Text = Properties.Resources.Next;
            SmallIcon = Utility.GetResourceIcon("CollectWithMap", IconSize.Small);

            if (!this.ToolWidgets.Contains(_selectSideWidget))
            {
                this.ToolWidgets.Add(_selectSideWidget);
            }
            
            m_contextBuilt = true;
           
        }

        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
           
        }

        private void CancelMenuItemClick(object sender, EventArgs e)
        {

            // The page is dismissed before the cancellation is reported. Reporting clears the
            // highlight layer and raises GeometryEditMethodCompleted with Cancelled set to true.
            this.RaisePageDismissed();
            this._geometryEditMethod.NotifyGeometryEditCancelled();
        }

       

         protected override void Dispose(bool disposing)
        {
             // A second call returns at once. base.Dispose and the flag are in finally, so the
             // page is marked disposed even if releasing the widget or menu item throws.
             if (m_disposed)
                    return;


            try
            {
                if (disposing)
                {
                    // dispose managed objects here
                    if (_selectSideWidget != null)
                    {
                        // The handler is detached before the widget is disposed, so the widget
                        // keeps no reference back to this page.
                        _selectSideWidget.MouseUp -= new EventHandler<MouseEventArgs>(OnSelectSideWidgetMouseUp);
                        _selectSideWidget.Dispose();
                        _selectSideWidget = null;
                    }

                    if (_cancelMenuItem != null)
                    {
                        _cancelMenuItem.Dispose();
                        _cancelMenuItem = null;
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
                m_disposed = true;
            }
        }


         /// <summary>
         /// Exposes the base dismissal with empty event data; CancelMenuItemClick calls it.
         /// </summary>
         public void RaisePageDismissed()
         {
             base.RaisePageDismissed(EventArgs.Empty);
         }
    }
}
