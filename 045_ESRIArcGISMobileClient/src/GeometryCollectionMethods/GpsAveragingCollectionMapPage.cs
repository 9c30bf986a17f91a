/*
 * Runs the map page that averages GPS fixes into a single captured vertex and reports progress as
 * fixes arrive. The constructor takes the tool, settings, start and end points and highlighted
 * geometry from the collection method. Show picks the return page from BackPage, builds the menus
 * and soft keys once GPS starts, then subscribes to GoodPositionAcquired and starts the tool. Each
 * good fix updates the progress display, and the run ends in one of two ways. Auto-stop at the
 * minimum, or the user through Done, Enter and the menu dialog, either accepts the vertex or
 * cancels it and goes back to the geometry collection page. _contextBuilt makes tool events that
 * arrive while the page is hidden do nothing.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.WinForms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Tasks;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
    /// <summary>
    /// This class represents the Map page that implements GPS averaging.
    /// </summary>
    [Obsolete("Gps Averaging method is removed from the application")]
    public class GpsAveragingCollectionMapPage : MapPage, IDisposable
    {
        #region constructors

        /// <summary>
        /// This constructor is used to create an instance of the GpsAveragingCollectionMapPage class.
        /// </summary>
        /// <param name="collectionMethod">The GpsAveragingCollectionMethod instance to be used for collection purposes.</param>
        /// <exception cref="System.ArgumentNullException">collectionMethod is null.</exception>
        internal GpsAveragingCollectionMapPage(GpsAveragingCollectionMethod collectionMethod)
            :
            base()
        {
            // A null method fails at once, before any field or highlight layer is touched.
            if (collectionMethod == null)
            {
                throw new ArgumentNullException();
            }

            // Tool, settings and GPS connection are read once here, so later changes to the
            // method's own references are not seen by this page.
            _gpsAveragingCollectionMethod = collectionMethod;
            _tool = _gpsAveragingCollectionMethod.Tool;
            _settings = _gpsAveragingCollectionMethod.Settings;
            _gps = MobileApplication.Current.GpsConnectionManager.Connection;

            _startPoint = _gpsAveragingCollectionMethod.StartPoint;
            _endPoint = _gpsAveragingCollectionMethod.EndPoint;
            _highlightedGeometry = _gpsAveragingCollectionMethod.HighlightedGeometry;

            // The start and end markers and the highlighted geometry are drawn only if the page
            // has a highlight layer.
            if (HighlightGraphicLayer != null)
            {
                HighlightGraphicLayer.SetStartPoint(_startPoint);
                HighlightGraphicLayer.SetEndPoint(_endPoint);
                HighlightGraphicLayer.HighlightedGeometry = this._highlightedGeometry;
            }

            // The two menu items are created once so that later reference comparisons against the
            // dialog's selected item can match them.
            InstantiateRockerMenu();
        }

        #endregion

        #region public methods

        /// <summary>
        /// Overrides the Microsoft.WindowsMobile.Forms.PocketForm.Show() method.
        /// </summary>
        public override void Show()
        {
            // BackPage decides _geometryCollectionMapPage, the page every accept or abort returns
            // to. If BackPage is neither of the two types, the field keeps its earlier value,
            // which is null the first time.
            if (BackPage is EditAttributesPage)
            {
                _editAttributesPage = BackPage as EditAttributesPage;
                _geometryCollectionMapPage = _editAttributesPage.GeometryCollectionMapPage;
                _geometryCollectionMapPage.BackPage = BackPage;
            }
            else if (BackPage is GeometryCollectionMapPage)
            {
                _geometryCollectionMapPage = BackPage as GeometryCollectionMapPage;
                _editAttributesPage=_geometryCollectionMapPage.BackPage as EditAttributesPage;
            }

            // The sketch is refreshed from the method's geometry on every Show.
            SketchGeometry = _gpsAveragingCollectionMethod.Geometry;

            SharedMap.KeyDown += OnMapKeyDown;

            // The finally block makes sure the page is shown even if building the menus throws.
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


            // Removing the handler before adding it keeps repeated Show calls from subscribing it
            // twice.
            _tool.GoodPositionAcquired -= Tool_GoodPositionAcquired;
            _tool.GoodPositionAcquired += Tool_GoodPositionAcquired;

            // If the tool is already running, the handler is called directly to redraw progress.
            // _contextBuilt is set only after this, so that direct call returns early unless the
            // context was already built.
            if (!_tool.IsConstructing)
            {
                _tool.Start();
            }
            else
            {
                Tool_GoodPositionAcquired(null, null);
            }

            _contextBuilt = true;
        }

        /// <summary>
        /// Overrides the Microsoft.WindowsMobile.Forms.PocketForm.Hide() method.
        /// </summary>
        public override void Hide()
        {
            // Clearing _contextBuilt makes the next Show rebuild the menus, and it makes tool
            // events ignored until then; the tool subscription itself stays in place.
            SharedMap.KeyDown -= OnMapKeyDown;
            _contextBuilt = false;
            base.Hide();
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Disposes all unmanaged resources. Called automatically by base class Microsoft.WindowsMobile.Forms.PocketForm.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The guard stops the base disposal from running twice.
            if (!_disposed)
            {
                base.Dispose(disposing);
                _disposed = true;
            }
        }

        #endregion

        #region private methods

        private void InstantiateRockerMenu()
        {
            _abortAveragingRMI = new MenuDialogItem(Resources.AbortAveraging);
            _useThisLocationRMI = new MenuDialogItem(Resources.UseCapturedPosition);
        }

        private void OnMapKeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts only once there are rocker items, which BuildContext adds only after GPS
            // starts.
            if (e.KeyCode == Keys.Enter && RockerMenuItems.Count > 0)
            {
                // The tool is stopped before the dialog opens; UseThisLocationOrAbort restarts it
                // if the dialog is dismissed.
                _tool.Stop();
                UseThisLocationOrAbort();
            }
        }

        private void Tool_GoodPositionAcquired(object sender, System.EventArgs e)
        {
            // not our page...
            if (!_contextBuilt)
                return;

            // Fixes can arrive off the UI thread, so the call is queued onto the map's thread and
            // passes the same guards again there.
            if (SharedMap.InvokeRequired)
            {
                SharedMap.BeginInvoke((System.Threading.ThreadStart)(() => Tool_GoodPositionAcquired(sender, e)));
                return;
            }

            // Integer percent that needs MinimumPositions above zero: 3 of 10 gives 30, and 12 of
            // 10 gives 120.
            Progress = _tool.GoodPositionsAcquired * 100 / _settings.MinimumPositions;
            // This shows, for example, the averaging text followed by "3/10".
            SecondaryInfoText = Resources.AveragingEllipses + _tool.GoodPositionsAcquired.ToString() + @"/" + _settings.MinimumPositions.ToString();
            
            // Done becomes usable once a fix has arrived, but only when stopping early is allowed.
            if (_settings.AllowStopBeforeMinimum)
            {
                LeftSoftKey.Enabled = true;
            }
            if (_settings.AutoStop && (_tool.GoodPositionsAcquired >= _settings.MinimumPositions))
            {
                StopAveragingAcceptLocation();
            }
        }

        /// <summary>
        /// Accepts the averaged position: it marshals to the UI thread, stops and unhooks the tool,
        /// clears progress and commits the vertex. Then it either hands over to offset collection
        /// or completes and returns to the collection page.
        /// </summary>
        private void StopAveragingAcceptLocation()
        {
            if (SharedMap.InvokeRequired)
            {
                SharedMap.BeginInvoke((System.Threading.ThreadStart)(() => StopAveragingAcceptLocation()));
                return;
            }

            _tool.Stop();

            _tool.GoodPositionAcquired -= Tool_GoodPositionAcquired;

            SecondaryInfoText = string.Empty;

            Progress = 0;

            _tool.AcceptCurrentVertex();
            // In reference-point mode the page stays up and no transition or dismissal happens
            // here.
            if (_gpsAveragingCollectionMethod.AsRefPoint)
            {
                _gpsAveragingCollectionMethod.StartCollectionByOffsetting();
            }
            else
            {
                _gpsAveragingCollectionMethod.NotifyCollectionCompleted();

                Cursor.Current = Cursors.WaitCursor;
                MobileApplication.Current.Transition(_geometryCollectionMapPage);
                RaisePageDismissed(EventArgs.Empty);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Discards the averaged vertex, tells the method the collection was cancelled and returns
        /// to the collection page. It does not marshal, so it expects to be called on the UI
        /// thread.
        /// </summary>
        private void AbortAveraging()
        {
            _tool.Stop();

            _tool.CancelLastVertex();

            _tool.GoodPositionAcquired -= Tool_GoodPositionAcquired;

            _gpsAveragingCollectionMethod.NotifyCollectionCancelled();

            SecondaryInfoText = string.Empty;

            Progress = 0;

            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Transition(_geometryCollectionMapPage);
            RaisePageDismissed(EventArgs.Empty);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the LeftSoftKey.Click event.
        /// </summary>
        /// <param name="sender">The Object that raised the event.</param>
        /// <param name="e">An System.Windows.Forms.EventArgs that contains the event data.</param>
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            // With MinimumPositions 10: 0 fixes aborts at once, 11 accepts at once, and 1 to 10
            // stop the tool and ask the user.
            if (_tool.GoodPositionsAcquired == 0)
            {
                AbortAveraging();
            }
            else if (_tool.GoodPositionsAcquired > _settings.MinimumPositions)
            {
                StopAveragingAcceptLocation();
            }
            else
            {
                _tool.Stop();
                UseThisLocationOrAbort();
            }
        }

        private void UseThisLocationOrAbort()
        {
            // The copy lets the accept item be removed for this dialog without changing the page's
            // own menu.
            System.Collections.Generic.List<MenuDialogItem> oldList = new System.Collections.Generic.List<MenuDialogItem>();
            oldList.AddRange(RockerMenuItems);

            // Below the minimum, with early stop not allowed, only abort is offered.
            if (_tool.GoodPositionsAcquired < _settings.MinimumPositions && !_settings.AllowStopBeforeMinimum)
            {
                oldList.Remove(_useThisLocationRMI);
            }
            MenuDialog<MenuDialogItem> dlg = new MenuDialog<MenuDialogItem>(null, oldList, true, MobileApplication.Current.CurrentForm);
            try
            {
                DialogResult dlgResult = MobileApplication.Current.ShowDialog(dlg);
                // On OK the choice is matched by reference; any other result restarts the tool so
                // averaging carries on.
                if (dlgResult == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // DoEvents lets the wait cursor paint before the slower accept or abort work
                    // runs.
                    Application.DoEvents();
                    if (dlg.SelectedItem == _useThisLocationRMI)
                    {
                        this.StopAveragingAcceptLocation();
                    }
                    else if (dlg.SelectedItem == _abortAveragingRMI)
                    {
                        this.AbortAveraging();
                    }
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    _tool.Start();
                }
            }
            finally
            {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Menus, soft key text, title and icon are set only if StartGps returns true; otherwise
        /// the page keeps its previous menus.
        /// </summary>
        private void BuildContext()
        {
            // Start the GPS then start gathering data
            if (MobileApplication.Current.StartGps(false))
            {
                RockerMenuItems.Clear();

                RockerMenuItems.Add(_useThisLocationRMI);
                RockerMenuItems.Add(_abortAveragingRMI);

                LeftSoftKey.Text = Resources.Done;
                RightMenuItems.Clear();
                RightMenuItems.Add(ZoomFullExtentMenuItem);
                RightMenuItems.Add(MapPage.GpsMenuItem);
                RightMenuItems.Add(MapPage.LayerVisibilityMenuItem);
                RightMenuItems.Add(new SeparatorMenuItem());
                RightMenuItems.AddRange(MapPage.DefaultLowerItems);

                // Update the Secondary UI elements
                SecondaryInfoText = Resources.AveragingEllipses;
                Progress = 0;

                SmallIcon = Utility.GetResourceIcon("AverageGPS", IconSize.Small);
                Title = Resources.CaptureGPSPosition;
            }
        }

        #endregion

        #region private variables

        private GeometryCollectionMapPage _geometryCollectionMapPage = null;
        private bool _disposed = false;
        private EditAttributesPage _editAttributesPage;
        private MenuDialogItem _useThisLocationRMI = null;
        private MenuDialogItem _abortAveragingRMI = null;

        private Geometry _highlightedGeometry;
        private Point _startPoint;
        private Point _endPoint;
        private GpsAveragingCollectionMethod _gpsAveragingCollectionMethod;
        private GpsAveragingTool _tool;
        private GpsAveragingSettings _settings;
        private GpsConnection _gps;
        /// <summary>
        /// True from the end of Show until Hide, and read by the fix handler to ignore events for a
        /// page that is not showing.
        /// </summary>
        private bool _contextBuilt = false;
        #endregion

        #region public methods
        /// <summary>  
        /// Method for page cleanup when dismissing the page  
        /// </summary>  
        public void RaisePageDismissed()
        {
            // This parameterless overload also unhooks Enter and clears the info texts and
            // progress before raising the dismissal.
            SharedMap.KeyDown -= OnMapKeyDown;
            InfoText = string.Empty;
            SecondaryInfoText = string.Empty;
            Progress = 0;
            base.RaisePageDismissed(EventArgs.Empty);
        }
        #endregion
    }
}
