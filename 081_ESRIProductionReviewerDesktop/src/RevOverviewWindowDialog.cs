/*
 * Shows a small overview map beside the ArcMap focus map and keeps the two in step in both
 * directions, with a hatched rectangle marking the main view's visible bounds. Initialize fills
 * the toolbar, registers the dialog with the extension found by class id, and builds the overview
 * layers through RefreshMapControl from the property set held by m_ipPage. The properties dialog,
 * the label toggle and UpdateToReflectMap also feed that set and trigger rebuilds. The mouse
 * handlers share per-gesture state: the down handler reads the checked context-menu tool and
 * starts a rubber band or a move/resize feedback, the move handler advances it or sets the hover
 * cursor, and the up handler zooms, selects, or applies the moved rectangle to the main map.
 * Initialize must run before the map handlers, since they read the application reference it
 * stores, and UpdateToReflectMap also needs the page it creates.
 */
namespace ESRI.Production.Reviewer.Desktop
{
  #region Using statements
  using System;
  using System.Collections.Generic;
  using System.Text;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using System.ComponentModel;
  using System.Resources;
  using System.Reflection;
  using System.Globalization;

  using ESRI.ArcGIS.Framework;
  using ESRI.ArcGIS.ArcMapUI;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.Display;
  using ESRI.ArcGIS.Carto;
  using ESRI.ArcGIS.Controls;
  using ESRI.ArcGIS.MapControl;
  using ESRI.ArcGIS.Editor;
  using ESRI.Production.Engine;
  using ESRI.Production.Desktop;
  using ESRI.Reviewer.Desktop;
  #endregion

  #region Class RevOverviewWindowDialog
  /// <summary>
  /// Reviewer overview window dialog.
  /// </summary>
  [Guid("e22b2564-891b-44d0-80ed-d197ef9756d7")]
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("ESRI.Production.Reviewer.Desktop.RevOverviewWindowDialog")]
  public class RevOverviewWindowDialog : BaseDialog, IRevOverviewWindowDialog
  {
    #region Class Data

    /// <summary>
    /// Makes the release of the application reference in Dispose happen once, whether the finalizer
    /// or an explicit Dispose gets there first.
    /// </summary>
    private bool m_bDisposed;

    /// <summary>
    /// Set in Initialize from the extension manager and given this dialog as its current overview
    /// window; stays null when no extension with that class id is loaded.
    /// </summary>
    private IRevOverviewWindowExtension m_ipOVWindowExten;
    /// <summary>
    /// Host application stored by Initialize and read by nearly every handler to reach the
    /// document's focus map, the selection environment and the editor extension. RefreshMapControl
    /// checks it for null before its focus-map fallback.
    /// </summary>
    private IApplication m_ipApp;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem overviewFullExtentMenuItem;
    private System.Windows.Forms.ToolStripMenuItem zoomInToolToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem zoomOutToolToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem zoomToActiveGridExtentToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem modifyAOIToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem labelGridsToolStripMenuItem;

    private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
    /// <summary>
    /// Owner of m_ipOverviewWindowProperties, the property set that drives RefreshMapControl.
    /// Initialize and the properties handler replace it with a new page holding a copy of the
    /// current properties. Readers check Count &gt; 1 before they read named entries such as
    /// "Active Grid".
    /// </summary>
    private RevOverviewWindowPropertyPage m_ipPage;

    /// <summary>
    /// Set by RefreshAOI to the main view's visible bounds. After an AOI move or resize,
    /// QueryBounds fills it with the element's bounds and it becomes the main map's new visible
    /// bounds.
    /// </summary>
    private IEnvelope m_ipAOIEnv;

    /// <summary>
    /// True only between a left press with the select or zoom tool and the matching release.
    /// MouseMove draws the rubber band only while it is set.
    /// </summary>
    private bool m_bolIsMouseDown;
    // mouse flags/states
    private bool m_bolMoveAOI;
    /// <summary>
    /// These tool flags and m_bolMoveAOI are recomputed from the context menu check marks on every
    /// mouse down and move. Mouse up and double click read whatever values the last down or move
    /// left behind.
    /// </summary>
    private bool m_bolZoomInTool;
    private bool m_bolZoomOutTool;
    private bool m_bolSelectTool;
    // mouse feedback
    private INewEnvelopeFeedback m_ipFeedbackEnv;

    /// <summary>
    /// Map point of the press in the overview. Each drag move replaces it with the latest point,
    /// and a click without a drag uses it as the selection shape.
    /// </summary>
    private IPoint m_ipPoint;
    /// <summary>
    /// Move feedback and the press point it started from, both in overview map units. Mouse up
    /// moves the element by the difference between the release point and m_ipPtStart.
    /// </summary>
    private IMoveImageFeedback m_ipMvImageFeed;
    private IPoint m_ipPtStart;
    /// <summary>
    /// Graphic element under the cursor. It is found on press or on hover, stays cached across
    /// hover moves, is cleared after an AOI gesture finishes, and is reassigned by
    /// RefreshMapControl.
    /// </summary>
    private IElement m_ipHitElem;
    /// <summary>
    /// Resize feedback for the AOI rectangle. It is cleared only after its Stop returns an envelope
    /// on mouse up.
    /// </summary>
    private IResizeEnvelopeFeedback m_ipReSzEnvFeed;

    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton tbtnLeft;
    private System.Windows.Forms.ToolStripButton tbtnUp;
    private System.Windows.Forms.ToolStripButton tbtnDown;
    private System.Windows.Forms.ToolStripButton tbtnRight;
    private System.Windows.Forms.ToolStripTextBox ttxtGridName;
    private System.Windows.Forms.ToolStripButton tbtnSelect;
    private System.Windows.Forms.ToolStripButton tbtnZoomToSelected;
    private System.Windows.Forms.ToolStripButton tbtnFullExtent;
    private System.Windows.Forms.ToolStripButton tbtnChangeCellStatus;
    private System.Windows.Forms.ToolStripMenuItem SelectToolStripMenuItem;
    /// <summary>
    /// Typing here runs txtGridName_TextChanged, which selects the matching grid cell and zooms the
    /// main map to it.
    /// </summary>
    public System.Windows.Forms.TextBox txtGridName;
    /// <summary>
    /// Initialize stores this dialog in the control's CustomProperty, so code that holds the
    /// control can get back to the dialog.
    /// </summary>
    private AxMapControl axOVMapControl;
    private AxToolbarControl axToolbarControl;
    /// <summary>
    /// Reentry guard for UpdateToReflectMap. A notification raised while an update is running is
    /// dropped, not queued.
    /// </summary>
    private bool mbIgnoreEvent;

    #endregion

    #region Constructors/Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="RevOverviewWindowDialog"/> class.
    /// </summary>
    public RevOverviewWindowDialog()
    {
      // Builds the controls and wires their events; Initialize relies on the menu items and
      // controls created here.
      InitializeComponent();
    }

    /// <summary>
    /// Finalizes an instance of the <see cref="RevOverviewWindowDialog"/> class.
    /// </summary>
    ~RevOverviewWindowDialog()
    {
      // Passes false so the finalizer only drops the application reference and leaves the
      // component container alone.
      this.Dispose(false);
    }

    #endregion
    #region Override Dispose
    /// <summary>
    /// Override Dispose.
    /// </summary>
    /// <param name="disposing">If true, dispose.</param>
    protected override void Dispose(bool disposing)
    {
      // Only the first call clears the application reference. The container disposal and the base
      // call below run on every call.
      if (!m_bDisposed)
      {
        m_ipApp = null;//We created an extra reference to the IApplication interface. Need to release

        m_bDisposed = true;
      }
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }
    #endregion

    #region IRevOverviewWindowDialog Members

    /// <summary>
    /// Expects the host application. The order matters: the application is stored before
    /// RefreshMapControl runs, because that method's fallback reads the focus map through it.
    /// </summary>
    public void Initialize(IApplication ipApp)
    {
      ComponentResourceManager resources;

      // In design mode the texts, tags and toolbar commands are skipped, but the application
      // wiring below still runs.
      if (!this.DesignMode)//VS Designer cannot initialize GUI objects if code loaded inside it's GUI
      {
        // Menu texts are read again from the form's resources by key; GetString gives null for a
        // key that is absent.
        resources = new ComponentResourceManager(typeof(RevOverviewWindowDialog));
        this.zoomToActiveGridExtentToolStripMenuItem.Text = resources.GetString("zoomToActiveGridExtentToolStripMenuItem.Text");
        this.overviewFullExtentMenuItem.Text = resources.GetString("overviewFullExtentMenuItem.Text");
        this.zoomInToolToolStripMenuItem.Text = resources.GetString("zoomInToolToolStripMenuItem.Text");
        this.zoomOutToolToolStripMenuItem.Text = resources.GetString("zoomOutToolToolStripMenuItem.Text");
        this.modifyAOIToolStripMenuItem.Text = resources.GetString("modifyAOIToolStripMenuItem.Text");
        this.SelectToolStripMenuItem.Text = resources.GetString("SelectToolStripMenuItem.Text");
        this.labelGridsToolStripMenuItem.Text = resources.GetString("labelGridsToolStripMenuItem.Text");
        this.propertiesToolStripMenuItem.Text = resources.GetString("propertiesToolStripMenuItem.Text");

        // Each item's Tag is set to the same string as its Name.
        this.zoomToActiveGridExtentToolStripMenuItem.Tag = "zoomToActiveGridExtentToolStripMenuItem";
        this.overviewFullExtentMenuItem.Tag = "overviewFullExtentMenuItem";
        this.zoomInToolToolStripMenuItem.Tag = "zoomInToolToolStripMenuItem";
        this.zoomOutToolToolStripMenuItem.Tag = "zoomOutToolToolStripMenuItem";
        this.modifyAOIToolStripMenuItem.Tag = "modifyAOIToolStripMenuItem";
        this.SelectToolStripMenuItem.Tag = "SelectToolStripMenuItem";
        this.labelGridsToolStripMenuItem.Tag = "labelGridsToolStripMenuItem";
        this.propertiesToolStripMenuItem.Tag = "propertiesToolStripMenuItem";

        // bind image strip to map
        this.axToolbarControl.UpdateInterval = 0;
        // Each command is added by its ProgID at an increasing index from 0 to 8, icon only and in
        // no group, which fixes the left-to-right order of the toolbar.
        this.axToolbarControl.AddItem("ESRI.Production.Reviewer.Desktop.RevOverviewWindowLeftCommand", -1, 0, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        this.axToolbarControl.AddItem("ESRI.Production.Reviewer.Desktop.RevOverviewWindowUpCommand", -1, 1, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        this.axToolbarControl.AddItem("ESRI.Production.Reviewer.Desktop.RevOverviewWindowDownCommand", -1, 2, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        this.axToolbarControl.AddItem("ESRI.Production.Reviewer.Desktop.RevOverviewWindowRightCommand", -1, 3, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        this.axToolbarControl.AddItem("ESRI.Production.Reviewer.Desktop.RevOverviewWindowSelectCommand", -1, 4, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        this.axToolbarControl.AddItem("ESRI.Production.Reviewer.Desktop.RevOverviewWindowZoomToSelectedCommand", -1, 5, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        // Only the grid name text box command is guarded, so a failure to create it leaves the
        // other commands in place.
        try
        {
          this.axToolbarControl.AddItem("ESRI.Production.Reviewer.Desktop.RevOverviewWindowGridNameTextBoxCommand", -1, 6, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        }
        catch
        {
          //dont do anything. this control is not critical
        }
        this.axToolbarControl.AddItem("ESRI.Production.Reviewer.Desktop.RevOverviewWindowFullExtentCommand", -1, 7, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        this.axToolbarControl.AddItem("ESRI.Production.Reviewer.Desktop.RevOverviewWindowChangeCellStatusCommand", -1, 8, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
      }

      this.axOVMapControl.CustomProperty = this;
      this.axToolbarControl.Update();

      m_ipApp = ipApp;

      // find Overview extension and pass reference of current Overview window dialog to the extension
      IExtensionManager ipExtMgr = (IExtensionManager)m_ipApp;
      // The extension is looked up by its class id string; the as casts yield null if it is not
      // loaded or lacks the interface.
      IExtension ipExt = ipExtMgr.FindExtension("{6045B2B7-BD01-4aa7-B755-876AB17B69D2}") as IExtension;
      m_ipOVWindowExten = ipExt as IRevOverviewWindowExtension;
      if (m_ipOVWindowExten != null) m_ipOVWindowExten.CurrentOverviewWindow = this;

      // init reference(overview) MapControl using properties in OverviewWindowProperties working storage
      PropertyPageDialog pageDialog = new PropertyPageDialog();
      IPropertySet ipPropertySet = null;

      // The first call gets an empty property set, which makes RefreshMapControl use its focus-map
      // fallback. Later calls copy every name/value pair into a new set on a new page, and a page
      // whose set is null gets an empty one.
      if (m_ipPage == null)
      {
        m_ipPage = new RevOverviewWindowPropertyPage();
        m_ipPage.m_ipOverviewWindowProperties = new PropertySetClass();
      }
      else
      {
        if (m_ipPage.m_ipOverviewWindowProperties != null)
        {
          object oNames;
          object oValues;
          m_ipPage.m_ipOverviewWindowProperties.GetAllProperties(out oNames, out oValues);
          ipPropertySet = new PropertySetClass();
          ipPropertySet.SetProperties(oNames, oValues);
        }
        else
        {
          ipPropertySet = new PropertySetClass();
        }
        m_ipPage = new RevOverviewWindowPropertyPage();
        m_ipPage.m_ipOverviewWindowProperties = ipPropertySet;

      }

      // Builds the overview layers from whichever property set the branch above left on the page.
      RefreshMapControl(m_ipPage.m_ipOverviewWindowProperties);

    }

    #endregion
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevOverviewWindowDialog));
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.overviewFullExtentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.zoomToActiveGridExtentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.zoomInToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.zoomOutToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.modifyAOIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.SelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.labelGridsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.tbtnLeft = new System.Windows.Forms.ToolStripButton();
      this.tbtnUp = new System.Windows.Forms.ToolStripButton();
      this.tbtnDown = new System.Windows.Forms.ToolStripButton();
      this.tbtnRight = new System.Windows.Forms.ToolStripButton();
      this.ttxtGridName = new System.Windows.Forms.ToolStripTextBox();
      this.tbtnSelect = new System.Windows.Forms.ToolStripButton();
      this.tbtnZoomToSelected = new System.Windows.Forms.ToolStripButton();
      this.tbtnFullExtent = new System.Windows.Forms.ToolStripButton();
      this.tbtnChangeCellStatus = new System.Windows.Forms.ToolStripButton();
      this.txtGridName = new System.Windows.Forms.TextBox();
      this.axOVMapControl = new ESRI.ArcGIS.MapControl.AxMapControl();
      this.axToolbarControl = new ESRI.ArcGIS.Controls.AxToolbarControl();
      this.contextMenuStrip1.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.axOVMapControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.axToolbarControl)).BeginInit();
      this.SuspendLayout();
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.overviewFullExtentMenuItem,
            this.zoomToActiveGridExtentToolStripMenuItem,
            this.toolStripSeparator2,
            this.zoomInToolToolStripMenuItem,
            this.zoomOutToolToolStripMenuItem,
            this.modifyAOIToolStripMenuItem,
            this.SelectToolStripMenuItem,
            this.toolStripSeparator1,
            this.labelGridsToolStripMenuItem,
            this.propertiesToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
      this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
      // 
      // overviewFullExtentMenuItem
      // 
      this.overviewFullExtentMenuItem.Name = "overviewFullExtentMenuItem";
      resources.ApplyResources(this.overviewFullExtentMenuItem, "overviewFullExtentMenuItem");
      this.overviewFullExtentMenuItem.Click += new System.EventHandler(this.overviewFullExtentMenuItem_Click);
      // 
      // zoomToActiveGridExtentToolStripMenuItem
      // 
      this.zoomToActiveGridExtentToolStripMenuItem.Name = "zoomToActiveGridExtentToolStripMenuItem";
      resources.ApplyResources(this.zoomToActiveGridExtentToolStripMenuItem, "zoomToActiveGridExtentToolStripMenuItem");
      this.zoomToActiveGridExtentToolStripMenuItem.Click += new System.EventHandler(this.zoomToActiveGridExtentToolStripMenuItem_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
      // 
      // zoomInToolToolStripMenuItem
      // 
      this.zoomInToolToolStripMenuItem.Name = "zoomInToolToolStripMenuItem";
      resources.ApplyResources(this.zoomInToolToolStripMenuItem, "zoomInToolToolStripMenuItem");
      this.zoomInToolToolStripMenuItem.Click += new System.EventHandler(this.zoomInToolToolStripMenuItem_Click);
      // 
      // zoomOutToolToolStripMenuItem
      // 
      this.zoomOutToolToolStripMenuItem.Name = "zoomOutToolToolStripMenuItem";
      resources.ApplyResources(this.zoomOutToolToolStripMenuItem, "zoomOutToolToolStripMenuItem");
      this.zoomOutToolToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolToolStripMenuItem_Click);
      // 
      // modifyAOIToolStripMenuItem
      // 
      this.modifyAOIToolStripMenuItem.Name = "modifyAOIToolStripMenuItem";
      resources.ApplyResources(this.modifyAOIToolStripMenuItem, "modifyAOIToolStripMenuItem");
      this.modifyAOIToolStripMenuItem.Click += new System.EventHandler(this.modifyAOIToolStripMenuItem_Click);
      // 
      // SelectToolStripMenuItem
      // 
      this.SelectToolStripMenuItem.Name = "SelectToolStripMenuItem";
      resources.ApplyResources(this.SelectToolStripMenuItem, "SelectToolStripMenuItem");
      this.SelectToolStripMenuItem.Click += new System.EventHandler(this.SelectToolStripMenuItem_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
      // 
      // labelGridsToolStripMenuItem
      // 
      this.labelGridsToolStripMenuItem.Name = "labelGridsToolStripMenuItem";
      resources.ApplyResources(this.labelGridsToolStripMenuItem, "labelGridsToolStripMenuItem");
      this.labelGridsToolStripMenuItem.Click += new System.EventHandler(this.labelGridsToolStripMenuItem_Click);
      // 
      // propertiesToolStripMenuItem
      // 
      this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
      resources.ApplyResources(this.propertiesToolStripMenuItem, "propertiesToolStripMenuItem");
      this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
      // 
      // toolStrip1
      // 
      resources.ApplyResources(this.toolStrip1, "toolStrip1");
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnLeft,
            this.tbtnUp,
            this.tbtnDown,
            this.tbtnRight,
            this.ttxtGridName,
            this.tbtnSelect,
            this.tbtnZoomToSelected,
            this.tbtnFullExtent,
            this.tbtnChangeCellStatus});
      this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      // 
      // tbtnLeft
      // 
      this.tbtnLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.tbtnLeft, "tbtnLeft");
      this.tbtnLeft.Name = "tbtnLeft";
      // 
      // tbtnUp
      // 
      this.tbtnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.tbtnUp, "tbtnUp");
      this.tbtnUp.Name = "tbtnUp";
      // 
      // tbtnDown
      // 
      this.tbtnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.tbtnDown, "tbtnDown");
      this.tbtnDown.Name = "tbtnDown";
      // 
      // tbtnRight
      // 
      this.tbtnRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.tbtnRight, "tbtnRight");
      this.tbtnRight.Name = "tbtnRight";
      // 
      // ttxtGridName
      // 
      this.ttxtGridName.Name = "ttxtGridName";
      resources.ApplyResources(this.ttxtGridName, "ttxtGridName");
      // 
      // tbtnSelect
      // 
      this.tbtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.tbtnSelect, "tbtnSelect");
      this.tbtnSelect.Name = "tbtnSelect";
      // 
      // tbtnZoomToSelected
      // 
      this.tbtnZoomToSelected.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.tbtnZoomToSelected, "tbtnZoomToSelected");
      this.tbtnZoomToSelected.Name = "tbtnZoomToSelected";
      // 
      // tbtnFullExtent
      // 
      this.tbtnFullExtent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.tbtnFullExtent, "tbtnFullExtent");
      this.tbtnFullExtent.Name = "tbtnFullExtent";
      // 
      // tbtnChangeCellStatus
      // 
      this.tbtnChangeCellStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.tbtnChangeCellStatus, "tbtnChangeCellStatus");
      this.tbtnChangeCellStatus.Name = "tbtnChangeCellStatus";
      // 
      // txtGridName
      // 
      resources.ApplyResources(this.txtGridName, "txtGridName");
      this.txtGridName.Name = "txtGridName";
      this.txtGridName.TextChanged += new System.EventHandler(this.txtGridName_TextChanged);
      // 
      // axOVMapControl
      // 
      resources.ApplyResources(this.axOVMapControl, "axOVMapControl");
      this.axOVMapControl.Name = "axOVMapControl";
      this.axOVMapControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axOVMapControl.OcxState")));
      this.axOVMapControl.OnMouseDown += new ESRI.ArcGIS.MapControl.IMapControlEvents2_OnMouseDownEventHandler(this.axOVMapControl_OnMouseDown);
      this.axOVMapControl.OnMouseUp += new ESRI.ArcGIS.MapControl.IMapControlEvents2_OnMouseUpEventHandler(this.axOVMapControl_OnMouseUp);
      this.axOVMapControl.OnMouseMove += new ESRI.ArcGIS.MapControl.IMapControlEvents2_OnMouseMoveEventHandler(this.axOVMapControl_OnMouseMove);
      this.axOVMapControl.OnDoubleClick += new ESRI.ArcGIS.MapControl.IMapControlEvents2_OnDoubleClickEventHandler(this.axOVMapControl_OnDoubleClick);
      // 
      // axToolbarControl
      // 
      resources.ApplyResources(this.axToolbarControl, "axToolbarControl");
      this.axToolbarControl.Name = "axToolbarControl";
      this.axToolbarControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axToolbarControl.OcxState")));
      // 
      // RevOverviewWindowDialog
      // 
      resources.ApplyResources(this, "$this");
      this.ContextMenuStrip = this.contextMenuStrip1;
      this.Controls.Add(this.axOVMapControl);
      this.Controls.Add(this.txtGridName);
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.axToolbarControl);
      this.DialogText = "Reviewer Overview";
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "RevOverviewWindowDialog";
      this.contextMenuStrip1.ResumeLayout(false);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.axOVMapControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.axToolbarControl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    #region Event Handlers
    /// <summary>
    /// Starts a mouse gesture. It recomputes the tool flags, clears the per-gesture state, and then
    /// either shows the context menu or begins a rubber band or an AOI move or resize.
    /// </summary>
    private void axOVMapControl_OnMouseDown(object sender, IMapControlEvents2_OnMouseDownEvent e)
    {
      this.m_bolMoveAOI = false;
      if (modifyAOIToolStripMenuItem.Checked)
        this.m_bolMoveAOI = true;

      this.m_bolZoomInTool = false;
      if (zoomInToolToolStripMenuItem.Checked)
        this.m_bolZoomInTool = true;
      this.m_bolZoomOutTool = false;
      if (zoomOutToolToolStripMenuItem.Checked)
        this.m_bolZoomOutTool = true;
      this.m_bolSelectTool = false;
      if (SelectToolStripMenuItem.Checked)
        this.m_bolSelectTool = true;
      m_ipFeedbackEnv = null;
      m_ipPoint = null;
      m_ipMvImageFeed = null;
      m_ipPtStart = null;
      // Reset so that moves after a press without a drag tool draw no rubber band.
      m_bolIsMouseDown = false;

      // The button value is a bit mask where 1 is left and 2 is right, so 2 and 3 both carry the
      // right button. Any other value, including a middle press, takes the left-click branch.
      IActiveView ipAV = axOVMapControl.ActiveView;

      // handle right click context menu
      if (e.button == 2 || e.button == 3)
      {
        // ordinary right click or Ctrl-right click 
        // adjust items available in context menu
        if (axOVMapControl.Map.LayerCount == 0)
        {
          // With no layers the zoom and full-extent menu items and the change-cell-status toolbar
          // button are disabled. The branches below enable the menu items once layers exist and
          // enable the button only when something is selected.
          overviewFullExtentMenuItem.Enabled = false;
          zoomInToolToolStripMenuItem.Enabled = false;
          zoomOutToolToolStripMenuItem.Enabled = false;
          this.tbtnChangeCellStatus.Enabled = false;
        }
        else if (axOVMapControl.Map.SelectionCount == 0)
        {
          overviewFullExtentMenuItem.Enabled = true;
          zoomInToolToolStripMenuItem.Enabled = true;
          zoomOutToolToolStripMenuItem.Enabled = true;
          this.tbtnChangeCellStatus.Enabled = false;
        }
        else if (axOVMapControl.Map.SelectionCount == 1)
        {
          // The one-selected and many-selected branches set the same states.
          overviewFullExtentMenuItem.Enabled = true;
          zoomInToolToolStripMenuItem.Enabled = true;
          zoomOutToolToolStripMenuItem.Enabled = true;
          this.tbtnChangeCellStatus.Enabled = true;
        }
        else if (axOVMapControl.Map.SelectionCount > 1)
        {
          overviewFullExtentMenuItem.Enabled = true;
          zoomInToolToolStripMenuItem.Enabled = true;
          zoomOutToolToolStripMenuItem.Enabled = true;
          this.tbtnChangeCellStatus.Enabled = true;
        }
        // Shows the menu at the click position, in the map control's own coordinates.
        contextMenuStrip1.Show(axOVMapControl, e.x, e.y);
      }

      // handle left click
      else
      {
        // Only records the press point. The rubber band is created on the first move, so a click
        // without a move leaves m_ipFeedbackEnv null and mouse up takes its click branch.
        if (m_bolSelectTool || m_bolZoomInTool || m_bolZoomOutTool)
        {
          m_ipPoint = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y);
          m_bolIsMouseDown = true;
        }
        else if(m_bolMoveAOI)
        {
          // get hit element (if any)
          IPoint ipMapPt = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y);
          // Searches within 1/200 of the overview width; with no element there, the left press
          // does nothing in AOI mode.
          m_ipHitElem = this.GetHitElement(ipMapPt, ipAV);
          if (m_ipHitElem != null)
          {
            // if the move image cursor is displayed, user is inside the AOI ->
            // start move image feedback - else start resize envelope feedback
            // NOTE: ipMapPt is in overview coordinate space ONLY -
            // do not try arithmetic with main map point (or other mapcontrol point)
            if (axOVMapControl.MousePointer == esriControlsMousePointer.esriPointerSizeAll)
            {
              m_ipMvImageFeed = new MoveImageFeedbackClass();
              IDisplayFeedback ipFeedback = m_ipMvImageFeed;
              ipFeedback.Display = ipAV.ScreenDisplay;
              IDisplay ipDisplay = (IDisplay)m_ipMvImageFeed.Display;
              // The element is drawn onto the feedback's display and its bounds on that display
              // become the image bounds. Start at the press point, which is kept for the delta
              // computed on release.
              m_ipHitElem.Draw(ipDisplay, null);
              IEnvelope ipEnv = new EnvelopeClass();
              m_ipHitElem.QueryBounds(ipDisplay, ipEnv);
              m_ipMvImageFeed.Bounds = ipEnv;
              m_ipMvImageFeed.Start(ipMapPt);
              m_ipPtStart = ipMapPt;
            }
            else
            {
              // The resize edge is the edge or corner nearest the press point, using the same
              // tolerance as the cursor test. The middle-right edge is used otherwise.
              IEnvelope ipHitEnv = m_ipHitElem.Geometry.Envelope;
              // The edge tolerance is 1/50 of the rectangle's width, for the vertical sides as
              // well. Example: envelope X 0..1000, Y 0..600 gives a tolerance of 20. A press at
              // (990, 300) sets only bRight and picks MiddleRight, and a press at (5, 595) sets
              // bLeft and bTop and picks TopLeft.
              double dEdgeTol = ipHitEnv.Width / 50.0;
              bool bLeft = Math.Abs(ipMapPt.X - ipHitEnv.XMin) <= dEdgeTol;
              bool bRight = Math.Abs(ipMapPt.X - ipHitEnv.XMax) <= dEdgeTol;
              bool bBottom = Math.Abs(ipMapPt.Y - ipHitEnv.YMin) <= dEdgeTol;
              bool bTop = Math.Abs(ipMapPt.Y - ipHitEnv.YMax) <= dEdgeTol;
              // Top is tested before bottom and left before right, so a rectangle narrower than
              // twice the tolerance resolves to the top or left side.
              esriEnvelopeEdge edge = bTop ? (bLeft ? esriEnvelopeEdge.esriEnvelopeEdgeTopLeft : bRight ? esriEnvelopeEdge.esriEnvelopeEdgeTopRight : esriEnvelopeEdge.esriEnvelopeEdgeTopMiddle)
                : bBottom ? (bLeft ? esriEnvelopeEdge.esriEnvelopeEdgeBottomLeft : bRight ? esriEnvelopeEdge.esriEnvelopeEdgeBottomRight : esriEnvelopeEdge.esriEnvelopeEdgeBottomMiddle)
                : bLeft ? esriEnvelopeEdge.esriEnvelopeEdgeMiddleLeft : esriEnvelopeEdge.esriEnvelopeEdgeMiddleRight;
              m_ipReSzEnvFeed = new ResizeEnvelopeFeedbackClass();
              m_ipReSzEnvFeed.Display = ipAV.ScreenDisplay;
              m_ipReSzEnvFeed.ResizeEdge = edge;
              // No constraint, so width and height change freely.
              m_ipReSzEnvFeed.Constraint = esriEnvelopeConstraints.esriEnvelopeConstraintsNone;
              // The feedback starts from the element's current envelope, and the immediate MoveTo
              // to the press point draws it at once.
              m_ipReSzEnvFeed.Start(m_ipHitElem.Geometry.Envelope, ipMapPt);
              m_ipReSzEnvFeed.MoveTo(ipMapPt);
            }
          }
        }//end move aoi
      }//end left-click
    }//end MouseDown

    /// <summary>
    /// Tracks the drag or the hover. With a select or zoom tool it grows the rubber band while the
    /// button is down. In AOI mode a left drag advances the move or resize feedback, and any other
    /// state only sets the cursor.
    /// </summary>
    private void axOVMapControl_OnMouseMove(object sender, IMapControlEvents2_OnMouseMoveEvent e)
    {
      m_bolMoveAOI = false;
      if (modifyAOIToolStripMenuItem.Checked)
        this.m_bolMoveAOI = true;
      this.m_bolZoomInTool = false;
      if (zoomInToolToolStripMenuItem.Checked)
        this.m_bolZoomInTool = true;
      this.m_bolZoomOutTool = false;
      if (zoomOutToolToolStripMenuItem.Checked)
        this.m_bolZoomOutTool = true;
      this.m_bolSelectTool = false;
      if (SelectToolStripMenuItem.Checked)
        this.m_bolSelectTool = true;
      IActiveView ipAV = axOVMapControl.ActiveView;
      if (m_bolSelectTool || m_bolZoomInTool || m_bolZoomOutTool)
      {
        // Nothing to draw until a press with a drag tool has recorded m_ipPoint.
        if (!m_bolIsMouseDown) return;
        // The first move starts the rubber band at the press point; every move then extends it and
        // leaves m_ipPoint at the latest pointer position.
        if (m_ipFeedbackEnv == null)
        {
          m_ipFeedbackEnv = new NewEnvelopeFeedbackClass();
          m_ipFeedbackEnv.Display = ipAV.ScreenDisplay;
          m_ipFeedbackEnv.Start(m_ipPoint);
        }
        m_ipPoint = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y);
        m_ipFeedbackEnv.MoveTo(m_ipPoint);
      }
      else if(m_bolMoveAOI)
      {
        // move feedback - move can also be resize as well
        if (e.button == 1)
        {
          // NOTE: movePoint is in different coordinate space than mouse down point -
          // do not try subtraction on map points from the two different coordinate spaces
          IPoint movePoint = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y);
          // Move feedback is checked first; the resize feedback is used only when no move is
          // active.
          if (m_ipMvImageFeed != null)
          {
            m_ipMvImageFeed.MoveTo(movePoint);
          }
          else if (m_ipReSzEnvFeed != null)
          {
            m_ipReSzEnvFeed.MoveTo(movePoint);
          }
        }
        else 
        {
          // change cursor if user hits (or mouses over) feature
          // move image if user hits inside AOI, resize arrow otherwise
          IPoint pt = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y);
          // Once found, the element stays cached for later hover moves, so the cursor is judged
          // against it until an AOI gesture ends or a rebuild reassigns it.
          if (m_ipHitElem == null)
            m_ipHitElem = this.GetHitElement(pt, ipAV);
          if (m_ipHitElem != null)
          {
            IHitTest ipHitTest = m_ipHitElem.Geometry as IHitTest;
            IEnvelope env = m_ipHitElem.Geometry.Envelope;
            IPoint hitPt = new PointClass();
            double dist=0;
            int hitPartIdx=0;
            int partIndex=0;
            int segmentIndex=0;
            bool bolRight=false;
            // Both tests use the same 1/50-of-width tolerance as the resize edge test in
            // MouseDown. left is true for a hit on the boundary, with the hit segment's index
            // placed in partIndex; right is true for a hit on a vertex, with that vertex's index
            // placed in segmentIndex.
            bool left = ipHitTest.HitTest(pt, env.Width/50.0, esriGeometryHitPartType.esriGeometryPartBoundary, hitPt, ref dist, ref hitPartIdx, ref partIndex, ref bolRight);
            bool right = ipHitTest.HitTest(pt, env.Width/50.0, esriGeometryHitPartType.esriGeometryPartVertex, hitPt, ref dist, ref hitPartIdx, ref segmentIndex, ref bolRight);            
            // Hit a corner of the env - diagonal resize cursor
            if (right)
            {
              // Vertices 0 and 2 take the NESW diagonal cursor and any other vertex the NWSE one.
              // Segments 0 and 2 take the west-east cursor and the others north-south.
              if (segmentIndex == 0 || segmentIndex == 2)
                axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeNESW;
              else
                axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeNWSE;
              
            }
            // Hit an edge of the env - horizontal or vertical resize cursor
            else if (left)
            {              
              if (partIndex == 0 || partIndex == 2)
                axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeWE;
              else
                axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeNS;
            }
            // adjust cursor displayed (depending it is in or outside envelope)
            else
              axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeAll;

          }//end if m_ipHitElem != null          
        }//end else move to (resize or move image)
      }//end move aoi
    }//end MouseMove

    /// <summary>
    /// Ends the gesture. A left release with a select or zoom tool zooms or selects and returns.
    /// Otherwise, in AOI mode, the moved or resized rectangle is written back and becomes the main
    /// map's visible bounds.
    /// </summary>
    private void axOVMapControl_OnMouseUp(object sender, IMapControlEvents2_OnMouseUpEvent e)
    {
      IActiveView ipAV = axOVMapControl.ActiveView;
      // The application's selection environment is needed for the shift-add selections below.
      IMxApplication ipMxApp = (IMxApplication)m_ipApp;

      if(e.button == 1)
      {
        if(m_bolSelectTool || m_bolZoomInTool || m_bolZoomOutTool)
        {
          if (m_ipFeedbackEnv != null)
          {
            // Stop ends the rubber band and returns the dragged envelope in overview map units.
            IEnvelope ipEnv = m_ipFeedbackEnv.Stop();

            if (m_bolZoomInTool)
            {
              IDisplayTransformation ipDispTransform = ipAV.ScreenDisplay.DisplayTransformation;
              // Zoom in by box: the dragged box becomes the overview's visible bounds.
              ipDispTransform.VisibleBounds = ipEnv;
            }
            else if (m_bolZoomOutTool)
            {
              IDisplayTransformation ipDispTransform = ipAV.ScreenDisplay.DisplayTransformation;
              // Zoom out by box scales by k = extent size / box size and shifts so that the old
              // extent lands where the box was. Example: extent X 0..100 with box 25..75 gives k =
              // 2, width 200 and XMin 0 − 25·2 = −50, so the new extent is −50..150 and the old
              // 0..100 sits at its middle half.
              double dblWidth = ipAV.Extent.Width * (ipAV.Extent.Width / ipEnv.Width);
              double dblHeight = ipAV.Extent.Height * (ipAV.Extent.Height / ipEnv.Height);
              IEnvelope ipTempEnv = new EnvelopeClass();
              ipTempEnv.XMin = ipAV.Extent.XMin - (ipEnv.XMin - ipAV.Extent.XMin) * (ipAV.Extent.Width / ipEnv.Width);
              ipTempEnv.YMin = ipAV.Extent.YMin - (ipEnv.YMin - ipAV.Extent.YMin) * (ipAV.Extent.Height / ipEnv.Height);
              ipTempEnv.Width = dblWidth;
              ipTempEnv.Height = dblHeight;
              ipDispTransform.VisibleBounds = ipTempEnv;
            }
            else if (e.shift % 2 != 0)
            {
              /* NOTE: have to convert from bool to mod% 2 - I couldn't make casting work (cstr(e.shift) etc. all failed) - 
               but bit masking works with decimal representation -
               99 output - 1100011 - xor with 1 (Shift key) does nothing so we must do mod% 2 (decimal representation(of remainder))
               */
              // save type first
              esriSelectionResultEnum selType = ipMxApp.SelectionEnvironment.CombinationMethod;
              ipMxApp.SelectionEnvironment.CombinationMethod = esriSelectionResultEnum.esriSelectionResultAdd;
              // The box is given the map's spatial reference before the spatial selection.
              ipEnv.SpatialReference = axOVMapControl.Map.SpatialReference;
              
              // select those overwhich the mouse has dragged over
              axOVMapControl.Map.SelectByShape(ipEnv, ipMxApp.SelectionEnvironment, false);
              // restore type
              ipMxApp.SelectionEnvironment.CombinationMethod = selType;
            }
            else
            {
              // Without Shift the selection is replaced: cleared first, then filled with the
              // features the box selects.
              axOVMapControl.Map.ClearSelection();
              ipEnv.SpatialReference = axOVMapControl.Map.SpatialReference;
              // select those overwhich the mouse has dragged over
              axOVMapControl.Map.SelectByShape(ipEnv, null, false);
            }
          }
          else if (m_bolSelectTool)
          {
            if (e.shift % 2 != 0)
            {
              /* NOTE: have to convert from bool to mod% 2 - I couldn't make casting work (cstr(e.shift) etc. all failed) - 
               but bit masking works with decimal representation -
               99 output - 1100011 - xor with 1 (Shift key) does nothing so we must do mod% 2 (decimal representation(of remainder))
               */
              // save type first
              esriSelectionResultEnum selType = ipMxApp.SelectionEnvironment.CombinationMethod;
              ipMxApp.SelectionEnvironment.CombinationMethod = esriSelectionResultEnum.esriSelectionResultAdd;

              // select those overwhich the mouse has dragged over
              axOVMapControl.Map.SelectByShape(m_ipPoint, ipMxApp.SelectionEnvironment, false);
              // restore type
              ipMxApp.SelectionEnvironment.CombinationMethod = selType;
            }
            else
            {
              axOVMapControl.Map.ClearSelection();
              // select those overwhich the mouse has dragged over
              axOVMapControl.Map.SelectByShape(m_ipPoint, null, false);
            }
          }
          else if (m_bolZoomInTool)
          {
            // A click zoom keeps the center and halves the size. Example: bounds X 0..100, Y 0..60
            // have center (50, 30) and become X 25..75, Y 15..45.
            IDisplayTransformation ipDispTransform = ipAV.ScreenDisplay.DisplayTransformation;
            IEnvelope ipEnv = ipDispTransform.VisibleBounds;
            IPoint ipCenterPt = new PointClass();
            ipCenterPt.X = ((ipEnv.XMax - ipEnv.XMin) / 2) + ipEnv.XMin;
            ipCenterPt.Y = ((ipEnv.YMax - ipEnv.YMin) / 2) + ipEnv.YMin;
            ipEnv.Width = ipEnv.Width / 2;
            ipEnv.Height = ipEnv.Height / 2;
            ipEnv.CenterAt(ipCenterPt);
            ipDispTransform.VisibleBounds = ipEnv;
          }
          else if (m_bolZoomOutTool)
          {
            // A click zoom out doubles the size about the same center: X 0..100, Y 0..60 becomes X
            // −50..150, Y −30..90.
            IDisplayTransformation ipDispTransform = ipAV.ScreenDisplay.DisplayTransformation;
            IEnvelope ipEnv = ipDispTransform.VisibleBounds;
            IPoint ipCenterPt = new PointClass();
            ipCenterPt.X = ((ipEnv.XMax - ipEnv.XMin) / 2) + ipEnv.XMin;
            ipCenterPt.Y = ((ipEnv.YMax - ipEnv.YMin) / 2) + ipEnv.YMin;
            ipEnv.Width = ipEnv.Width * 2;
            ipEnv.Height = ipEnv.Height * 2;
            ipEnv.CenterAt(ipCenterPt);
            ipDispTransform.VisibleBounds = ipEnv;
          }
          // After a full redraw the rubber band state is cleared, and the return keeps the tool
          // branch and the AOI branch below exclusive.
          axOVMapControl.ActiveView.Refresh();
          m_ipFeedbackEnv = null;
          m_bolIsMouseDown = false;
          return;
        }// end draw rectangle selection
      }//end selection, zoom in, zoom out
      // Reached on any release that did not return above, so a right or middle release in AOI mode
      // also finishes an AOI gesture when an element is held.
      if (m_bolMoveAOI)
      {
        this.axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeAll;
        // finish moving AOI
        if (m_ipHitElem != null)
        {
          // get current point in  map units
          if (m_ipMvImageFeed != null)
          {
            ITransform2D ipTransform2D = m_ipHitElem as ITransform2D;
            IPoint ipToPoint = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y);

            // move relative to original downclick position
            double dblDX = ipToPoint.X - m_ipPtStart.X;
            double dblDY = ipToPoint.Y - m_ipPtStart.Y;
            ipTransform2D.Move(dblDX, dblDY);

            // cleanup: release class level feedback objects
            m_ipMvImageFeed = null;
            m_ipPtStart = null;
          }
          // else if resize feedback is not NULL, resize rectangle
          else if (m_ipReSzEnvFeed != null)
          {
            // stop tracking
            IEnvelope ipEnv = m_ipReSzEnvFeed.Stop();
            // When Stop returns null the element's geometry is not changed and the resize feedback
            // is kept.
            if (ipEnv != null)
            {
              m_ipHitElem.Geometry = ipEnv;
              // cleanup: release class level feedback objects
              m_ipReSzEnvFeed = null;
              // don't need to remember point since we're using deltas(difference) relative to start of resize event               
            }
          }
          // update/move element in AOVMapControlindow
          IGraphicsContainer ipGraphicsContainer = ipAV as IGraphicsContainer;
          // After the element is updated in the graphics container, its bounds are written into
          // m_ipAOIEnv, which the main map then takes as its visible bounds.
          ipGraphicsContainer.UpdateElement(m_ipHitElem);
          // adjust main window map extent to selected aoi envelope
          m_ipHitElem.QueryBounds((IDisplay)ipAV.ScreenDisplay, m_ipAOIEnv);
          ipAV.PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, null);

          // The document's focus map is the view that follows the rectangle.
          IActiveView ipMapControlActiveView = (IActiveView)((IMxDocument)this.m_ipApp.Document).FocusMap;
          ipMapControlActiveView.ScreenDisplay.DisplayTransformation.VisibleBounds = m_ipAOIEnv;
          ipMapControlActiveView.Refresh();                    
          axOVMapControl.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, null);
          // Cleared so the next hover looks up the element again.
          m_ipHitElem = null;

        }// end conditional hit element 
      }//end move aoi
    }//end mouse up

    /// <summary>
    /// Unless a zoom tool was active at the last down or move, the selection is replaced by the
    /// features at the double-clicked point and the main map zooms to them.
    /// </summary>
    private void axOVMapControl_OnDoubleClick(object sender, IMapControlEvents2_OnDoubleClickEvent e)
    {
      if (!m_bolZoomInTool && !m_bolZoomOutTool)
      {
        axOVMapControl.Map.ClearSelection();
        IActiveView ipAV = axOVMapControl.ActiveView;
        m_ipPoint = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y);
        axOVMapControl.Map.SelectByShape(m_ipPoint, null, false);

        this.ZoomToSelection((IMxDocument)m_ipApp.Document);
      }
    }//end MouseDblClick

    /// <summary>
    /// Runs on every change of the text. It finds the active grid layer and the active grid field
    /// stored in the properties, builds a where clause from the text, selects the first matching
    /// feature in the overview, and zooms the main map to it.
    /// </summary>
    private void txtGridName_TextChanged(object sender, EventArgs e)
    {
      IMxDocument ipMXDoc = (IMxDocument)this.m_ipApp.Document;
      IActiveView av = (IActiveView)ipMXDoc.FocusMap;     
      IDisplayTransformation ipDisplayTransformation = av.ScreenDisplay.DisplayTransformation;     
      ISelection selection = axOVMapControl.Map.FeatureSelection;
      // Returns null unless the properties name an active grid whose feature class is present in
      // the overview map.
      IFeatureLayer flayer = GetActiveGridFeatureLayer();

      if (flayer == null) return;

      IFeatureClass fclass = flayer.FeatureClass;

      IField fld = null;

      // find active grid index field
      if (m_ipPage != null && m_ipPage.m_ipOverviewWindowProperties != null)
      {
        // The field is read only when the set has more than one property, the same guard used by
        // the other readers.
        if (m_ipPage.m_ipOverviewWindowProperties.Count > 1)
        {
          fld = m_ipPage.m_ipOverviewWindowProperties.GetProperty("Active Grid Field") as IField;
        }
      }

      if (fld != null)
      {
        string fldName = fld.Name;
      
      // The field must exist in the grid's feature class and the text must be non-empty; the text
      // is upper-cased before either clause below is built.
      if (fclass.FindField(fldName) != -1 && txtGridName.Text.Length >= 1)
      {
        IQueryFilter queryFilter = new QueryFilterClass();        
        string fldValue = txtGridName.Text.ToUpper();
        double numValue = 0.0;
         bool isNum = double.TryParse(fldValue, NumberStyles.Number, NumberFormatInfo.InvariantInfo, out numValue);
         if (fld.Type == esriFieldType.esriFieldTypeString)
          queryFilter.WhereClause = fldName + " = " + '\'' + fldValue.Replace("'", "''") + '\'';      
        else if (isNum)
        {
         // Other field types need text that parses with invariant rules. When the current
         // culture's decimal separator is not ".", the parsed value is formatted with en-US, so
         // typed "2.50" becomes field = 2.5; otherwise the typed text is used as it is.
         // Non-numeric text leaves the handler without selecting.
         if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.CompareTo(".") != 0) // needs conversion (default is '.')
         {
            CultureInfo cuInfo = new CultureInfo("en-US");
            fldValue = numValue.ToString(cuInfo);
         }
          queryFilter.WhereClause = fldName + " = " + fldValue;
        }
         else
          return;

        // Only the first matching feature is used; with no match the current selection is kept.
        IFeatureCursor fCursor = fclass.Search(queryFilter, false);
        IFeature feature = fCursor.NextFeature();
        if (feature == null) return;

        axOVMapControl.Map.ClearSelection();
        IDataset fldataset = fclass as IDataset;
        fclass.Select(queryFilter, esriSelectionType.esriSelectionTypeIDSet, esriSelectionOption.esriSelectionOptionNormal, fldataset.Workspace);
        // After the selection is replaced with this one feature, ZoomToSelection takes its
        // single-feature path and sets the main map to the feature's extent.
        axOVMapControl.Map.SelectFeature(flayer, feature);
        // zoom to selected shape
        this.ZoomToSelection(ipMXDoc);
        axOVMapControl.Refresh();
      }
      }//endif (Active Grid Field != null)

    }//end gridname text box click

    /// <summary>
    /// Shows the property page modally with a fresh page holding a copy of the current properties.
    /// If the user does not cancel, it rebuilds the overview, redraws the rectangle and, when "Add
    /// Grid to Map" is checked, adds a copy of the active grid layer to the main map.
    /// </summary>
    private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // get properties page
      PropertyPageDialog pageDialog = new PropertyPageDialog();
      IPropertySet ipPropertySet = null;

      if (m_ipPage == null)
      {
        m_ipPage = new RevOverviewWindowPropertyPage();
        m_ipPage.m_ipOverviewWindowProperties = new PropertySetClass();
      }
      else
      {
        if (m_ipPage.m_ipOverviewWindowProperties != null)
        {
          object oNames;
          object oValues;
          m_ipPage.m_ipOverviewWindowProperties.GetAllProperties(out oNames, out oValues);
          ipPropertySet = new PropertySetClass();
          ipPropertySet.SetProperties(oNames, oValues);
        }
        else
        {
          ipPropertySet = new PropertySetClass();
        }

        m_ipPage = new RevOverviewWindowPropertyPage();
        m_ipPage.m_ipOverviewWindowProperties = ipPropertySet;

      }
      // pass properties and application to the page
      ISet ipPropOVSet = new SetClass();
      ipPropOVSet.Add(m_ipPage.m_ipOverviewWindowProperties);
      ipPropOVSet.Add(m_ipApp);
      // The page receives the property set and then the application, in the order they were added
      // to the set.
      m_ipPage.SetObjects(ipPropOVSet);

      pageDialog.PropertyPage = m_ipPage;
      // Blocks until the dialog closes, parented to the map control's window.
      pageDialog.DoModal(axOVMapControl.hWnd);

      if (!pageDialog.WasCanceled)
      {
        // initialize overview window
        this.RefreshMapControl(m_ipPage.m_ipOverviewWindowProperties);

        // add a red rectangle denoting the current extent
        IExtension ipExtEditor = m_ipApp.FindExtensionByName("ESRI Object Editor");
        IMxDocument ipMX = (IMxDocument)m_ipApp.Document;
        // RefreshAOI reads the editor's edit state, so the editor extension is looked up by name
        // first.
        this.RefreshAOI(ipMX.FocusMap as IActiveView, ipExtEditor as IEditor);

        if (m_ipPage.m_ipOverviewWindowProperties.Count > 1)
        {
          // The cast needs the property to hold a boxed CheckState.
          CheckState onOffState = (CheckState)m_ipPage.m_ipOverviewWindowProperties.GetProperty("Add Grid to Map");
          if (onOffState == CheckState.Checked)
          {
            IFeatureLayer flayer = GetActiveGridFeatureLayer();
            if (flayer != null)
            {
              ILayer activeGridamndReferenceLayer = CreateReferenceLayer(flayer);
              ILayerEffects ilayereff = activeGridamndReferenceLayer as ILayerEffects;
              // The copy is added half transparent to the main map's focus map.
              ilayereff.Transparency = (short)50;
              ipMX.FocusMap.AddLayer(activeGridamndReferenceLayer);
            }
            // Reset to Unchecked so the layer is added once per confirmation of the dialog, not on
            // every later acceptance.
            m_ipPage.m_ipOverviewWindowProperties.SetProperty("Add Grid to Map", CheckState.Unchecked);
          }
        }
      }//end if the page was canceled
      this.axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;
    }//end properties top menu strip click

    /// <summary>
    /// This handler and the other tool handlers each check one of the four tool items and clear the
    /// rest, so at most one tool is active at a time.
    /// </summary>
    private void modifyAOIToolStripMenuItem_Click(object sender, EventArgs e)
    {
      zoomInToolToolStripMenuItem.Checked = false;
      zoomOutToolToolStripMenuItem.Checked = false;
      modifyAOIToolStripMenuItem.Checked = true;
      SelectToolStripMenuItem.Checked = false;
      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeAll;
    }//end move aoi top strip menu click

    /// <summary>
    /// Uses the main document's full extent, not the overview map's own, as the overview's visible
    /// bounds.
    /// </summary>
    private void overviewFullExtentMenuItem_Click(object sender, EventArgs e)
    {
      IMxDocument ipMXDoc = (IMxDocument)m_ipApp.Document;
      IActiveView ipMapControlActiveView = (IActiveView)axOVMapControl.Map;
      IDisplayTransformation ipDisplayTransformation = ipMapControlActiveView.ScreenDisplay.DisplayTransformation;

      // set reference(overview) to mainmap's full extent
      IEnvelope ipEnvelope = ipMXDoc.ActiveView.FullExtent;
      ipDisplayTransformation.VisibleBounds = ipEnvelope;
      ipMapControlActiveView.Refresh();
      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;

    }//end overview window full extent click

    private void zoomInToolToolStripMenuItem_Click(object sender, EventArgs e)
    {
      zoomInToolToolStripMenuItem.Checked = true;
      zoomOutToolToolStripMenuItem.Checked = false;
      modifyAOIToolStripMenuItem.Checked = false;
      SelectToolStripMenuItem.Checked = false;
      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerPageZoomIn;
    }//end zoom in tool click

    private void zoomOutToolToolStripMenuItem_Click(object sender, EventArgs e)
    {
      zoomInToolToolStripMenuItem.Checked = false;
      zoomOutToolToolStripMenuItem.Checked = true;
      modifyAOIToolStripMenuItem.Checked = false;
      SelectToolStripMenuItem.Checked = false;
      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerPageZoomOut;
    }//end zoom out tool click

    /// <summary>
    /// Zooms the overview to the active grid stored in the properties: to its area of interest when
    /// the stored object is also a layer, otherwise to its dataset extent.
    /// </summary>
    private void zoomToActiveGridExtentToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // set default to pointer
      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;
      
      // get grid name and zoom to it
      if (m_ipPage != null && m_ipPage.m_ipOverviewWindowProperties != null)
      {
        if (m_ipPage.m_ipOverviewWindowProperties.Count > 1) 
        {
          IDataset ipActiveGridDataset = m_ipPage.m_ipOverviewWindowProperties.GetProperty("Active Grid") as IDataset;
          IActiveView ipMapControlActiveView = (IActiveView)axOVMapControl.Map;
          if (ipActiveGridDataset != null)
          {
            ILayer ipLayer = ipActiveGridDataset as ILayer;
            if (ipLayer != null)
              ipMapControlActiveView.Extent = ipLayer.AreaOfInterest;
            //could be a mosaic catalog featureclass dataset or standalone/file raster (non-catalog)
            else 
            {
              IGeoDataset ipGeodataset = ipActiveGridDataset as IGeoDataset;
              // If the stored object has no IGeoDataset either, the cast yields null.
              ipMapControlActiveView.Extent = ipGeodataset.Extent;
            }
            ipMapControlActiveView.Refresh();
          }
        }
      }

    }//end zoom to active tile extent click

    /// <summary>
    /// Flips the label check, stores it as "Label Grid" (creating the page or set if needed), and
    /// rebuilds the overview. The selected features are gathered before the rebuild and selected
    /// again afterwards on the new active grid layer.
    /// </summary>
    private void labelGridsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (labelGridsToolStripMenuItem.CheckState == CheckState.Checked)
        labelGridsToolStripMenuItem.CheckState = CheckState.Unchecked;
      else
        labelGridsToolStripMenuItem.CheckState = CheckState.Checked;

      IPropertySet ipPropertySet = null;
      if (m_ipPage != null)
      {
        if (m_ipPage.m_ipOverviewWindowProperties != null)
        {
          // add label grid properties
          m_ipPage.m_ipOverviewWindowProperties.SetProperty("Label Grid", labelGridsToolStripMenuItem.CheckState);
        }
        else
        {
          ipPropertySet = new PropertySetClass();
          m_ipPage.m_ipOverviewWindowProperties = ipPropertySet;

          // add label grid properties
          m_ipPage.m_ipOverviewWindowProperties.SetProperty("Label Grid", labelGridsToolStripMenuItem.CheckState);
        }
      }
      else
      {
        m_ipPage = new RevOverviewWindowPropertyPage();
        ipPropertySet = new PropertySetClass();
        m_ipPage.m_ipOverviewWindowProperties = ipPropertySet;

        // add label grid properties
        m_ipPage.m_ipOverviewWindowProperties.SetProperty("Label Grid", labelGridsToolStripMenuItem.CheckState);
      }

      List<IFeature> list = null;
      // An empty selection leaves the list null, so nothing is reselected after the rebuild.
      if(0 < axOVMapControl.Map.SelectionCount)
      {
        list = new List<IFeature>(axOVMapControl.Map.SelectionCount);
        IEnumFeature enumFeature = (IEnumFeature)axOVMapControl.Map.FeatureSelection;                
        if(enumFeature != null)
        {
          enumFeature.Reset();
          IFeature ipFeature = enumFeature.Next();
          while(ipFeature != null)
          {
            list.Add(ipFeature);
            ipFeature = null;
            ipFeature = enumFeature.Next();
          }
        }
      }

      // refresh map control
      this.RefreshMapControl(m_ipPage.m_ipOverviewWindowProperties);

      if (list != null)
      {
        ILayer ipGridFLayer = GetActiveGridFeatureLayer();
        if (ipGridFLayer != null)
        {
          for (int i = 0; i < list.Count; ++i)
          {
            // Each saved feature is selected on the rebuilt active grid layer; when the grid layer
            // is not found, the saved features are not reselected.
            axOVMapControl.Map.SelectFeature(ipGridFLayer, list[i]);
          }
        }
      }
    }//end on label custom menu strip click

    #endregion

    /// <summary>
    /// Select mode: a click selects at the point and a drag selects by box.
    /// </summary>
    private void SelectToolStripMenuItem_Click(object sender, EventArgs e)
    {
      zoomInToolToolStripMenuItem.Checked = false;
      zoomOutToolToolStripMenuItem.Checked = false;
      modifyAOIToolStripMenuItem.Checked = false;
      SelectToolStripMenuItem.Checked = true;
      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;
    }

    /// <summary>
    /// When the properties hold more than one entry, the label item's check is synced to the stored
    /// "Label Grid" value each time the menu opens.
    /// </summary>
    private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
    {
      if (m_ipPage != null && m_ipPage.m_ipOverviewWindowProperties != null)
      {
        if (m_ipPage.m_ipOverviewWindowProperties.Count > 1) 
        {
          CheckState onOffState = (CheckState)m_ipPage.m_ipOverviewWindowProperties.GetProperty("Label Grid");
          if (onOffState == CheckState.Checked)
            this.labelGridsToolStripMenuItem.CheckState = CheckState.Checked;
          else
            this.labelGridsToolStripMenuItem.CheckState = CheckState.Unchecked;
        }
      }
    }

    // axOVMapControl.Map refresh
    /// <summary>
    /// Update OV map control using set of OV properties (what layers to add, what grid name to zoom to etc.)
    /// </summary>
    /// <param name="ipOVPropertySet">The overview window properties.</param> 
    private void RefreshMapControl (IPropertySet ipOVPropertySet)
    {
      // The steps run in order. The current selection is saved, the first graphic in the view is
      // locked, the extent is saved, and the layers are cleared. Checked layers and the active
      // grid are then added, with the selection reapplied and labels set if asked. Without checked
      // layers a focus-map layer is used instead. Finally the extent is restored and the graphic
      // unlocked.
      IActiveView ipOVActiveView = (IActiveView)axOVMapControl.Map;
      IEnvelope ipOVEnvelope = null;
      
      // save selected features in ReviewerMap
      // capture mouseover/hilighted grid (the box with red border) 
      ISelection ipSelectedFeatures = axOVMapControl.Map.FeatureSelection;
      IEnumFeature ipEnumFeature = ipSelectedFeatures as IEnumFeature;

      IFeature ipSelFeat;
      ISet ipSelectedFeatSet = new SetClass();
      // Every selected feature is collected before ClearLayers, so the selection can be rebuilt by
      // shape on the new layers.
      ipEnumFeature.Reset();
      ipSelFeat = ipEnumFeature.Next();
      while (ipSelFeat != null)
      {
        ipSelectedFeatSet.Add(ipSelFeat);
        ipSelFeat = ipEnumFeature.Next();
      }


      if (axOVMapControl.LayerCount > 0)
      {
        // The extent is saved only when layers exist, and restored after the rebuild so the view
        // does not jump.
        ipOVEnvelope = ipOVActiveView.Extent;

        IGraphicsContainer ipOVGraphicsContainer = (IGraphicsContainer)ipOVActiveView;
        IEnumElement ipEnumElement = ipOVGraphicsContainer.LocateElementsByEnvelope(ipOVEnvelope);
        if (ipEnumElement != null)
        {
          // The AOI rectangle is locked while the layers are rebuilt. m_ipHitElem is reused here,
          // so any AOI drag in progress loses its element. Next() may return null if no element
          // lies in the extent, and nothing is locked then.
          m_ipHitElem = ipEnumElement.Next();
          if (m_ipHitElem != null)
            m_ipHitElem.Locked = true;
        }
      }//end if we have layers

      axOVMapControl.ClearLayers();

      // Set only when a "Checked Layers" array is found, even if it is empty, which then also
      // skips the focus-map fallback.
      bool bCheckedLayers = false;
      // add 'Held' set of Layers' layers - there may be multiple layers to add
      if (ipOVPropertySet.Count > 0)
      {
        // add (possible multiple reference layers)
        try
        {
          IArray ipLayerArray = new ArrayClass();
          // A missing property or any failure while adding layers is caught below; layers after a
          // failing element are not added.
          ipLayerArray = ipOVPropertySet.GetProperty("Checked Layers") as IArray;

          if (ipLayerArray != null)
          {
            bCheckedLayers = true;
            // Runs from the last element down. Each layer is added on top, so element 0 ends up
            // topmost, keeping the array's order.
            for (int i = (ipLayerArray.Count - 1); i >= 0; --i)
            {
              IFeatureLayer ipFLayer = ipLayerArray.get_Element(i) as IFeatureLayer;
              IRasterLayer ipRasterLayer = ipLayerArray.get_Element(i) as IRasterLayer;
              // Each element is cast both ways; a feature layer is preferred, and elements of
              // neither type are skipped.
              if (ipFLayer != null)
              {
                ILayer ipClonedRefLayer = CreateReferenceLayer(ipFLayer);
                axOVMapControl.AddLayer(ipClonedRefLayer);
              }
              else if (ipRasterLayer != null)
              {
                ILayer ipClonedRefLayer = CreateReferenceLayer(ipRasterLayer);
                axOVMapControl.AddLayer(ipClonedRefLayer);
              }
            }
          }//end if iterate thru ipLayerArray
        }
        catch (Exception)
        {
        }

        // zoom to extent of active grid using name stored in property set
        try
        {
          // The active grid has its own try, so a failure here keeps the checked layers already
          // added but skips the grid and its labels.
          IDataset ipActiveGridDataset = ipOVPropertySet.GetProperty("Active Grid") as IDataset;
          if (ipActiveGridDataset != null)
          {
            // The stored object is used directly when it is also a layer. Its copy must be a
            // feature layer for the following lines to run; otherwise the exception is caught
            // below and no grid is added.
            ILayer ipActiveGridLayer = ipActiveGridDataset as ILayer;//found in mapframe
            ILayer ipActiveGridOrReferenceLayer=null;
            if (ipActiveGridLayer != null)
            {
              ipActiveGridOrReferenceLayer = CreateReferenceLayer(ipActiveGridLayer);
              IFeatureLayer flayer = ipActiveGridOrReferenceLayer as IFeatureLayer;
              // Visible and selectable again, since CreateReferenceLayer makes copies
              // non-selectable and the grid is the layer that selections target.
              flayer.Visible = true;
              flayer.Selectable = true;
              this.SymbolizeActiveGridLayer(flayer);
              axOVMapControl.AddLayer(ipActiveGridOrReferenceLayer);

              // Each saved feature's shape selects features lying within it, added to the
              // selection, so previously selected cells are selected again on the new grid layer.
              ipSelectedFeatSet.Reset();
              ipSelFeat = ipSelectedFeatSet.Next() as IFeature;
              ISelectionEnvironment pSelEnv = new SelectionEnvironmentClass();
              pSelEnv.AreaSelectionMethod = esriSpatialRelEnum.esriSpatialRelWithin;
              pSelEnv.CombinationMethod = esriSelectionResultEnum.esriSelectionResultAdd;
              while (ipSelFeat != null)
              {
                // add shape to ReviewerMap selection
                axOVMapControl.Map.SelectByShape(ipSelFeat.ShapeCopy, pSelEnv, false);
                ipSelFeat = ipSelectedFeatSet.Next() as IFeature;
              }
              pSelEnv.AreaSelectionMethod = esriSpatialRelEnum.esriSpatialRelIntersects;
            }//end if ipGridlayer is not null
            else
            {
              //must be raster standalone dataset; create featurelayer from it
              IFeatureLayer ipNewFLayer = new FeatureLayerClass();
              // Otherwise the dataset itself is treated as a feature class and given a new layer
              // with the dataset's name.
              ipNewFLayer.Name = ipActiveGridDataset.Name;
              ipNewFLayer.FeatureClass = ipActiveGridDataset as IFeatureClass;
              ipNewFLayer.Visible = true;
              ipNewFLayer.Selectable = true;
              this.SymbolizeActiveGridLayer(ipNewFLayer);              
              ipActiveGridOrReferenceLayer = ipNewFLayer as ILayer;
              axOVMapControl.AddLayer(ipActiveGridOrReferenceLayer);

              ipSelectedFeatSet.Reset();
              ipSelFeat = ipSelectedFeatSet.Next() as IFeature;
              ISelectionEnvironment pSelEnv = new SelectionEnvironmentClass();
              pSelEnv.AreaSelectionMethod = esriSpatialRelEnum.esriSpatialRelWithin;
              pSelEnv.CombinationMethod = esriSelectionResultEnum.esriSelectionResultAdd;
              while (ipSelFeat != null)
              {
                // add shape to ReviewerMap selection
                axOVMapControl.Map.SelectByShape(ipSelFeat.ShapeCopy, pSelEnv, false);
                ipSelFeat = ipSelectedFeatSet.Next() as IFeature;
              }
              pSelEnv.AreaSelectionMethod = esriSpatialRelEnum.esriSpatialRelIntersects;
            }
            // Labels only when "Label Grid" is checked and an active grid field is stored; a
            // missing "Label Grid" entry throws and is caught, leaving the grid unlabeled.
            try //label active grid layer if in prop set
            {
              CheckState onOffState = (CheckState)ipOVPropertySet.GetProperty("Label Grid");
              if (onOffState == CheckState.Checked)
              {
                IField ipActiveGridIndexField = ipOVPropertySet.GetProperty("Active Grid Field") as IField;
                if (ipActiveGridIndexField != null && ipActiveGridOrReferenceLayer != null)
                {
                  IAnnotateLayerPropertiesCollection annoPropsCollection = new AnnotateLayerPropertiesCollectionClass();
                  IAnnotateLayerProperties annoProps = new LabelEngineLayerPropertiesClass();
                  annoProps.FeatureLayer = ipActiveGridOrReferenceLayer as IFeatureLayer;
                  annoProps.DisplayAnnotation = true;
                  
                  ILabelEngineLayerProperties ipLabelEngineLProps = annoProps as ILabelEngineLayerProperties;
                  // The label expression is the field name in brackets, for example [NAME] for a
                  // field called NAME.
                  ipLabelEngineLProps.Expression = "[" + ipActiveGridIndexField.Name + "]";
                  
                  annoPropsCollection.Add(annoProps);
                  IGeoFeatureLayer ipGeoFLayer = ipActiveGridOrReferenceLayer as IGeoFeatureLayer;
                  ipGeoFLayer.AnnotationProperties = annoPropsCollection;
                  ipGeoFLayer.DisplayAnnotation = true;
                }
              }
            }
            catch (Exception)
            {
            }
          }
        }
        catch (Exception)
        {
        }

      }//end if we have property set
      // Fallback when no checked layers were stored. Returning early for a null application also
      // skips the extent restore and unlock at the end.
      if (!bCheckedLayers)
      {
        ILayer ipLayer = null;
        IMxDocument ipMxDoc = null;
        if (m_ipApp == null)
          return;
        ipMxDoc = (IMxDocument)(m_ipApp.Document);
        // search from the bottom of the focus map for a feature layer that has features
        for (int i = (ipMxDoc.FocusMap.LayerCount - 1); i >= 0; --i) 
        {
          ILayer bLayer = ipMxDoc.FocusMap.get_Layer(i);
          IGroupLayer bGroupLayer = bLayer as IGroupLayer;
          IFeatureLayer bFLayer = bLayer as IFeatureLayer;
          if (bGroupLayer != null)
          {
            ICompositeLayer childItems = bLayer as ICompositeLayer;
            int childItemsCount = childItems.Count;
            // The child loop runs down to index 0, so every child of a group layer is
            // considered. The break only leaves the child loop, so the outer loop goes on to
            // higher layers and may overwrite the choice.
            for (int bChildIdx = (childItemsCount - 1); bChildIdx >= 0; --bChildIdx)
            {
              bFLayer = childItems.get_Layer(bChildIdx) as IFeatureLayer;
              if (bFLayer != null)
              {
                IFeatureClass bFClass = bFLayer.FeatureClass;
                // Counts all features, since no filter is passed; an empty class is passed over.
                if (bFClass != null && bFClass.FeatureCount(null) != 0)
                {
                  ipLayer = bFLayer;
                  break;
                }
              }
            }
          }
          else if (bFLayer != null)
          {
            IFeatureClass bFClass = bFLayer.FeatureClass;
            if (bFClass != null && bFClass.FeatureCount(null) != 0)
            {
              ipLayer = bFLayer;
              break;
            }
          }
        }
        if (ipLayer != null)
        {
          // The chosen layer is added as a copy made by CreateReferenceLayer.
          ILayer ipClonedRefLayer = CreateReferenceLayer(ipLayer);
          axOVMapControl.AddLayer(ipClonedRefLayer);
        }
      
      }//end if !bCheckedLayers
      
      // restore envelope
      if (ipOVEnvelope != null)
        ipOVActiveView.Extent = ipOVEnvelope;
      // The element locked at the start is unlocked once the layers are back.
      if (m_ipHitElem != null)
        m_ipHitElem.Locked = false;
    }

    //
    // Update converged OV AOI envelope using envelope from (2) - current Map Window
    // 
    private void RefreshAOI(IActiveView ipActiveView, IEditor ipEditor)
    {
      // Replaces all overview graphics with one rectangle at the main view's visible bounds,
      // matches the main view's rotation, and redraws graphics and selection, plus the geography
      // while an edit session is active.
      IGraphicsContainer ipGraphicsContainer = (IGraphicsContainer)axOVMapControl.Map;

      // remove the existing AOI
      ipGraphicsContainer.DeleteAllElements();

      // get map window environment as an AOI envelope
      IDisplayTransformation ipDisplayTransform = ipActiveView.ScreenDisplay.DisplayTransformation;
      IEnvelope ipEnv = ipDisplayTransform.VisibleBounds;
      // Kept for mouse up, which overwrites it with the rectangle's bounds after a move or resize.
      m_ipAOIEnv = ipEnv;
      ESRI.PLTS.Framework.COM.IPLTSUtils ipPLTSUtils = new ESRI.PLTS.Framework.COM.PLTSUtilsClass();
      // set the new aoi
      ipPLTSUtils.Envelope_GetPolygon(ipEnv);

      // add a square element of the AOI to the reference(overview) window
      IElement ipRectElem = new RectangleElementClass();
      ISimpleLineSymbol ipSimpleLineSym = new SimpleLineSymbolClass();
      ipSimpleLineSym.Style = esriSimpleLineStyle.esriSLSSolid;
      ipSimpleLineSym.Width = 0.2;
      IFillShapeElement ipFillElem = ipRectElem as IFillShapeElement;
      ipFillElem.Symbol = (IFillSymbol)ipPLTSUtils.Symbol_BuildFillSymbol(ipSimpleLineSym, esriSimpleFillStyle.esriSFSForwardDiagonal, 100, 0, 0);
      ipRectElem.Geometry = ipEnv as IGeometry;
      // Added at z-order 0; since all elements were deleted first, this rectangle is the only
      // graphic that GetHitElement and RefreshMapControl can find.
      ipGraphicsContainer.AddElement(ipFillElem as IElement, 0);

      //Rotate mapcontrol per mapwindow 
      IActiveView ipMapControlActiveView = (IActiveView)axOVMapControl.Map;
      IDisplayTransformation mapControlDispTranform = ipMapControlActiveView.ScreenDisplay.DisplayTransformation;
      // A full refresh happens only when the rotation differs; otherwise the partial refreshes
      // below are enough.
      if (mapControlDispTranform.Rotation != ipDisplayTransform.Rotation)
      {
        mapControlDispTranform.Rotation = ipDisplayTransform.Rotation;
        ipMapControlActiveView.Refresh();
      }
      // refresh overview window
      ipMapControlActiveView.PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, null);
      ipMapControlActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null);
            
      // The editor comes from a lookup by name, and its state decides whether the geography phase
      // is also redrawn.
      if (ipEditor.EditState == esriEditState.esriStateEditing)
        ipMapControlActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, null, null);
    }

    /// <summary>
    /// Create a reference copy of a layer for the overview map.
    /// </summary>
    /// <param name="ipOriginalLayer">The layer to copy.</param>
    /// <returns>The reference layer, or null if the layer type is not supported.</returns> 
    private ILayer CreateReferenceLayer(ILayer ipOriginalLayer)
    {
      // Builds the layer shown in the overview. Geo feature layers become a new feature layer on
      // the same feature class with the same definition query and renderer, no annotation, and no
      // selection. Graphics layers get the same without the renderer. Group and raster layers are
      // returned as the same object, and any other type yields null.
      IFeatureLayerDefinition2 ipFLayerDef = null;
      IFeatureLayer ipNewFLayer = null;
      IFeatureLayerDefinition2 ipOldFLayerDef = null;
      IFeatureLayer ipFLayer = null;

      ILayer ipClonedLayer = null;
      IGeoFeatureLayer ipGeoFLayer = ipOriginalLayer as IGeoFeatureLayer;
      IFDOGraphicsLayer ipFDOGLayer = ipOriginalLayer as IFDOGraphicsLayer;//pgdb
      IGroupLayer ipGroupLayer = ipOriginalLayer as IGroupLayer;
      IRasterLayer ipRasterLayer = ipOriginalLayer as IRasterLayer;//raster 

      if (ipGeoFLayer != null)
      {
        ipClonedLayer = new FeatureLayerClass();
        ipClonedLayer.Name = ipOriginalLayer.Name;
        ipFLayer = ipOriginalLayer as IFeatureLayer;
        ipNewFLayer = ipClonedLayer as IFeatureLayer;
        ipNewFLayer.FeatureClass = ipFLayer.FeatureClass;

        ipNewFLayer.Visible = true;
        // Not selectable, so overview selections pick only from layers made selectable afterwards,
        // as the active grid is.
        ipNewFLayer.Selectable = false;

        ipOldFLayerDef = ipOriginalLayer as IFeatureLayerDefinition2;
        ipFLayerDef = ipClonedLayer as IFeatureLayerDefinition2;
        ipFLayerDef.DefinitionExpression = ipOldFLayerDef.DefinitionExpression;

        IGeoFeatureLayer ipOldGeoFLayer = null;
        IGeoFeatureLayer ipNewGeoFLayer = null;
        ipOldGeoFLayer = ipOriginalLayer as IGeoFeatureLayer;
        ipNewGeoFLayer = ipClonedLayer as IGeoFeatureLayer;
        ipNewGeoFLayer.Renderer = ipOldGeoFLayer.Renderer;
        // Annotation is turned off on the copy, so the only labels in the overview are those
        // RefreshMapControl sets on the active grid.
        ipNewGeoFLayer.DisplayAnnotation = false;
      }
      else if (ipFDOGLayer != null)//pgdb graphics
      {
        ipClonedLayer = new FDOGraphicsLayerClass();
        ipClonedLayer.Name = ipOriginalLayer.Name;
        ipFLayer = ipOriginalLayer as IFeatureLayer;
        ipNewFLayer = ipClonedLayer as IFeatureLayer;
        ipNewFLayer.FeatureClass = ipFLayer.FeatureClass;

        ipNewFLayer.Visible = true;
        ipNewFLayer.Selectable = false;

        ipOldFLayerDef = ipOriginalLayer as IFeatureLayerDefinition2;
        ipFLayerDef = ipClonedLayer as IFeatureLayerDefinition2;
        ipFLayerDef.DefinitionExpression = ipOldFLayerDef.DefinitionExpression;
      }
      else if (ipGroupLayer != null)
      {
        ipClonedLayer = ipOriginalLayer;
      }
      else if (ipRasterLayer != null)
      {
        ipClonedLayer = ipOriginalLayer;
      }

      return ipClonedLayer;
    }

    /// <summary>
    /// Get the first graphic element near a point.
    /// </summary>
    /// <param name="ipInPoint">The point in map units.</param>
    /// <param name="ipAV">The view holding the graphics.</param>
    /// <returns>The hit element, or null.</returns> 
    private IElement GetHitElement (IPoint ipInPoint, IActiveView ipAV)
    {
      // Only the first element the container returns is used. Example: an overview extent 2000
      // units wide gives a search radius of 10 units.
      IGraphicsContainer ipCont = ipAV as IGraphicsContainer;
      // search within 1/200 of the view width of input point
      double dapprox_tol = ipAV.Extent.Width / 200.0;
      IEnumElement ipEnumElement = ipCont.LocateElements(ipInPoint, dapprox_tol);
      if (ipEnumElement != null)
      {
        // get first hit element
        return ipEnumElement.Next();
      }
      return null;
    }

    /// <summary>
    /// Sets a unique value renderer on the RevSym field, but only when the feature class has that
    /// field, and always makes the layer half transparent. The fill comes from a stored property
    /// blob when one exists, otherwise from a built solid fill with an outline.
    /// </summary>
    private void SymbolizeActiveGridLayer(IFeatureLayer ipFLayer)
    {
      IFeatureClass fclass = ipFLayer.FeatureClass;

      IPropertyManager ipPM = new PropertyManagerClass();
      ISymbol outsideSym = null;
      if (ipPM.DoesPropertyExist("PROPERTIES", "REVIEWER OVERWINDOW POLYGON SYMBOL"))
        outsideSym = ipPM.GetBlobProperty("PROPERTIES", "REVIEWER OVERWINDOW POLYGON SYMBOL") as ISymbol;

      if (outsideSym == null)
      {
        ESRI.PLTS.Framework.COM.IPLTSUtils pPLTSUtils = new ESRI.PLTS.Framework.COM.PLTSUtilsClass();

        ISimpleLineSymbol pLineSymOutside = new SimpleLineSymbolClass();
        pLineSymOutside.Color = pPLTSUtils.Color_BuildRGB(0, 0, 0);
        pLineSymOutside.Width = 2;
        pLineSymOutside.Style = esriSimpleLineStyle.esriSLSSolid;

        ISimpleFillSymbol pFillSymOutside = new SimpleFillSymbolClass();
        pFillSymOutside.Color = pPLTSUtils.Color_BuildRGB(100, 100, 100);
        pFillSymOutside.Outline = pLineSymOutside;
        pFillSymOutside.Style = esriSimpleFillStyle.esriSFSSolid;

        outsideSym = pFillSymOutside as ISymbol;
      }

      // define unique symbols
      IUniqueValueRenderer pUniqueValRend = new UniqueValueRendererClass();
      pUniqueValRend.FieldCount = 1;
      pUniqueValRend.set_Field(0, "RevSym");
      // With no default symbol, features whose RevSym is neither "4" nor "16" are not drawn.
      pUniqueValRend.DefaultSymbol = null;
      pUniqueValRend.UseDefaultSymbol = false;
      ISimpleFillSymbol ipFillNo = new SimpleFillSymbolClass();
      ipFillNo.Style = esriSimpleFillStyle.esriSFSHollow;
      ipFillNo.Outline = ((IFillSymbol)outsideSym).Outline;
      // Value "4" gets a hollow fill that keeps the outline of the chosen symbol, and value "16"
      // gets the full symbol.
      pUniqueValRend.AddValue("4", "RevSym", (ISymbol)ipFillNo);
      pUniqueValRend.set_Label("4", "");
      pUniqueValRend.set_Symbol("4", (ISymbol)ipFillNo);
      pUniqueValRend.AddValue("16", "RevSym", outsideSym);
      pUniqueValRend.set_Label("16", "");
      pUniqueValRend.set_Symbol("16", outsideSym);

      // if RevSym exists as a column in the surface dataset (grid/mosaic/tiles) apply it
      IGeoFeatureLayer pGeoFeatureLayer = ipFLayer as IGeoFeatureLayer;
      // Without the field the layer keeps its existing renderer.
      if (fclass.FindField("RevSym") != -1)
        pGeoFeatureLayer.Renderer = (IFeatureRenderer)pUniqueValRend;
      
      // transparency
      ILayerEffects ipLayerEffects = pGeoFeatureLayer as ILayerEffects;
      ipLayerEffects.Transparency = 50;

    }

    /// <summary>
    /// Zoom the main map to the features selected in the overview map.
    /// </summary>
    /// <param name="ipMxDocument">The map document.</param> 
    public void ZoomToSelection(IMxDocument ipMxDocument)
    {
      // Sets the main map to the bounds of the overview selection. One feature uses its extent.
      // Several features are gathered into a geometry bag, whose envelope is used, so cells
      // spanning X 0..10 and 10..20 give X 0..20. With nothing selected the main map is left as it
      // is.
      IActiveView ipAV = (IActiveView)ipMxDocument.FocusMap;
      IDisplayTransformation ipDisplayTransformation = ipAV.ScreenDisplay.DisplayTransformation;
      IEnumFeature enumFeature = (IEnumFeature)axOVMapControl.Map.FeatureSelection;

      if (axOVMapControl.Map.SelectionCount == 1)
      {
        enumFeature.Reset();
        IFeature fFeature = enumFeature.Next();
        IEnvelope ipEnv = fFeature.Extent;
        ipDisplayTransformation.VisibleBounds = ipEnv;
        ipAV.Refresh();
      }
      else if (axOVMapControl.Map.SelectionCount > 1)
      {
        enumFeature.Reset();
        IFeature fFeature = enumFeature.Next();
        IGeometryCollection ipGeomColl = new GeometryBagClass();

        object missingType = Type.Missing;
        do
        {
          // Type.Missing for both optional position arguments appends each shape at the end of the
          // bag.
          missingType = Type.Missing;
          ipGeomColl.AddGeometry(fFeature.ShapeCopy, ref missingType, ref missingType);
          fFeature = enumFeature.Next();
        } while (fFeature != null);

        IGeometry ipGeom = ipGeomColl as IGeometry;
        IEnvelope ipEnv = ipGeom.Envelope;
        ipDisplayTransformation.VisibleBounds = ipEnv;
        ipAV.Refresh();
      }
    }

    /// <summary>
    /// Return the active grid feature layer of the overview map
    /// </summary>
    /// <returns>The active grid layer, or null.</returns>
    public IFeatureLayer GetActiveGridFeatureLayer()
    {
      // Returns the first overview layer, in layer order, whose feature class has the same browse
      // name and workspace path as the stored "Active Grid"; it returns null when the page, its
      // properties or a match is missing.
      if (m_ipPage != null)
      {
        if (m_ipPage.m_ipOverviewWindowProperties != null)
        {
          if (m_ipPage.m_ipOverviewWindowProperties.Count > 1)
          {
            IDataset ipActiveGridDataset = m_ipPage.m_ipOverviewWindowProperties.GetProperty("Active Grid") as IDataset;
            if (ipActiveGridDataset == null)
            {
              return null;
            }
            for (int i = 0; i < axOVMapControl.Map.LayerCount; i++)
            {
              IFeatureLayer ipFLayer = axOVMapControl.Map.get_Layer(i) as IFeatureLayer;
              if (ipFLayer != null)
              {
                IDataset ipTestDataset = ipFLayer.FeatureClass as IDataset;
                if (ipActiveGridDataset.BrowseName == ipTestDataset.BrowseName && ipActiveGridDataset.Workspace.PathName == ipTestDataset.Workspace.PathName)
                  return ipFLayer;
              }
            }
          }
          else
          {
            return null;
          }
        }
        else
        {
          return null;
        }
      }
      else
      {
        return null;
      }
      return null;
    }

    /// <summary>
    /// Entry point for change notifications from the host. The flag drops notifications raised
    /// while an update runs, and the finally block clears it even if an update throws.
    /// </summary>
    public void UpdateToReflectMap(revOVEventType eType)
    {
      if (this.mbIgnoreEvent)
        return;
      this.mbIgnoreEvent = true;
      try
      {
        switch (eType)
        {
          // Full reset: copies the main spatial reference, empties the properties so the rebuild
          // uses the focus-map fallback, redraws the rectangle, and zooms the overview to the main
          // full extent. m_ipPage must already exist, which Initialize ensures.
          case revOVEventType.revOVETCompleteReset:
            // spatial reference is copied from ReviewerMap
            IMxDocument ipMXDoc = this.m_ipApp.Document as IMxDocument;
            if (ipMXDoc != null && ipMXDoc.ActiveView != null && ipMXDoc.ActiveView.FocusMap != null && ipMXDoc.ActiveView.FocusMap.SpatialReference != null)
            {
              axOVMapControl.Map.SpatialReference = ipMXDoc.ActiveView.FocusMap.SpatialReference;
            }
            // first time for initializing AddIn - initialize Properties and call refresh w/these Properties
            m_ipPage.m_ipOverviewWindowProperties = new PropertySetClass();
            this.RefreshMapControl(m_ipPage.m_ipOverviewWindowProperties);

            // add a red rectangle denoting the current extent
            IExtension ipExtEditor = m_ipApp.FindExtensionByName("ESRI Object Editor");
            this.RefreshAOI(ipMXDoc.ActiveView, ipExtEditor as IEditor);

            // force AO overview to current map
            axOVMapControl.ActiveView.Refresh();

            // set extent to entire map (we want to see the entire extent again)
            this.overviewFullExtentMenuItem_Click(null, null);


            break;
          // Same rebuild and rectangle as the full reset, without copying the spatial reference or
          // changing the overview extent.
          case revOVEventType.revOVETFocusMapChanged://among other things new workspace

            IMxDocument ipMXDoc2 = this.m_ipApp.Document as IMxDocument;

            // first time for initializing AddIn - initialize Properties and call refresh w/these Properties
            m_ipPage.m_ipOverviewWindowProperties = new PropertySetClass();
            this.RefreshMapControl(m_ipPage.m_ipOverviewWindowProperties);

            // add a red rectangle denoting the current extent
            IExtension ipExtEdit = m_ipApp.FindExtensionByName("ESRI Object Editor");
            this.RefreshAOI(ipMXDoc2.ActiveView, ipExtEdit as IEditor);

            break;
          // Copies the spatial reference when the focus map has one, then redraws; the layers are
          // not rebuilt.
          case revOVEventType.revOVETSpatialReferenceChanged://among other things new workspace

            // spatial reference is copied from ReviewerMap
            IMxDocument ipMXDoc3 = this.m_ipApp.Document as IMxDocument;
            if (ipMXDoc3.ActiveView.FocusMap.SpatialReference != null)
            {
              axOVMapControl.Map.SpatialReference = ipMXDoc3.ActiveView.FocusMap.SpatialReference;
              axOVMapControl.ActiveView.Refresh();
            }
            break;
          // Only the rectangle is redrawn, tracking pans and zooms of the main view.
          case revOVEventType.revOVETViewRefreshed:
            IMxDocument ipMXDoc1 = this.m_ipApp.Document as IMxDocument;
            // update the AOI
            if (ipMXDoc1 != null && ipMXDoc1.ActiveView != null)
            {
              IExtension ipExtEd = m_ipApp.FindExtensionByName("ESRI Object Editor");
              this.RefreshAOI(ipMXDoc1.ActiveView, ipExtEd as IEditor);
            }
            break;
          default:
           // Other event types are ignored.
           break;
        }
      }
      finally
      {
        this.mbIgnoreEvent = false;
      }
    }

  }//end public class RevOverviewWindowDialog
  #endregion

}
