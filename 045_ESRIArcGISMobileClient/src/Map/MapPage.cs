namespace ESRI.ArcGIS.Mobile.Client.Map
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;

    using ESRI.ArcGIS.Mobile.Geometries;
    using ESRI.ArcGIS.Mobile.WinForms;
    using ESRI.ArcGIS.Mobile.Client;
    using ESRI.ArcGIS.Mobile;
    using ESRI.ArcGIS.Mobile.Client.Dialogs;
    using ESRI.ArcGIS.Mobile.Client.Controls;
    using ESRI.ArcGIS.Mobile.Gps;
    using ESRI.ArcGIS.Mobile.Client.Properties;
    using ESRI.ArcGIS.Mobile.Client.GeometryEditMethods;
    using ESRI.ArcGIS.Mobile.Native;

    /// <summary>
    /// Provides a Map page for an mobile application. This object must be set to the current page of a mobile application.
    /// </summary>
    /// <example>
    /// <code>
    /// MobileApplication.Current.Transition(page);
    /// </code>
    /// </example>
    public class MapPage : IPage2, IDisposable
    {
        /// <summary>
        /// The device specific icon size for the <see cref="System.Windows.Forms.ToolBar"/> on the map page.
        /// </summary>
        public static int ToolWidgetIconSize
        {
            get { return Utility.GetToolWidgetIconSize(); }
        }
        #region static members

        /// <summary>
        /// Gets the default upper menu items for the Map Page.
        /// </summary>
        /// <value>The default upper menu items for a <see cref="MapPage"/>.</value>
        public static MenuItemCollection DefaultUpperItems
        {
            get { return m_defaultUpperItems; }
        }

        /// <summary>
        /// Gets the default lower menu items for the <see cref="Map"/> page.
        /// </summary>
        /// <value>The default lower menu items for a <see cref="MapPage"/>.</value>
        public static MenuItemCollection DefaultLowerItems
        {
            get { return m_defaultLowerItems; }
        }

        /// <summary>
        /// Gets the default Zoom Full Extent menu item for a <see cref="MapPage"/>. You can remove or replace this menu item.
        /// </summary>
        /// <value>The default Zoom Full Extent menu item for a <see cref="MapPage"/></value>
        public static MenuItem ZoomFullExtentMenuItem
        {
            get { return m_zoomFullExtentMenuItem; }
        }


        /// <summary>
        /// Gets the Layer Visibility menu item for a <see cref="MapPage"/>. You can remove or replace this menu item.
        /// </summary>
        /// <value>The default Layer Visibility menu item for a <see cref="MapPage"/></value>
        public static MenuItem LayerVisibilityMenuItem
        {
            get { return m_layerVisibilityMenuItem; }
        }

        /// <summary>
        /// Gets the default GPS On/Off menu item for a <see cref="MapPage"/>.  You can remove or replace this menu item.
        /// </summary>
        /// <value>The default GPS On/Off menu item for a <see cref="MapPage"/></value>
        public static MenuItem GpsMenuItem
        {
            get { return m_gpsMenuItem; }
        }

        /// <summary>
        /// Gets the default GPS Auto Pan menu item for the <see cref="MapPage"/>. You can remove or replace this menu item.
        /// </summary>
        /// <value>The default GPS Auto Pan menu item for a <see cref="MapPage"/>.</value>
        public static MenuItem GpsAutoPanMenuItem
        {
            get { return m_gpsAutoPanMenuItem; }
        }

        /// <summary>
        /// Gets the default GPS Info menu item for the <see cref="MapPage"/>.  You can remove or replace this menu item.
        /// </summary>
        /// <value>The default GPS Info menu item for a <see cref="MapPage"/>.</value>
        public static MenuItem GpsInfoMenuItem
        {
            get { return m_gpsInfoMenuItem; }
        }

        /// <summary>
        /// Gets the default Help menu item for the <see cref="MapPage"/>.  You can remove or replace this menu item.
        /// </summary>
        /// <value>The default Help menu item for a <see cref="MapPage"/>.</value>
        public static MenuItem HelpMenuItem
        {
            get { return m_helpMenuItem; }
        }

        /// <summary>
        /// Gets a value indicating whether to pan the map if the GPS goes out of view, or to zoom to the 
        /// full extent of the current map.
        /// </summary>
        /// <value><c>true</c> if [GPS auto pan]; otherwise, <c>false</c>.</value>
        public static bool GpsAutoPan
        {
            // The GPS display is only assigned in SetupStaticDefaults, so this property needs that
            // to have run first.
            get { return m_gpsDisplay.AutoPan; }
            set { m_gpsDisplay.AutoPan = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show the GPS info in a Map's Info Bar.
        /// </summary>
        /// <value><c>true</c> if [show GPS info]; otherwise, <c>false</c>.</value>
        public static bool ShowGpsInfo
        {
            get { return MobileApplication.Current.Settings.ShowGpsInfoOnMap; }
            set
            {
                // Writing the same value again does nothing, so the info bar is not reattached or
                // hidden twice.
                if (MobileApplication.Current.Settings.ShowGpsInfoOnMap == value)
                {
                    return;
                }

                MobileApplication.Current.Settings.ShowGpsInfoOnMap = value;
                ShowGpsInfoBar(MobileApplication.Current.Settings.ShowGpsInfoOnMap);
            }
        }

        /// <summary>
        /// Shows or hides the <see cref="Map"/>'s Info Bar, which displays GPS information.
        /// </summary>
        /// <param name="showGpsInfo"></param>
        protected internal static void ShowGpsInfoBar(bool showGpsInfo)
        {           
            if (showGpsInfo)
            {
                // The widget is attached before ShowInfo, so the controller draws into the shared
                // map's info bar.
                MobileApplication.Current.GpsConnectionManager.GpsInfoWidgetController.
                    InfoWidget = SingletonMapForm.Map.InfoWidget;
                MobileApplication.Current.GpsConnectionManager.GpsInfoWidgetController.ShowInfo();
            }
            else
            {
                // HideInfo runs before the widget is detached, so the controller still has a
                // widget to hide.
                MobileApplication.Current.GpsConnectionManager.GpsInfoWidgetController.HideInfo();
                MobileApplication.Current.GpsConnectionManager.GpsInfoWidgetController.
                   InfoWidget = null;
            }
        }

        private static MenuItemCollection m_defaultUpperItems;
        private static MenuItemCollection m_defaultLowerItems;
        private static MapPageMenuItem m_zoomFullExtentMenuItem;
        private static MapPageMenuItem m_gpsMenuItem;
        private static MapPageMenuItem m_gpsAutoPanMenuItem;
        private static MapPageMenuItem m_gpsInfoMenuItem;
        private static MapPageMenuItem m_layerVisibilityMenuItem;
        private static MapPageMenuItem m_helpMenuItem;

        /// <summary>
        /// Gets the singleton map form associated with the mobile application.  MOST APPLICATIONS SHOULD USE
        /// <see cref="MapPage.SharedMap"/> instead.
        /// </summary>
        /// <value>The singleton map form.</value>
        internal static SingletonMapForm SingletonMapForm
        {
            get { return m_singletonMapForm; }
        }

        /// <summary>
        /// Sets a temporary map action that will function the same as a ToolWidget that is active, i.e. until the user taps the screen.
        /// </summary>
        /// <param name="mapAction"></param>
        public static void SetTemporaryMapAction(MapAction mapAction)
        {
            SingletonMapForm.Map.SetTemporaryMapAction(mapAction);
        }
        private static SingletonMapForm m_singletonMapForm;
        private static GpsDisplay m_gpsDisplay;

        /// <summary>
        /// Initializes the static members of the <see cref="MapPage"/> class.
        /// </summary>
        static MapPage()
        {
        }

        /// <summary>
        /// Sets up the static defaults.
        /// </summary>
        internal static void SetupStaticDefaults(SingletonMapForm singletonMapForm)
        {
            // The GPS display is fetched only once and kept across later setup calls until
            // DisposeStaticDefaults clears it.
            if (m_gpsDisplay == null)
            {
                m_gpsDisplay = MobileApplication.Current.GpsConnectionManager.GpsDisplay;
            }

            m_singletonMapForm = singletonMapForm;
            m_zoomFullExtentMenuItem = new MapPageMenuItem(MapPageMenuItem.ZoomFullExtent);
            m_gpsMenuItem = new MapPageMenuItem(MapPageMenuItem.Gps);
            m_gpsAutoPanMenuItem = new MapPageMenuItem(MapPageMenuItem.GpsAutoPan);
            m_gpsInfoMenuItem = new MapPageMenuItem(MapPageMenuItem.GpsInfo);
            // Auto pan shows as checked only when it is enabled and the GPS connection is open at
            // setup time; later connection changes do not update it.
            m_gpsAutoPanMenuItem.Checked = 
                m_gpsDisplay.AutoPan
                && MobileApplication.Current.GpsConnectionManager.Connection.IsOpen; // true only if connection is open
            // Auto pan and GPS info are children of the GPS item, so clicking GPS itself has
            // nothing to do.
            m_gpsMenuItem.MenuItems.Add(m_gpsAutoPanMenuItem);
            m_gpsMenuItem.MenuItems.Add(m_gpsInfoMenuItem);
            m_layerVisibilityMenuItem = new MapPageMenuItem(MapPageMenuItem.LayerVisibility);
            // All default items share one static handler, which switches on the item's Type.
            m_zoomFullExtentMenuItem.Click += MapPageMenuItemClick;
            m_gpsMenuItem.Click += MapPageMenuItemClick;
            m_gpsAutoPanMenuItem.Click += MapPageMenuItemClick;
            m_gpsInfoMenuItem.Click += MapPageMenuItemClick;
            m_layerVisibilityMenuItem.Click += MapPageMenuItemClick;

            // upper menu items
            m_defaultUpperItems = new MenuItemCollection();
            m_defaultUpperItems.Add(m_zoomFullExtentMenuItem);
            m_defaultUpperItems.Add(m_gpsMenuItem);
            m_defaultUpperItems.Add(m_layerVisibilityMenuItem);

            m_helpMenuItem = new MapPageMenuItem(MapPageMenuItem.HelpTip);
            m_helpMenuItem.Click += MapPageMenuItemClick;

            // Map Page lower menu items
            m_defaultLowerItems = new MenuItemCollection();
            m_defaultLowerItems.Add(m_helpMenuItem);
        }

        /// <summary>
        /// Disposes the static defaults.
        /// </summary>
        internal static void DisposeStaticDefaults()
        {
            // The GPS display belongs to the connection manager, so it is only dropped here, not
            // disposed.
            if (m_gpsDisplay != null)
            {
                m_gpsDisplay = null;
            }

            // Collections are cleared before the items are disposed so no collection still holds a
            // disposed item.
            if (m_defaultLowerItems != null)
            {
                m_defaultLowerItems.Clear();
                m_defaultLowerItems = null;
            }

            if (m_defaultUpperItems != null)
            {
                m_defaultUpperItems.Clear();
                m_defaultUpperItems = null;
            }

            // Each handler is removed before Dispose, so a disposed item keeps no link to the
            // static handler.
            if (m_zoomFullExtentMenuItem != null)
            {
                m_zoomFullExtentMenuItem.Click -= MapPageMenuItemClick;
                m_zoomFullExtentMenuItem.Dispose();
                m_zoomFullExtentMenuItem = null;
            }

            if (m_gpsMenuItem != null)
            {
                m_gpsMenuItem.Click -= MapPageMenuItemClick;
                m_gpsMenuItem.Dispose();
                m_gpsMenuItem = null;
            }

            if (m_gpsAutoPanMenuItem != null)
            {
                m_gpsAutoPanMenuItem.Click -= MapPageMenuItemClick;
                m_gpsAutoPanMenuItem.Dispose();
                m_gpsAutoPanMenuItem = null;
            }

            if (m_gpsInfoMenuItem != null)
            {
                m_gpsInfoMenuItem.Click -= MapPageMenuItemClick;
                m_gpsInfoMenuItem.Dispose();
                m_gpsInfoMenuItem = null;
            }

            if (m_layerVisibilityMenuItem != null)
            {
                m_layerVisibilityMenuItem.Click -= MapPageMenuItemClick;
                m_layerVisibilityMenuItem.Dispose();
                m_layerVisibilityMenuItem = null;
            }

            if (m_helpMenuItem != null)
            {
                m_helpMenuItem.Click -= MapPageMenuItemClick;
                m_helpMenuItem.Dispose();
                m_helpMenuItem = null;
            }
        }

        private static void MapPageMenuItemClick(object sender, EventArgs e)
        {
            // The sender must be a MapPageMenuItem; any other menu item wired to this handler
            // throws on the cast.
            MapPageMenuItem clickedItem = (MapPageMenuItem)sender;

            switch (clickedItem.Type)
            {
                case MapPageMenuItem.ZoomFullExtent:
                    SingletonMapForm.Map.ZoomFullExtent();
                    break;
                case MapPageMenuItem.LayerVisibility:
                    // The dialog is modal and is disposed as soon as it closes.
                    using (VisibleLayerListDialog visibleLayerListDialog = new VisibleLayerListDialog())
                    {
                        MobileApplication.Current.ShowDialog(visibleLayerListDialog); 
                    }
                    break;
                case MapPageMenuItem.Gps:
                    // now we have a submenu so nothing else to do here...
                    break;
                case MapPageMenuItem.GpsAutoPan:
                    // The new state comes from the item's checked mark, and the mark is then read
                    // back from the GPS display, so the two stay in step.
                    GpsAutoPan = !clickedItem.Checked;
                    clickedItem.Checked = GpsAutoPan;
                    break;
                case MapPageMenuItem.GpsStatus:
                    break;
                case MapPageMenuItem.GpsInfo:
                    // Setting ShowGpsInfo also shows or hides the info bar and saves the setting.
                    ShowGpsInfo = !clickedItem.Checked;
                    clickedItem.Checked = ShowGpsInfo;                    
                    break;
                case MapPageMenuItem.HelpTip:
                    // The wait cursor is reset below only if no exception is thrown; with no
                    // current context it simply clears again without a transition.
                    Cursor.Current = Cursors.WaitCursor;
                    if (SingletonMapForm.CurrentContext != null)
                    {
                        HelpPage helpPage = new HelpPage(SingletonMapForm.CurrentContext.HelpText);
                        MobileApplication.Current.Transition(helpPage,true);
                    }
                    Cursor.Current = Cursors.Default;
                    
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region constructors
        /// <summary>
        /// Provides a Map page for a mobile application.
        /// </summary>
        public MapPage()
        {
            // The page gets its own context, but menu items and tool widgets come from the shared
            // defaults, so SetupStaticDefaults must have run before any MapPage is built.
            m_context = new MapPageContext();

            m_context.LeftSoftKey.Click += LeftSoftKeyClick;
            InitializeContextWithDefaults(m_context);
        }
        #endregion

        #region public properties
        /// <summary>
        /// Gets the shared map form for use by the application.
        /// </summary>
        /// <value>The current Map application.</value>
        /// <remarks>The map form represented by this property is shared by the application.
        /// It is created on application launch and destroyed when the application exits.</remarks>
        public Map SharedMap
        {
            get { return MobileApplication.Current.Project.SingletonMapForm.Map; }
        }

        #endregion

        #region private methods
        private static void InitializeContextWithDefaults(MapPageContext context)
        {
            context.RightMenuItems.Clear();
            // The default items are shared objects, so every MapPage context holds the same menu
            // item instances.
            context.RightMenuItems.AddRange(DefaultUpperItems);
            context.RightMenuItems.Add(new SeparatorMenuItem());
            context.RightMenuItems.AddRange(DefaultLowerItems);

            context.Title = Resources.MapView;
            context.SmallIcon = Utility.GetResourceIcon("ViewMap",IconSize.Small);
            
            context.DefaultMapAction = new PanMapAction();

            if (!WindowsApi.IsSmartphone)
            {
                context.HelpText = Resources.DefaultMapPageHelpText;
            }
            else
            {
                context.HelpText = Resources.DefaultMapPageHelpTextSmartphone;
            }

            context.ToolWidgets.Clear();
            // The map's default tool widgets are copied into the list, but the widgets themselves
            // stay shared with the map.
            foreach (ToolWidget toolWidget in SingletonMapForm.Map.DefaultToolWidgets)
            {
                context.ToolWidgets.Add(toolWidget);
            }

            context.ShowZoomWidgets = true;
            context.ShowIdentifyWidget = false;
            context.LeftSoftKey.Text = Resources.Back;
        }

        /// <summary>
        /// Called when the associated Map's left softkey is clicked.
        /// </summary>
        protected virtual void LeftSoftKeyClick(object sender, EventArgs e)
        {
            // Goes to the back page before raising PageDismissed, so handlers run with the back
            // page already shown.
            MobileApplication.Current.Transition(this.BackPage);
            RaisePageDismissed(EventArgs.Empty);
        }

        /// <summary>
        /// Occurs when a MapPage is dismissed.
        /// </summary>
        public event EventHandler PageDismissed;

        /// <summary>
        /// Raises the <see cref="PageDismissed"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> containing no event data.</param>
        protected virtual void RaisePageDismissed(EventArgs e)
        {
            if (this.PageDismissed != null)
            {
                this.PageDismissed(this, e);
            }
            // The shared form is told to drop this context before it is disposed, so the form
            // never keeps a disposed context as current.
            if (this.DisposeWhenDismissed)
            {
                if (SingletonMapForm.CurrentContext == this.Context)
                {
                    SingletonMapForm.ClearContext();
                }
                Dispose();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to dispose the Map Page when the <see cref="PageDismissed"/> event is raised.
        /// </summary>
        /// <value><c>true</c> if [dispose when dismissed]; otherwise, <c>false</c>.</value>
        public bool DisposeWhenDismissed
        {
            get { return m_disposeWhenDismissed; }
            set { m_disposeWhenDismissed = value; }
        }
        #endregion

        #region IPage Members
        private MapPageContext Context
        {
            get { return m_context; }
            set
            {
                if (m_context == value)
                {
                    return;
                }

                // The shared form only switches to the new context when it is showing the old one
                // and is the current form, so a hidden or different page is not taken over.
                MapPageContext old = m_context;
                m_context = value;
                if (SingletonMapForm.CurrentContext == old
                    && MobileApplication.Current.CurrentForm == SingletonMapForm)
                {
                    SingletonMapForm.SetContext(m_context);
                }
            }
        }

        /// <summary>
        /// Gets the left soft key that is common to all application pages.
        /// </summary>
        public MenuItem LeftSoftKey
        {
            get { return m_context.LeftSoftKey; }
        }

        /// <summary>
        /// Gets the right menu items that are common to all application pages.
        /// </summary>
        public MenuItemCollection RightMenuItems
        {
            get { return m_context.RightMenuItems; }
        }

        #region Menu Items


        /// <summary>
        /// Gets or sets the title for this page, maintained internally in the page context.
        /// </summary>
        public string Title
        {
            get { return m_context.Title; }
            set { m_context.Title = value; }
        }

        #endregion

        /// <summary>
        /// Gets or sets the application-defined small icon.
        /// </summary>
        /// <value>The application-defined small icon.</value>
        public Bitmap SmallIcon
        {
            get { return m_context.SmallIcon; }
            set { m_context.SmallIcon = value; }
        }

        /// <summary>
        /// Gets or sets the default map action.
        /// </summary>
        /// <value>The default map action associated with this Map page.</value>
        public MapAction DefaultMapAction
        {
            get { return m_context.DefaultMapAction; }
            set { m_context.DefaultMapAction = value; }
        }

        /// <summary>
        /// Gets or sets the help text currently in effect
        /// </summary>
        /// <value>The help text currently in effect.</value>
        public string HelpText
        {
            get { return m_context.HelpText; }
            set { m_context.HelpText = value; }
        }

        /// <summary>
        /// Gets or sets the info text.
        /// </summary>
        public string InfoText
        {
            get { return m_context.InfoText; }
            set { m_context.InfoText = value; }
        }

        /// <summary>
        /// Gets or sets the text displayed in addition to the dynamically generated primary information text.
        /// </summary>
        /// <value>The secondary information text.</value>
        public string SecondaryInfoText
        {
            // These values live on the shared map's info widget, not in the context, so they are
            // shared by all map pages.
            get { return SingletonMapForm.Map.InfoWidget.SecondaryText; }
            set { SingletonMapForm.Map.InfoWidget.SecondaryText = value; }
        }

        /// <summary>
        /// Gets or sets the percent of process progress (window painting, file loading...) displayed int he info area of the form
        /// </summary>
        internal int Progress
        {
            get { return SingletonMapForm.Map.InfoWidget.Progress; }
            set { SingletonMapForm.Map.InfoWidget.Progress = value; }
        }

        /// <summary>
        /// Gets or sets the sketch geometry currently in effect.
        /// </summary>
        internal Geometry SketchGeometry
        {
            get { return m_context.SketchGeometry; }
            set { m_context.SketchGeometry = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show the Identify tool in the toolbar.
        /// </summary>
        /// <value><c>true</c> if [show identify]; otherwise, <c>false</c>.</value>
        public bool ShowIdentifyWidget
        {
            get { return m_context.ShowIdentifyWidget; }
            set { m_context.ShowIdentifyWidget = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show the Zoom In, Zoom Out and Zoom To Layer widgets in the default tool bar.
        /// </summary>
        /// <value><c>true</c> if [zoom widgets]; otherwise, <c>false</c>.</value>
        internal bool ShowZoomWidgets
        {
            get { return m_context.ShowZoomWidgets; }
            set { m_context.ShowZoomWidgets = value; }
        }

        /// <summary>
        /// Gets the Enter Rocker menu items for this page.
        /// </summary>
        public List<MenuDialogItem> RockerMenuItems
        {
            get
            {
                // Created on first read, so this never returns null.
                if (_rockerMenuItems == null)
                {
                    _rockerMenuItems = new List<MenuDialogItem>();
                }
                return _rockerMenuItems;
            }
        }
        private List<MenuDialogItem> _rockerMenuItems;

        /// <summary>
        /// Gets the ToolWidgets associated with the current context.
        /// </summary>
        /// <value>The ToolWidgets associated with the current context.</value>
        public ToolWidgetCollection ToolWidgets
        {
            get { return m_context.ToolWidgets; }
        }
        #endregion

        /// <summary>
        /// Gets the first <see cref="HighlightGraphicLayer"/> contained in the map's <see cref="MapGraphicLayerCollection"/>.
        /// </summary>
        internal HighlightGraphicLayer HighlightGraphicLayer
        {
            get { return SingletonMapForm.Map.MapGraphicLayers.GetFirstLayerOfType(typeof(HighlightGraphicLayer)) as HighlightGraphicLayer; }
        }
        #region IPage Members

        /// <summary>
        /// Occurs when the page is about to show.
        /// </summary>
        public static event EventHandler OnShowing;

        /// <summary>
        ///	 Shows the page.
        /// </summary>
        public virtual void Show()
        {
            // raise the static event
            if (OnShowing != null)
            {
                OnShowing(this, EventArgs.Empty);
            }
            
            // The context must be set before the tool widgets are refreshed, since their positions
            // depend on it.
            SingletonMapForm.SetContext(Context);
            // make sure tool widgets are positioned correctly
            SingletonMapForm.Map.RefreshToolWidgets();
            SingletonMapForm.Show();
            // The check mark is refreshed from the saved setting each time, since another page may
            // have changed it.
            m_gpsInfoMenuItem.Checked = ShowGpsInfo;
            ShowGpsInfoBar(MapPage.ShowGpsInfo);
            if (MapPage.ShowGpsInfo)
            {
                MobileApplication.Current.GpsConnectionManager.GpsInfoWidgetController.ResetDefaultInfo(this);
            }

        }

        /// <summary>
        /// Hide the page.
        /// </summary>
        public virtual void Hide()
        {
            // Only hides the form when another form has become current; if the map form stays
            // current it stays visible for the next map page.
            ShowGpsInfoBar(false);
            if (MobileApplication.Current.CurrentForm != SingletonMapForm)
            {
                SingletonMapForm.Hide();
            }
        }

        /// <summary>
        /// Gets or sets the back page that is associated with the map page of the current application.
        /// </summary>
        /// <value>The map's back page.</value>
        /// <remarks>This is the page the map will display when the Left soft key is pressed.</remarks>
        public IPage BackPage
        {
            get { return m_backPage; }
            set { m_backPage = value; }
        }

        private MapPageContext m_context;
        private bool m_disposeWhenDismissed;

        /// <summary>
        /// Gets the AssociatedForm.
        /// </summary>
        /// <value>The associated form.</value>
        /// <remarks>For the mobile MapPage implementation, the associated form is the singleton Map.</remarks>
        public Form Form
        {
            get { return MobileApplication.Current.Project.SingletonMapForm; }
        }

        private IPage m_backPage;
        #endregion
        #region IDisposable Members

        /// <summary>
        /// Releases all resources used by this <see cref="MapPage"/>
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        private bool m_disposed;
        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="MapPage"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Dispose is idempotent; the flag is set in finally so a failing context dispose is
            // not tried again.
            if (m_disposed)
            {
                return;
            }

            try
            {
                if (m_context != null)
                {
                    m_context.Dispose();
                    m_context = null;
                }
            }
            finally
            {
                m_disposed = true;
            }
        }
        #endregion
    }

    /// <summary>
    /// The MapPageMenuItem used in the <see cref="MapPage"/>.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    internal class MapPageMenuItem : MenuItem
    {
        /// <summary>
        /// These values are matched in MapPageMenuItemClick and the constructor; an unknown type
        /// gets no text and does nothing when clicked.
        /// </summary>
        internal const int ZoomFullExtent = 3;
        internal const int LayerVisibility = 4;
        internal const int Gps = 5;

        internal const int GpsAutoPan = 6;
        internal const int GpsStatus = 7;
        internal const int GpsInfo = 8;
        internal const int HelpTip = 9;

        private int m_type = -1;

        /// <summary>
        /// Initializes a new instance of <see cref="MapPageMenuItem"/> with a type.
        /// </summary>
        /// <param name="type">The MapPageMenuItem type.</param>
        internal MapPageMenuItem(int type)
        {
            m_type = type;

            switch (m_type)
            {
                case MapPageMenuItem.ZoomFullExtent:
                    this.Text = Resources.ZoomToFullExtent;
                    break;
                case MapPageMenuItem.LayerVisibility:
                    this.Text = Resources.LayerVisibilityEllipsis;
                    break;
                case MapPageMenuItem.Gps:
                    this.Text = Resources.GPS;
                    break;
                case MapPageMenuItem.GpsAutoPan:
                    this.Text = Resources.KeepGPSInView;
                    break;
                case MapPageMenuItem.GpsStatus:
                    this.Text = Resources.GPSStatus;
                    break;
                case MapPageMenuItem.GpsInfo:
                    this.Text = Resources.ShowGpsInfo;
                    break;
                case MapPageMenuItem.HelpTip:
                    this.Text = Resources.HelpTip;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Gets the type of the MapPageMenuItem.
        /// </summary>
        internal int Type
        {
            get { return m_type; }
        }
    }
}
