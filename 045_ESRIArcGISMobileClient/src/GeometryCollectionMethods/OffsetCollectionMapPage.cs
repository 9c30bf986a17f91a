/*
 * Lets the user add sketch vertices by offsetting from a reference point, which is the geometry's
 * current coordinate when the page is built. The constructor copies that coordinate, deletes it
 * from the sketch, and copies the start, end and highlight state. Show attaches the geometry, key
 * and paint handlers, finds the GeometryCollectionMapPage to return to, and builds the menus once
 * per showing; Hide detaches them. The Enter key, the reference-point widget and the menu items
 * each add a copy of the reference point and open OffsetLocationDialog on it. The Done key reports
 * completion if a vertex was kept, and cancellation otherwise.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
    internal class OffsetCollectionMapPage : MapPage, IDisposable
    {
        private GeometryType _geometryType;
        private GeometryCollectionMethod _collectionMethod;
        private GeometryCollectionMapPage _geometryCollectionMapPage;
        /// <summary>
        /// Cloned from the geometry before that coordinate is deleted. It is drawn as a pushpin and
        /// seeds every offset vertex.
        /// </summary>
        private Coordinate _refPoint;
        private CompositeSymbol _refPointSymbol;
        /// <summary>
        /// Set when an offset vertex is kept or the reference point is inserted. Deleting vertices
        /// does not reset it. Decides whether Done reports completion or cancellation.
        /// </summary>
        private bool _geometryChanged;
        private Geometry _highlightedGeometry;
        private Point _startPoint;
        private Point _endPoint;
        /// <summary>
        /// True from BuildContext until Hide, so Show rebuilds the menus only once per showing.
        /// </summary>
        private bool _contextBuilt;

        private MenuItem _offsetFromRefPointMenuItem;
        private MenuItem _offsetToRefPointMenuItem;
        private MenuItem _cancelLastLocationMenuItem;
        private MenuItem _cancelMenuItem;

        /// <summary>
        /// The choices offered by DoOffset's dialog, matched by reference against its selected
        /// item.
        /// </summary>
        private MenuDialogItem _offsetFromRefPointRMI;
        private MenuDialogItem _offsetToRefPointRMI;

        private ToolWidget _refPointWidget;

        internal OffsetCollectionMapPage(GeometryCollectionMethod collectionMethod)
        {
            if (collectionMethod == null)
            {
                throw new ArgumentNullException();
            }

            _collectionMethod = collectionMethod;
            _geometryType = _collectionMethod.Geometry.GeometryType;
            // The clone keeps the reference point separate from the coordinate that is deleted
            // from the geometry below.
            _refPoint = _collectionMethod.Geometry.CurrentCoordinate.Clone();
            _startPoint = _collectionMethod.StartPoint;
            _endPoint = _collectionMethod.EndPoint;
            _highlightedGeometry = _collectionMethod.HighlightedGeometry;
            // The highlight layer may be absent, in which case the copied start, end and highlight
            // state is kept only in the fields.
            if (HighlightGraphicLayer != null)
            {
                HighlightGraphicLayer.SetStartPoint(_startPoint);
                HighlightGraphicLayer.SetEndPoint(_endPoint);
                HighlightGraphicLayer.HighlightedGeometry = _highlightedGeometry;
            }
            //clear reference point
            _collectionMethod.Geometry.DeleteCurrentCoordinate();
            // The reference point has just been removed, so the sketch shown holds only collected
            // vertices until an offset vertex is added.
            SketchGeometry = _collectionMethod.Geometry;
            _geometryChanged = false;

            _refPointSymbol = new ESRI.ArcGIS.Mobile.FeatureCaching.CompositeSymbol(new ESRI.ArcGIS.Mobile.FeatureCaching.Symbol[] { new Map.PushPinSymbol("FlagPurple") });

            InstantiateMenuItems();
            InstantiateRockerMenu();

            // Tapping this widget runs the same offset prompt as the Enter key.
            _refPointWidget = new ToolWidget(ToolWidget.ToolWidgetType.RefPoint);
            _refPointWidget.MouseUp += OnRefPointWidgetMouseUp;

            //seed status information
            SecondaryInfoText = string.Empty;
            Progress = 0;
        }

        private void InstantiateRockerMenu()
        {
            _offsetFromRefPointRMI = new MenuDialogItem(Client.Properties.Resources.OffsetFromRefPoint);
            _offsetToRefPointRMI = new MenuDialogItem(Client.Properties.Resources.OffsetToRefPoint);
        }

        private void InstantiateMenuItems()
        {
            _offsetFromRefPointMenuItem = new MenuItem();
            _offsetFromRefPointMenuItem.Text = Client.Properties.Resources.OffsetFromRefPoint;
            _offsetFromRefPointMenuItem.Enabled = true;
            _offsetFromRefPointMenuItem.Click += new EventHandler(OffsetFromRefPointMenuItemClick);

            _offsetToRefPointMenuItem = new MenuItem();
            _offsetToRefPointMenuItem.Text = Client.Properties.Resources.OffsetToRefPoint;
            _offsetToRefPointMenuItem.Enabled = true;
            _offsetToRefPointMenuItem.Click += new EventHandler(OffsetToRefPointMenuItemClick);

            _cancelLastLocationMenuItem = new MenuItem();
            _cancelLastLocationMenuItem.Text = Client.Properties.Resources.ClearLastLocation;
            _cancelLastLocationMenuItem.Enabled = false;
            _cancelLastLocationMenuItem.Click += new EventHandler(CancelLastVertexMenuItemClick);

            _cancelMenuItem = new MenuItem();
            _cancelMenuItem.Text = Client.Properties.Resources.Cancel;
            _cancelMenuItem.Click += new EventHandler(CancelMenuItemClick);
        }

        /// <summary>
        /// Rebuilds the rocker items and the right-hand menu, placing the offset items between the
        /// default upper and lower items. The undo item is listed only for polygon, line and path
        /// sketches. The later Title assignment replaces the earlier one.
        /// </summary>
        private void BuildContext()
        {
            //rocker menu items
            RockerMenuItems.Clear();
            RockerMenuItems.Add(_offsetFromRefPointRMI);
            RockerMenuItems.Add(_offsetToRefPointRMI);

            List<MenuItem> menuItems = new List<MenuItem>(MapPage.DefaultUpperItems);
            menuItems.Add(new SeparatorMenuItem());
            menuItems.Add(_offsetFromRefPointMenuItem);
            menuItems.Add(_offsetToRefPointMenuItem);
            if (_geometryType == GeometryType.GeometryPolygon ||
                _geometryType == GeometryType.GeometryLine ||
                _geometryType == GeometryType.GeometryPath)
            {
                menuItems.Add(_cancelLastLocationMenuItem);
            }
            menuItems.Add(new SeparatorMenuItem());
            menuItems.AddRange(MapPage.DefaultLowerItems);

            HelpText = Client.Properties.Resources.OffsetCollectionMapPageHelpString;
            SketchGeometry = _collectionMethod.Geometry;
            Title = Client.Properties.Resources.CollectFeatures;
            LeftSoftKey.Text = Client.Properties.Resources.Done;
            LeftSoftKey.Enabled = true;

            this.RightMenuItems.Clear();
            this.RightMenuItems.AddRange(menuItems);

            SmallIcon = Utility.GetResourceIcon("OffsetLocation", IconSize.Small);
            Title = Client.Properties.Resources.OffsetLocation;

            _contextBuilt = true;
            // The null arguments are harmless because GeometryChanged uses them only to re-invoke
            // itself on the UI thread.
            GeometryChanged(null, null);
        }

        public override void Show()
        {
            SecondaryInfoText = string.Empty;
            Progress = 0;
            SketchGeometry = _collectionMethod.Geometry;
            // This handler is attached on every Show and removed in Hide. A newly built delegate
            // removes it because delegates compare by target and method.
            _collectionMethod.Geometry.GeometryChanged += new EventHandler<GeometryChangedEventArgs>(GeometryChanged);
            SharedMap.KeyDown += new KeyEventHandler(OnMapKeyDown);
            SharedMap.MapPaint += new EventHandler<MapPaintEventArgs>(OnSharedMapMapPaint);
            // Resolved on the first Show only. The return page is either the page directly behind,
            // or the page behind an intervening GPS vertex page. If neither matches, Show throws.
            if (_geometryCollectionMapPage == null)
            {
                if (BackPage is GeometryCollectionMapPage)
                {
                    _geometryCollectionMapPage = BackPage as GeometryCollectionMapPage;
                }
                else if (BackPage is GpsVertexCollectionMapPage && BackPage.BackPage is GeometryCollectionMapPage)
                {
                    _geometryCollectionMapPage = BackPage.BackPage as GeometryCollectionMapPage;
                }
                if (_geometryCollectionMapPage == null) throw new ArgumentNullException();
            }

            // Prevents the widget from being added twice when the page is shown again.
            if (!ToolWidgets.Contains(_refPointWidget))
            {
                ToolWidgets.Add(_refPointWidget);
            }

            // The finally block runs base.Show even if BuildContext throws.
            try
            {
                if (!_contextBuilt)
                {
                    BuildContext();
                }
            }
            finally
            {
                base.Show();
            }
        }

        public override void Hide()
        {
            SharedMap.KeyDown -= new KeyEventHandler(OnMapKeyDown);
            SharedMap.MapPaint -= new EventHandler<MapPaintEventArgs>(OnSharedMapMapPaint);
            _collectionMethod.Geometry.GeometryChanged -= new EventHandler<GeometryChangedEventArgs>(GeometryChanged);
            // Forces BuildContext to run on the next Show.
            _contextBuilt = false;

            base.Hide();
        }

        void OnSharedMapMapPaint(object sender, MapPaintEventArgs e)
        {
            // The pushpin is redrawn on every map paint, at a new point built from the reference
            // coordinate.
            if (_refPoint != null)
            {
                _refPointSymbol.Draw(e.MapSurface, new Point(_refPoint));
            }
        }

        /// <summary>
        /// When raised off the UI thread, the handler re-posts itself with BeginInvoke and returns.
        /// It then enables the undo item only while the sketch is not empty.
        /// </summary>
        private void GeometryChanged(object sender, GeometryChangedEventArgs e)
        {
            if (SharedMap.InvokeRequired)
            {
                SharedMap.BeginInvoke((ThreadStart)delegate()
                    {
                        this.GeometryChanged(sender, e);
                    });
                return;
            }

            if (!Utility.IsEmpty(_collectionMethod.Geometry)) _collectionMethod.Geometry.IsValid.ToString();

            bool emptySketch = Utility.IsEmpty(_collectionMethod.Geometry);
            _cancelLastLocationMenuItem.Enabled = !emptySketch;
        }

        private void OnMapKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            DoOffset();
        }

        private void DoOffset()
        {
            // RockerMenuItems is filled by BuildContext. With no items there is nothing to choose,
            // so no dialog is shown.
            if (RockerMenuItems.Count == 0) return;

            using (MenuDialog<MenuDialogItem> rockerMenu = new MenuDialog<MenuDialogItem>(null, RockerMenuItems, true, MobileApplication.Current.CurrentForm))
            {
                DialogResult result = MobileApplication.Current.ShowDialog(rockerMenu);
                if (result == DialogResult.OK)
                {
                    // DoEvents lets the wait cursor paint before the offset dialog is built.
                    Cursor.Current = Cursors.WaitCursor;
                    Application.DoEvents();
                    // Any selection other than the two rocker items leaves the sketch unchanged.
                    if (rockerMenu.SelectedItem == _offsetFromRefPointRMI)
                    {
                        InsertVertexByOffset(Client.Dialogs.OffsetDirection.FromRefPoint);
                    }
                    else if (rockerMenu.SelectedItem == _offsetToRefPointRMI)
                    {
                        InsertVertexByOffset(Client.Dialogs.OffsetDirection.ToRefPoint);
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void OnRefPointWidgetMouseUp(object sender, MouseEventArgs e)
        {
            DoOffset();
        }

        private void InsertRefPointAsVertex()
        {
            _collectionMethod.Geometry.AddCoordinate(_refPoint.Clone());
            _geometryChanged = true;
        }

        /// <summary>
        /// Adds a copy of the reference point as the new current coordinate, then lets
        /// OffsetLocationDialog edit it in the chosen direction. For example, a sketch with 2
        /// vertices grows to 3; if the user cancels, the coordinate is deleted and the sketch is
        /// back to 2. Any other result keeps the vertex and marks the sketch as changed.
        /// </summary>
        private void InsertVertexByOffset(ESRI.ArcGIS.Mobile.Client.Dialogs.OffsetDirection offSetDirection)
        {
            // With no reference point, or an empty one, the method returns without changing the
            // sketch or showing a dialog.
            if (_refPoint == null || _refPoint.IsEmpty) return;

            _collectionMethod.Geometry.AddCoordinate(_refPoint.Clone());
            Cursor.Current = Cursors.WaitCursor;
            OffsetLocationDialog offsetLocation = new OffsetLocationDialog(_collectionMethod.Geometry, offSetDirection);
            Cursor.Current = Cursors.Default;
            if (MobileApplication.Current.ShowDialog(offsetLocation) == DialogResult.Cancel)
            {
                _collectionMethod.Geometry.DeleteCurrentCoordinate();
            }
            else
            {
                _geometryChanged = true;
            }

            // The dialog is disposed after either outcome.
            offsetLocation.Dispose();
        }

        /// <summary>
        /// Reports cancellation to the collection method and raises the base dismissal with no page
        /// transition.
        /// </summary>
        private void CancelMenuItemClick(object sender, EventArgs e)
        {
            _collectionMethod.NotifyCollectionCancelled();
            RaisePageDismissed(EventArgs.Empty);
        }

        /// <summary>
        /// Done key handler. It detaches the geometry handler before notifying the collection
        /// method, so later sketch edits no longer touch this page's menu. It then returns to the
        /// page resolved in Show.
        /// </summary>
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SketchGeometry.GeometryChanged -= new EventHandler<GeometryChangedEventArgs>(GeometryChanged);

            // For example, a user who only opens and cancels offset dialogs leaves this false, so
            // the collection is reported as cancelled.
            if (_geometryChanged)
            {
                _collectionMethod.NotifyCollectionCompleted();
            }
            else
            {
                _collectionMethod.NotifyCollectionCancelled();
            }
            MobileApplication.Current.Transition(_geometryCollectionMapPage);
            RaisePageDismissed(EventArgs.Empty);
            Cursor.Current = Cursors.Default;
        }

        private void OffsetFromRefPointMenuItemClick(object sender, System.EventArgs e)
        {
            InsertVertexByOffset(Client.Dialogs.OffsetDirection.FromRefPoint);
        }

        private void OffsetToRefPointMenuItemClick(object sender, System.EventArgs e)
        {
            InsertVertexByOffset(Client.Dialogs.OffsetDirection.ToRefPoint);
        }

        /// <summary>
        /// Removes the most recent coordinate. The item is enabled only while the sketch has
        /// coordinates (see GeometryChanged).
        /// </summary>
        private void CancelLastVertexMenuItemClick(object sender, EventArgs e)
        {
            _collectionMethod.Geometry.DeleteCurrentCoordinate();
        }

        private void ClearSketchMenuItemClick(object sender, EventArgs e)
        {
            _collectionMethod.Geometry.Clear();
        }

        #region IDisposable Members

        private bool _disposed;

        /// <summary>
        /// Runs only once. The early return for disposing false still passes through the finally
        /// block, so base.Dispose runs and _disposed is set on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            try
            {
                if (!disposing)
                {
                    return;
                }

                if (_refPointSymbol != null)
                {
                    _refPointSymbol.Dispose();
                    _refPointSymbol = null;
                }

                if (_cancelMenuItem != null)
                {
                    _cancelMenuItem.Dispose();
                    _cancelMenuItem = null;
                }

                if (_offsetFromRefPointMenuItem != null)
                {
                    _offsetFromRefPointMenuItem.Dispose();
                    _offsetFromRefPointMenuItem = null;
                }

                if (_cancelLastLocationMenuItem != null)
                {
                    _cancelLastLocationMenuItem.Dispose();
                    _cancelLastLocationMenuItem = null;
                }

                if (_offsetToRefPointMenuItem != null)
                {
                    _offsetToRefPointMenuItem.Dispose();
                    _offsetToRefPointMenuItem = null;
                }
            }
            finally
            {
                base.Dispose(disposing);
                _disposed = true;
            }
        }

        #endregion

        /// <summary>
        /// This parameterless overload detaches the key handler, clears the status text, releases
        /// the reference-point widget and then raises the base dismissal. The calls that pass
        /// EventArgs.Empty elsewhere in this class resolve to the base overload, not this one.
        /// </summary>
        public void RaisePageDismissed()
        {
            SharedMap.KeyDown -= new KeyEventHandler(OnMapKeyDown);
            InfoText = string.Empty;
            SecondaryInfoText = string.Empty;
            Progress = 0;

            // The field is nulled after disposal, so a second call skips this block.
            if (_refPointWidget != null)
            {
                _refPointWidget.MouseUp -= OnRefPointWidgetMouseUp;
                _refPointWidget.Dispose();
                _refPointWidget = null;
            }

            base.RaisePageDismissed(EventArgs.Empty);
        }
    }
}
