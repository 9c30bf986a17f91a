/*
 * Runs the screen for streaming GPS positions into a feature's geometry. It shows the feature's
 * swatch, a count of good positions, a red or green GPS quality light, and one button that starts
 * streaming or ends it once started. The constructor takes the geometry, settings and tool from
 * the collection method. It also subscribes to the tool's GoodPositionAcquired and
 * GpsQualityChanged events, whose handlers move themselves onto the UI thread with BeginInvoke.
 * Menu and NavBar items open the map, GPS status, streaming settings, quality filter and offset
 * screens. Cancel disposes the tool and reports the cancellation to the collection method.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Gps;
using ESRI.ArcGIS.Mobile.Client.Pages;
using System;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
	internal class GpsStreamingDashboardPage : Page
	{
    #region Member Variables

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

        ControlFocusNavigator ControlFocusNavigator;
        MenuItem OffsetMenuItem;
        MenuItem ViewMapMenuItem;
        MenuItem menuItem8;
        MenuItem GpsStatusMenuItem;
        MenuItem GpsStreamingSettingsMenuItem;
        MenuItem GpsQualityFilterMenuItem;
        NavBar NavBar;
        Panel panel1;

        RoundedButton m_startStopButton;
        ExtendedLabel StatusLabel;
        Panel SmallSpacing;
        Dashboard Dashboard;
        MenuItem menuItem1;
        MenuItem CancelMenuItem;

        /// <summary>
        /// Supplies the geometry, feature, settings and tool; the constructor rejects null.
        /// </summary>
        GpsStreamingCollectionMethod m_collectionMethod;
        /// <summary>
        /// Taken from the collection method at construction; CancelMenuItemClick disposes it and
        /// sets this field to null.
        /// </summary>
        GpsStreamingTool m_tool;
        GpsStreamingSettings m_settings;

        /// <summary>
        /// Created lazily by ViewMapPage, reused after that, and disposed together with this page.
        /// </summary>
        private MapPage m_viewMapPage;
        #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      // The map page is created and owned by this page, so it is disposed here and the field
      // cleared.
      if (disposing && m_viewMapPage != null)
      {
        m_viewMapPage.Dispose();
        m_viewMapPage = null;
      }

      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GpsStreamingDashboardPage));
      this.ControlFocusNavigator = new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
      this.OffsetMenuItem = new System.Windows.Forms.MenuItem();
      this.ViewMapMenuItem = new System.Windows.Forms.MenuItem();
      this.menuItem8 = new System.Windows.Forms.MenuItem();
      this.GpsStatusMenuItem = new System.Windows.Forms.MenuItem();
      this.GpsStreamingSettingsMenuItem = new System.Windows.Forms.MenuItem();
      this.GpsQualityFilterMenuItem = new System.Windows.Forms.MenuItem();
      this.NavBar = new ESRI.ArcGIS.Mobile.Client.Controls.NavBar();
      this.panel1 = new System.Windows.Forms.Panel();
      this.m_startStopButton = new ESRI.ArcGIS.Mobile.Client.Controls.RoundedButton();
      this.StatusLabel = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedLabel();
      this.SmallSpacing = new System.Windows.Forms.Panel();
      this.Dashboard = new ESRI.ArcGIS.Mobile.Client.Controls.Dashboard();
      this.menuItem1 = new System.Windows.Forms.MenuItem();
      this.CancelMenuItem = new System.Windows.Forms.MenuItem();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // RightSoftKey
      // 
      this.RightSoftKey.MenuItems.Add(this.OffsetMenuItem);
      this.RightSoftKey.MenuItems.Add(this.ViewMapMenuItem);
      this.RightSoftKey.MenuItems.Add(this.menuItem8);
      this.RightSoftKey.MenuItems.Add(this.menuItem1);
      this.RightSoftKey.MenuItems.Add(this.CancelMenuItem);
      resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
      // 
      // LeftSoftKey
      // 
      resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
      // 
      // TitleBar
      // 
      resources.ApplyResources(this.TitleBar, "TitleBar");
      // 
      // ControlFocusNavigator
      // 
      this.ControlFocusNavigator.Form = this;
      // 
      // OffsetMenuItem
      // 
      resources.ApplyResources(this.OffsetMenuItem, "OffsetMenuItem");
      this.OffsetMenuItem.Click += new System.EventHandler(this.ApplyOffsetClick);
      // 
      // ViewMapMenuItem
      // 
      resources.ApplyResources(this.ViewMapMenuItem, "ViewMapMenuItem");
      this.ViewMapMenuItem.Click += new System.EventHandler(this.ViewMapMenuItemClick);
      // 
      // menuItem8
      // 
      this.menuItem8.MenuItems.Add(this.GpsStatusMenuItem);
      this.menuItem8.MenuItems.Add(this.GpsStreamingSettingsMenuItem);
      this.menuItem8.MenuItems.Add(this.GpsQualityFilterMenuItem);
      resources.ApplyResources(this.menuItem8, "menuItem8");
      // 
      // GpsStatusMenuItem
      // 
      resources.ApplyResources(this.GpsStatusMenuItem, "GpsStatusMenuItem");
      this.GpsStatusMenuItem.Click += new System.EventHandler(this.GpsStatusMenuItemClick);
      // 
      // GpsStreamingSettingsMenuItem
      // 
      resources.ApplyResources(this.GpsStreamingSettingsMenuItem, "GpsStreamingSettingsMenuItem");
      this.GpsStreamingSettingsMenuItem.Click += new System.EventHandler(this.GpsStreamingSettingsMenuItemClick);
      // 
      // GpsQualityFilterMenuItem
      // 
      resources.ApplyResources(this.GpsQualityFilterMenuItem, "GpsQualityFilterMenuItem");
      this.GpsQualityFilterMenuItem.Click += new System.EventHandler(this.GpsQualityFilterMenuItemClick);
      // 
      // NavBar
      // 
      this.NavBar.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.NavBar, "NavBar");
      this.NavBar.LeftText = "GPS Status";
      this.NavBar.Name = "NavBar";
      this.NavBar.RightText = "View Map";
      this.NavBar.TabStop = false;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.m_startStopButton);
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      this.panel1.Resize += new System.EventHandler(this.Panel1Resize);
      // 
      // m_startStopButton
      // 
      this.m_startStopButton.BackColor = System.Drawing.SystemColors.Control;
      this.m_startStopButton.FixedHeight = false;
      resources.ApplyResources(this.m_startStopButton, "m_startStopButton");
      this.m_startStopButton.Name = "m_startStopButton";
      this.m_startStopButton.ShowBorder = true;
      this.m_startStopButton.Click += new System.EventHandler(this.StartPauseClick);
      // 
      // StatusLabel
      // 
      resources.ApplyResources(this.StatusLabel, "StatusLabel");
      this.StatusLabel.FixedHeight = false;
      this.StatusLabel.HighlightColor = System.Drawing.SystemColors.ControlText;
      this.StatusLabel.HighlightFont = null;
      this.StatusLabel.HorizontalStringAlignment = System.Drawing.StringAlignment.Center;
      this.StatusLabel.Name = "StatusLabel";
      this.StatusLabel.TabStop = false;
      this.StatusLabel.Text = null;
      // 
      // SmallSpacing
      // 
      resources.ApplyResources(this.SmallSpacing, "SmallSpacing");
      this.SmallSpacing.Name = "SmallSpacing";
      // 
      // Dashboard
      // 
      this.Dashboard.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.Dashboard, "Dashboard");
      this.Dashboard.LeftBitmap = null;
      this.Dashboard.LeftText = null;
      this.Dashboard.Name = "Dashboard";
      this.Dashboard.RightBitmap = null;
      this.Dashboard.RightText = null;
      this.Dashboard.SecondaryFont = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
      this.Dashboard.TabStop = false;
      this.Dashboard.Text = null;
      // 
      // menuItem1
      // 
      resources.ApplyResources(this.menuItem1, "menuItem1");
      // 
      // CancelMenuItem
      // 
      resources.ApplyResources(this.CancelMenuItem, "CancelMenuItem");
      this.CancelMenuItem.Click += new System.EventHandler(this.CancelMenuItemClick);
      // 
      // GpsStreamingDashboardPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.NavBar);
      this.Controls.Add(this.StatusLabel);
      this.Controls.Add(this.SmallSpacing);
      this.Controls.Add(this.Dashboard);
      this.Name = "GpsStreamingDashboardPage";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.Dashboard, 0);
      this.Controls.SetChildIndex(this.SmallSpacing, 0);
      this.Controls.SetChildIndex(this.StatusLabel, 0);
      this.Controls.SetChildIndex(this.NavBar, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
		
    internal GpsStreamingDashboardPage(GpsStreamingCollectionMethod collectionMethod)
		{
			InitializeComponent();

      this.AutoUpdateLeftSoftKeyText = false;
      this.NavBar.RightItemActivated += new EventHandler(NavBarRightItemActivated);
      this.NavBar.LeftItemActivated += new EventHandler(NavBarLeftItemActivated);

      // A null collection method throws ArgumentNullException before any of its members are read.
      if(collectionMethod == null)
        throw new ArgumentNullException();

      m_collectionMethod = collectionMethod;
      
      Geometry geom = m_collectionMethod.Geometry;
      GeometryType gType = geom.GeometryType;

      // Multipoint geometries get no offset option, so the Offset item is removed from the right
      // soft key menu.
      if(gType == GeometryType.Multipoint)
        RightSoftKey.MenuItems.Remove(this.OffsetMenuItem);

      this.SmallIcon = Utility.GetResourceIcon("StreamGPS", IconSize.Small);

      m_settings = m_collectionMethod.Settings;

      m_tool = m_collectionMethod.Tool;
      // These events may be raised off the UI thread; both handlers check InvokeRequired before
      // touching controls.
      m_tool.GoodPositionAcquired += new EventHandler(GoodPositionAcquired);
      m_tool.GpsQualityChanged += new EventHandler(GpsQualityChanged);
    }

    protected override void OnLoad(EventArgs e)
    {
      m_startStopButton.Text = Resources.Start;

      // Sets the first traffic light from the current quality; GpsQualityChanged makes the same
      // choice on later changes.
      if(m_tool.IsGpsQualityAcceptable)
      {
        this.Dashboard.RightBitmap = Utility.GetResourceIcon("TrafficLightGreen", IconSize.Large);
      }
      else
      {
        this.Dashboard.RightBitmap = Utility.GetResourceIcon("TrafficLightRed", IconSize.Large);
      }

      this.Dashboard.LeftBitmap = m_collectionMethod.Feature.FeatureType.Swatch;

      this.StatusLabel.Text = Resources.PressToStartStreaming;

      this.Dashboard.RightText = string.Empty;
      this.Dashboard.LeftText = string.Empty;

      // The quality handler is called here only when the page has a Site that is not in design
      // mode.
      if (this.Site != null && !this.Site.DesignMode)
      {
        GpsQualityChanged(null, EventArgs.Empty);
      }

      base.OnLoad(e);
    }

    protected override void OnActivated(EventArgs e)
    {
      if(this.m_startStopButton != null)
      {
        #region Update controls
        // Makes the labels match the tool's state whenever the page becomes active again, for
        // example on return from the map or options page.
        if (m_tool.IsConstructing)
        {
          m_startStopButton.Text = Resources.Stop;
          this.StatusLabel.Text = Resources.StreamingEllipsis;
          this.Dashboard.RightText = string.Format("{0}", m_tool.GoodPositionsAcquired);
          this.Dashboard.LeftText = string.Empty;
        }
        else
        {
          this.m_startStopButton.Text = Resources.Start;
          this.StatusLabel.Text = Resources.PressToStartStreaming;
          this.Dashboard.RightText = string.Empty;
          this.Dashboard.LeftText = string.Empty;
        }
        #endregion
      }

      base.OnActivated(e);
    }

    private void GpsQualityChanged(object sender, EventArgs e)
    {
      if(this.InvokeRequired)
      {
        // BeginInvoke queues the same handler on the UI thread and returns at once, so the thread
        // raising the event is not blocked.
        this.BeginInvoke(new ThreadStart(delegate { GpsQualityChanged(sender, e); }));
        return;
      }

      if(m_tool.IsGpsQualityAcceptable)
      {
        this.Dashboard.RightBitmap = Utility.GetResourceIcon("TrafficLightGreen", IconSize.Large);
      }
      else
      {
        this.Dashboard.RightBitmap = Utility.GetResourceIcon("TrafficLightRed", IconSize.Large);
      }
    }

    void GoodPositionAcquired(object sender, EventArgs e)
    {
      if(this.InvokeRequired)
      {
        this.BeginInvoke(new ThreadStart(delegate { GoodPositionAcquired(sender, e); }));
        return;
      }

      // Shows the tool's running count of good positions.
      this.Dashboard.RightText = string.Format("{0}", m_tool.GoodPositionsAcquired);
    }

    private void StartPauseClick(object sender, EventArgs e)
    {
      // Starting locks the settings, quality filter and offset items for as long as GPS streaming
      // is active.
      if(!m_tool.IsConstructing)
      {
        // Disable these menu items anytime gps is active
        GpsStreamingSettingsMenuItem.Enabled = false;
        GpsQualityFilterMenuItem.Enabled = false;
        OffsetMenuItem.Enabled = false;

        m_tool.Start();

        m_startStopButton.Text = Resources.Stop;
        StatusLabel.Text = Resources.StreamingEllipsis;
        Dashboard.RightText = string.Format("{0}", m_tool.GoodPositionsAcquired);
        return;
      }

      // With 0 good positions the tool is stopped and the labels reset; with 5 it is paused and
      // the options page opens, and the locked menu items stay disabled.
      bool containsData = (m_tool.GoodPositionsAcquired > 0);
      
      if(containsData)
      {
        m_tool.Pause();

        Cursor.Current = Cursors.WaitCursor;

        GpsStreamingOptionsPage page = new GpsStreamingOptionsPage(m_collectionMethod);
        ListViewActionItemPage.TransitionToListViewActionItemPage(page);

        Cursor.Current = Cursors.Default;
      }
      else
      {
        m_tool.Stop();

        ResetText();

        // The locked items come back only when the geometry holds no coordinates yet
        // (CurrentCoordinateIndex is 0).
        if(m_collectionMethod.Geometry.CurrentCoordinateIndex == 0)
        {
          // Re-enable the menu items since no data has been collected
          OffsetMenuItem.Enabled = true;
          GpsQualityFilterMenuItem.Enabled = true;
          GpsStreamingSettingsMenuItem.Enabled = true;
        }
      }
    }

    void ResetText()
    {
      m_startStopButton.Text = Resources.Start;
      StatusLabel.Text = Resources.PressToStartStreaming;
      Dashboard.RightText = string.Empty;
      Dashboard.LeftText = string.Empty;
    }

    /// <summary>
    /// Builds one map page that returns to this page and sketches the collection geometry; later
    /// reads return the same instance.
    /// </summary>
    private MapPage ViewMapPage
    {
      get
      {
        if (m_viewMapPage == null)
        { 
          m_viewMapPage = new MapPage();
          m_viewMapPage.BackPage = this;
          m_viewMapPage.SketchGeometry = m_collectionMethod.Geometry;
        }
        return m_viewMapPage;
      }
    }

    private void ViewMapMenuItemClick(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      // Sets the static flag that makes the map pan with GPS positions before the map page is
      // shown.
      MapPage.GpsAutoPan = true;
      MobileApplication.Current.Transition(ViewMapPage);
      Cursor.Current = Cursors.Default;
    }

    private void GpsStatusMenuItemClick(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      // With an open GPS connection the status page is shown; otherwise the page for configuring
      // GPS opens.
      if (MobileApplication.Current.GpsConnectionManager.Connection.IsOpen)
        MobileApplication.Current.Transition(MobileApplication.Current.GpsConnectionManager.GpsStatusPage);
      else
        MobileApplication.Current.Transition(new GpsSettingsPage());

      Cursor.Current = Cursors.Default;
    }

    private void GpsStreamingSettingsMenuItemClick(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      MobileApplication.Current.Transition(new GpsStreamingSettingsPage(m_collectionMethod.Feature.FeatureLayer));

      Cursor.Current = Cursors.Default;
    }

    private void GpsQualityFilterMenuItemClick(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      MobileApplication.Current.Transition(new GpsQualityFilterPage(m_collectionMethod.Feature.FeatureLayer));

      Cursor.Current = Cursors.Default;
    }

    private void ApplyOffsetClick(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      GpsStreamingOffsetDialog dialog = new GpsStreamingOffsetDialog();

      Cursor.Current = Cursors.Default;

      // The offset reaches the tool only when the dialog returns OK.
      if(DialogResult.OK == MobileApplication.Current.ShowDialog(dialog))
      {
        m_tool.SetOffset(dialog.LateralOffsetDirection, dialog.Distance, dialog.Units);
      }
    }

    /// <summary>
    /// Overridden with an empty body, so the left soft key does nothing on this page.
    /// </summary>
    protected override void LeftSoftKeyClick(object sender, EventArgs e)
    {
      // do nothing
    }

    private void CancelMenuItemClick(object sender, EventArgs e)
    {
        m_tool.Dispose();
        m_tool = null;
        // The collection method is told about the cancellation after the tool has been disposed.
        m_collectionMethod.NotifyCollectionCancelled();
    }

    private void Panel1Resize(object sender, EventArgs e)
    {
      // Centers the button, halving with a right shift: with a panel width of 240 and a button
      // width of 100, Left = 120 - 50 = 70.
      this.m_startStopButton.Left = (panel1.Width >> 1) - (this.m_startStopButton.Width >> 1);
      this.m_startStopButton.Top = (panel1.Height >> 1) - (this.m_startStopButton.Height >> 1);
    }

    /// <summary>
    /// The NavBar's left and right items run the same code as the GPS Status and View Map menu
    /// items.
    /// </summary>
    private void NavBarLeftItemActivated(object sender, EventArgs e)
    {
      GpsStatusMenuItemClick(sender, e);
    }

    private void NavBarRightItemActivated(object sender, EventArgs e)
    {
      ViewMapMenuItemClick(sender, e);
    }
	}
}
