/*
 * Runs the view-map task: it owns the task's MapPage, which is created lazily, and the Browse,
 * Identify, Measure and Navigate To menu items. The right menu is rebuilt from the shared default
 * upper and lower menu lists whenever those lists change after the project is initialized. Other
 * code can add entries through CreatingRightMenu and CreatingMeasureMethods. Initialize and
 * Uninitialize attach and detach the handlers for the identify tool status, the menu lists and the
 * settings. The unit used to show measurements follows the application's unit system setting.
 * Navigate To offers a menu of ways to pick a destination and opens a navigation page for the
 * chosen point.
 */
namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    using ESRI.ArcGIS.Mobile.Client.Map;
    using System;
    using System.Windows.Forms;
    using ESRI.ArcGIS.Mobile;
    using ESRI.ArcGIS.Mobile.Client.Controls;
    using ESRI.ArcGIS.Mobile.Client.Dialogs;
    using ESRI.ArcGIS.Mobile.Client.Pages;
    using ESRI.ArcGIS.Mobile.Client.Properties;
    using ESRI.ArcGIS.Mobile.Geometries;
    using ESRI.ArcGIS.Mobile.SpatialReferences;
    using ESRI.ArcGIS.Mobile.WinForms;
    using System.Collections.Generic;
    using ComponentModel = System.ComponentModel;

    /// <summary>
    /// This task allows you to view maps, identify features, take measurements, and get directions to a location.
    /// </summary>
    [global::ESRI.ArcGIS.Mobile.Client.CaptionAttribute(typeof(ESRI.ArcGIS.Mobile.Client.Properties.Resources), "ViewMapTask")]
    public class ViewMapTask : Task, IDisposable
    {
        /// <summary>
        /// Occurs when <see cref="ViewMapTask"/> is constructing the measure management menu.
        /// </summary>
        public event ActionItemEventHandler<ListViewActionItem> CreatingMeasureMethods;

        /// <summary>
        /// Occurs when <see cref="ViewMapTask"/> is constructing the right menu.
        /// </summary>
        public event EventHandler CreatingRightMenu;

        /// <summary>
        /// Created on first access of the MapPage property; use the property so the page exists and
        /// its menu is set up.
        /// </summary>
        private MapPage m_mapPage;
        private MenuItem m_browseMenuItem;
        private MenuItem m_identifyMenuItem;
        private MenuItem m_measureMenuItem;
        private MenuItem m_navigateToMenuItem;
        private MeasureMethodPage m_measureMethodPage;
        /// <summary>
        /// Kilometers for the metric unit system and miles for every other one; reset on
        /// construction and whenever the UnitSystem setting changes.
        /// </summary>
        private Unit m_measureDisplayUnits;
        /// <summary>
        /// Set by Initialize so Uninitialize only removes handlers that were added.
        /// </summary>
        private bool m_initialized = false;
        /// <summary>
        /// A single destination Point kept across uses of Navigate To, so a later call can offer it
        /// again as the previous destination.
        /// </summary>
        private Point m_navigationDestination;

        private bool m_disposed = false;

        internal ViewMapTask()
        {
            base.Name = ESRI.ArcGIS.Mobile.Client.Properties.Resources.ViewMap;
            base.Description = ESRI.ArcGIS.Mobile.Client.Properties.Resources.ViewAndNavigateMap;
            base.LargeIcon = ESRI.ArcGIS.Mobile.Client.Utility.GetResourceIcon("ViewMap", IconSize.Large);
            m_browseMenuItem = new System.Windows.Forms.MenuItem();
            m_browseMenuItem.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Browse;

            m_identifyMenuItem = new System.Windows.Forms.MenuItem();
            m_identifyMenuItem.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Identify;
            m_identifyMenuItem.Click += new System.EventHandler(IdentifyMenuItemClick);

            m_measureMenuItem = new System.Windows.Forms.MenuItem();
            m_measureMenuItem.Click += new System.EventHandler(MeasureMenuItemClick);
            m_measureMenuItem.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.MeasureEllipsis;

            m_navigateToMenuItem = new System.Windows.Forms.MenuItem();
            m_navigateToMenuItem.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.NavigateTo;
            m_navigateToMenuItem.Click += new System.EventHandler(NavigateToMenuItemClick);

            m_measureMethodPage = new MeasureMethodPage();
            // Measure-method list items are forwarded to this task's CreatingMeasureMethods
            // subscribers.
            m_measureMethodPage.CreatingActionItems += new ActionItemEventHandler<ListViewActionItem>(MeasureMethodPageCreatingActionItems);

            resetUnit();
            m_navigationDestination = new Point();
        }

        private void resetUnit()
        {
            // Only the metric system maps to kilometers; any other unit system falls through to
            // miles.
            if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
            {
                m_measureDisplayUnits = Unit.Kilometer;            
            }
            else
            {
                m_measureDisplayUnits = Unit.Mile;           
            }  
        }

        /// <summary>
        /// Shows a menu of destination options, then either opens the destination map page, asks
        /// for XY coordinates, or reuses the stored destination; Cancel or a non-OK result does
        /// nothing.
        /// </summary>
        void NavigateToMenuItemClick(object sender, EventArgs e)
        {
            List<string> measureMethods = new List<string>();
            measureMethods.Add(Properties.Resources.UsingMap);
            measureMethods.Add(Properties.Resources.UsingKnownLocation);

            // The previous-destination option is offered only when both coordinates of the stored
            // point are numbers rather than NaN.
            if (!double.IsNaN(m_navigationDestination.Coordinate.X) && !double.IsNaN(m_navigationDestination.Coordinate.Y))
            {
                measureMethods.Add(Properties.Resources.PreviousDestination);
            }

            measureMethods.Add(Properties.Resources.Cancel);

            using (MenuDialog<string> dlg = new MenuDialog<string>(Properties.Resources.SpecifyDestination, measureMethods, false, MobileApplication.Current.Project.ViewMapTask.MapPage.Form))
            {
                DialogResult result = MobileApplication.Current.ShowDialog(dlg);
                if (result != DialogResult.OK)
                {
                    return;
                }

                // The selected item is compared by string value with the same resource strings
                // used to build the list; the Cancel entry matches no branch and so does nothing.
                if (dlg.SelectedItem == ESRI.ArcGIS.Mobile.Client.Properties.Resources.UsingMap)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    MobileApplication.Current.Transition(new SpecifyDestinationMapPage(m_navigationDestination), true);
                    Cursor.Current = Cursors.Default;
                }
                else if (dlg.SelectedItem == ESRI.ArcGIS.Mobile.Client.Properties.Resources.UsingKnownLocation)
                {
                    // The dialog receives the same stored Point whose Coordinate is read for the
                    // NavigationPage, so no separate result value is taken from the dialog here.
                    using (EnterXYCoordinateDialog enterXYCoordinateDlg = new EnterXYCoordinateDialog(m_navigationDestination))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DialogResult destinationResult = MobileApplication.Current.ShowDialog(enterXYCoordinateDlg);
                        Cursor.Current = Cursors.Default;
                        if (destinationResult != DialogResult.OK)
                        {
                            return;
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        MobileApplication.Current.Transition(new NavigationPage(m_navigationDestination.Coordinate), true);
                        Cursor.Current = Cursors.Default;
                    }                
                }
                else if (dlg.SelectedItem == ESRI.ArcGIS.Mobile.Client.Properties.Resources.PreviousDestination)
                {
                    // The stored point is checked again for emptiness before navigating to it.
                    if (m_navigationDestination.IsEmpty)
                    {
                        return;
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    MobileApplication.Current.Transition(new NavigationPage(m_navigationDestination.Coordinate), true);
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Flips the check mark first and then uses the new state: checked sets the identify tool
        /// as a temporary map action, unchecked restores the default action.
        /// </summary>
        void IdentifyMenuItemClick(object sender, EventArgs e)
        {
            m_identifyMenuItem.Checked = !m_identifyMenuItem.Checked;

            if (m_identifyMenuItem.Checked)
            {
                MobileApplication.Current.Project.SingletonMapForm.Map.SetTemporaryMapAction(MobileApplication.Current.Project.SingletonMapForm.Map.IdentifyTool);
            }
            else
            {
                MobileApplication.Current.Project.SingletonMapForm.Map.RestoreDefaultMapAction();
            }
        }

        /// <summary>
        /// Keeps the Identify check mark in step with the tool's own status: id 1000 checks it, id
        /// 1003 clears it, and any other id leaves it as it is.
        /// </summary>
        void IdentifyToolStatusChanged(object sender, MapActionStatusChangedEventArgs e)
        {
            switch (e.StatusId)
            {
                case 1000:
                    m_identifyMenuItem.Checked = true;
                    break;
                case 1003:
                    m_identifyMenuItem.Checked = false;
                    break;
            }
        }

        void MeasureMenuItemClick(object sender, EventArgs e)
        {
            Measure();
        }

        /// <summary>
        /// List changes before the project is initialized are ignored so the menu is not rebuilt
        /// during startup.
        /// </summary>
        void DefaultUpperItemsListChanged(object sender, ComponentModel.ListChangedEventArgs e)
        {
            if (MobileApplication.Current.Project.Initialized)
            {
                SetupRightMenu();
            }
        }

        void DefaultLowerItemsListChanged(object sender, ComponentModel.ListChangedEventArgs e)
        {
            if (MobileApplication.Current.Project.Initialized)
            {
                SetupRightMenu();
            }
        }

        /// <summary>
        /// Relays the measure page's item creation to this task's subscribers; with none attached
        /// nothing happens.
        /// </summary>
        void MeasureMethodPageCreatingActionItems(object sender, ActionItemEventArgs<ListViewActionItem> e)
        {
            if (this.CreatingMeasureMethods != null)
            {
                this.CreatingMeasureMethods(sender, e);
            }
        }

        private void Measure()
        {
            Cursor.Current = Cursors.WaitCursor;
            ListViewActionItemPage.TransitionToListViewActionItemPage(m_measureMethodPage);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Hooks the identify tool status, which only applies when the project map is a WidgetMap
        /// with an identify tool, plus the shared menu lists and the settings, then marks the task
        /// initialized.
        /// </summary>
        internal protected override void Initialize()
        {
            WidgetMap widgetMap = MobileApplication.Current.Project.Map as WidgetMap;
            if (widgetMap != null && widgetMap.IdentifyTool != null)
            {
                widgetMap.IdentifyTool.StatusChanged += new EventHandler<MapActionStatusChangedEventArgs>(IdentifyToolStatusChanged);
            }

            MapPage.DefaultUpperItems.ListChanged += new ComponentModel.ListChangedEventHandler(DefaultUpperItemsListChanged);
            MapPage.DefaultLowerItems.ListChanged += new ComponentModel.ListChangedEventHandler(DefaultLowerItemsListChanged);
            MobileApplication.Current.Settings.PropertyChanged += Settings_PropertyChanged;
            base.Initialize();
            m_initialized = true;
        }


        void Settings_PropertyChanged(object sender, ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the UnitSystem property resets the display unit; an explicit MeasureDisplayUnit
            // value lasts until that setting changes.
            if (e.PropertyName == "UnitSystem")
            {
                resetUnit();
            }
        }
       
        internal protected override void Uninitialize()
        {
            // The guard makes a second call, such as the one from Dispose after an earlier
            // Uninitialize, skip detaching; base.Uninitialize still runs each time.
            if (m_initialized)
            {
                WidgetMap widgetMap = MobileApplication.Current.Project.Map as WidgetMap;
                if (widgetMap != null && widgetMap.IdentifyTool != null)
                {
                    widgetMap.IdentifyTool.StatusChanged -= new EventHandler<MapActionStatusChangedEventArgs>(IdentifyToolStatusChanged);
                }

                MapPage.DefaultUpperItems.ListChanged -= new ComponentModel.ListChangedEventHandler(DefaultUpperItemsListChanged);
                MapPage.DefaultLowerItems.ListChanged -= new ComponentModel.ListChangedEventHandler(DefaultLowerItemsListChanged);
                MobileApplication.Current.Settings.PropertyChanged -= Settings_PropertyChanged;
                m_initialized = false;
            }
            base.Uninitialize();
        }

        /// <summary>
        /// Executes this task.
        /// </summary>
        public override void Execute()
        {
            //ensure that the back page works correctly
            MapPage.BackPage = MobileApplication.Current.Project.SelectTaskPage;
            
            // The left soft key is relabelled to go back to the task list that was just set as the
            // back page.
            MapPage.LeftSoftKey.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Tasks;

            MobileApplication.Current.Transition(MapPage);
        }

        public MapPage MapPage
        {
            get 
            {
                if (m_mapPage == null)
                {
                    // m_mapPage is assigned before SetupRightMenu runs, so that method's reads of
                    // MapPage return this instance instead of creating a second page.
                    m_mapPage = new MapPage();

                    m_mapPage.ShowZoomWidgets = true;
                    m_mapPage.ShowIdentifyWidget = true;

                    SetupRightMenu();
                }

                return m_mapPage; 
            }
        }

        public MenuItem BrowseMenuItem
        {
            get 
            { 
                return m_browseMenuItem; 
            }
        }

        /// <summary>
        /// Rebuilds the right menu in a fixed order: shared upper items, separator, the four task
        /// items, separator, shared lower items; it then raises CreatingRightMenu so subscribers
        /// can change the finished list.
        /// </summary>
        private void SetupRightMenu()
        {
            // Clearing first keeps repeated rebuilds from stacking duplicate items.
            MapPage.RightMenuItems.Clear();
            MapPage.RightMenuItems.AddRange(MapPage.DefaultUpperItems);
            MapPage.RightMenuItems.Add(new SeparatorMenuItem());
            MapPage.RightMenuItems.Add(m_browseMenuItem);
            MapPage.RightMenuItems.Add(m_identifyMenuItem);
            MapPage.RightMenuItems.Add(m_measureMenuItem);
            MapPage.RightMenuItems.Add(m_navigateToMenuItem);
            MapPage.RightMenuItems.Add(new SeparatorMenuItem());
            MapPage.RightMenuItems.AddRange(MapPage.DefaultLowerItems);

            RaiseCreatingRightMenu();
        }

        private void RaiseCreatingRightMenu()
        {
            if (this.CreatingRightMenu != null)
            {
                this.CreatingRightMenu(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Read and written by other code in this assembly; a value set here is replaced when the
        /// UnitSystem setting changes.
        /// </summary>
        internal Unit MeasureDisplayUnit
        {
            get
            {
                return m_measureDisplayUnits;
            }
            set
            {
                m_measureDisplayUnits = value;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Detaches the task's handlers through Uninitialize, then releases the map page, the
        /// measure page and the menu items with their handlers; the flag is set in finally so this
        /// runs only once.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (m_disposed) return;
            try
            {
                if (disposing)
                {
                    Uninitialize();
                    if (m_mapPage != null)
                    {
                        // The back-page link is cleared before the map page is disposed.
                        m_mapPage.BackPage = null;
                        m_mapPage.Dispose();
                        m_mapPage = null;
                    }

                    if (m_measureMethodPage != null)
                    {
                        m_measureMethodPage.CreatingActionItems -= new ActionItemEventHandler<ListViewActionItem>(MeasureMethodPageCreatingActionItems);
                        m_measureMethodPage.Dispose();
                        m_measureMethodPage = null;
                    }

                    if (m_browseMenuItem != null)
                    {
                        m_browseMenuItem.Dispose();
                        m_browseMenuItem = null;
                    }

                    if (m_identifyMenuItem != null)
                    {
                        m_identifyMenuItem.Click -= IdentifyMenuItemClick;
                        m_identifyMenuItem.Dispose();
                        m_identifyMenuItem = null;
                    }

                    if (m_measureMenuItem != null)
                    {
                        m_measureMenuItem.Click -= MeasureMenuItemClick;
                        m_measureMenuItem.Dispose();
                        m_measureMenuItem = null;
                    }

                    if (m_navigateToMenuItem != null)
                    {
                        m_navigateToMenuItem.Click -= NavigateToMenuItemClick;
                        m_navigateToMenuItem.Dispose();
                        m_navigateToMenuItem = null;
                    }
                }
            }
            finally
            {
                m_disposed = true;
            }
        }
    }
}
