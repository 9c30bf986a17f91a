/*
 * Shows an overview map of the host application's focus map in a small map control, with a hatched
 * rectangle element marking the focus map's visible bounds and an optional "active grid" layer
 * whose cells can be found and selected. Initialize must run first: it stores the application,
 * registers the dialog with the overview extension, creates the property page and builds the map
 * through RefreshMapControl. Settings live in the property set held by m_ipPage ("Checked Layers",
 * "Active Grid", "Active Grid Field", "Label Grid", "Add Grid to Map"). RefreshMapControl rebuilds
 * the layers from those settings and RefreshAOI redraws the rectangle. The mouse handlers zoom,
 * select, or move and resize the rectangle, depending on which context-menu tool is checked;
 * moving or resizing the rectangle sets the focus map's visible bounds. UpdateToReflectMap lets
 * outside events reset or redraw the overview.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Controls;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.Reviewer.Desktop.Dialogs;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Interop;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Desktop.Properties;

namespace ESRI.Reviewer.Desktop
{
  /// <summary>
  /// The fixed class id and ProgId register the dialog for COM, and ClassInterfaceType.None exposes
  /// no automatic class interface, so COM callers reach it only through IRevOverviewWindowDialog.
  /// </summary>
  [GuidAttribute("e22b2564-891b-44d0-80ed-d197ef9756d7")]
  [ClassInterfaceAttribute(ClassInterfaceType.None)]
  [ProgId("ESRI.Reviewer.Desktop.RevOverviewWindowDialog")]
  public class RevOverviewWindowDialog : BaseDialog, IRevOverviewWindowDialog
  {
    private System.ComponentModel.IContainer components = null;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem overviewFullExtentMenuItem;
    private ToolStripMenuItem zoomInToolToolStripMenuItem;
    private ToolStripMenuItem zoomOutToolToolStripMenuItem;
    private ToolStripMenuItem zoomToActiveGridExtentToolStripMenuItem;
    private ToolStripMenuItem modifyAOIToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem labelGridsToolStripMenuItem;
    private ToolStripMenuItem propertiesToolStripMenuItem;
    /// <summary>
    /// Host application set by Initialize; nearly every handler reaches the document, focus map and
    /// extensions through it, so those handlers need Initialize to have run first.
    /// </summary>
    private IApplication m_ipApp = null;
    /// <summary>
    /// Rubber-band box for the select and zoom tools. It is created on the first mouse move of a
    /// drag, so a null value at release means the press was a plain click.
    /// </summary>
    private INewEnvelopeFeedback m_ipFeedbackEnv = null;
    /// <summary>
    /// Press point in map units, moved along on each drag step; on a click release it is the point
    /// used for point selection.
    /// </summary>
    private IPoint m_ipPoint = null;
    /// <summary>
    /// Feedback that drags an image of the rectangle element while it is moved; at release its
    /// presence is what marks the gesture as a move.
    /// </summary>
    private IMoveImageFeedback m_ipMvImageFeed = null;
    /// <summary>
    /// Map point where a move began; the release point minus this point gives the offset applied to
    /// the element.
    /// </summary>
    private IPoint m_ipPtStart = null;
    /// <summary>
    /// Feedback for resizing the rectangle element; chosen at release when no move feedback exists.
    /// </summary>
    private IResizeEnvelopeFeedback m_ipReSzEnvFeed = null;
    private bool m_bDisposed = false;
    private IRevOverviewWindowExtension m_ipOVWindowExten = null;
    /// <summary>
    /// Holds the property set with all overview settings. Several methods treat a set with more
    /// than one entry as configured and fall back to defaults otherwise.
    /// </summary>
    private RevOverviewWindowPropertyPage m_ipPage = null;
    private ToolStrip toolStrip1;
    private ToolStripButton tbtnLeft;
    private ToolStripButton tbtnUp;
    private ToolStripButton tbtnDown;
    private ToolStripButton tbtnRight;
    private ToolStripTextBox ttxtGridName;
    private ToolStripButton tbtnSelect;
    private ToolStripButton tbtnZoomToSelected;
    private ToolStripButton tbtnFullExtent;
    private ToolStripButton tbtnChangeCellStatus;
    private ToolStripMenuItem SelectToolStripMenuItem;
    public System.Windows.Forms.TextBox txtGridName;
    private ESRI.ArcGIS.MapControl.AxMapControl axOVMapControl;
    private AxToolbarControl axToolbarControl;
    /// <summary>
    /// Set by RefreshAOI to the focus map's visible bounds. After a move or resize, the element's
    /// new bounds are written into it and it becomes the focus map's visible bounds.
    /// </summary>
    private IEnvelope m_ipAOIEnv = null;
    /// <summary>
    /// True only between a press and a release with the select or zoom tool; mouse move draws the
    /// rubber band only while it is set.
    /// </summary>
    private bool m_bolIsMouseDown = false;
    /// <summary>
    /// The four tool flags are recomputed from the menu check marks on every mouse down and move.
    /// Mouse up and double click read the values left by the last of those events.
    /// </summary>
    private bool m_bolMoveAOI = false;
    private bool m_bolZoomInTool = false;
    private bool m_bolZoomOutTool = false;
    private bool m_bolSelectTool = false;
    /// <summary>
    /// Element under the pointer in rectangle mode. It is found while hovering, kept across moves
    /// and cleared after a release in that mode.
    /// </summary>
    private IElement m_ipHitElem = null;

    /// <summary>
    /// Guards UpdateToReflectMap against nested calls triggered by its own refreshes.
    /// </summary>
    private bool mbIgnoreEvent = false;

    public RevOverviewWindowDialog()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The finalizer path only clears the application reference and sets the flag; the designer
    /// components are disposed only when disposing is true.
    /// </summary>
    ~RevOverviewWindowDialog()
    {
      Dispose(false);
    }

    protected override void Dispose(bool disposing)
    {
      // The flag makes the release step run once; later calls still reach the component disposal
      // and base.Dispose.
      if (!m_bDisposed)
      {
        m_ipApp = null;

        //Release the unmanaged resources
        m_bDisposed = true;
      }

      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Setup that must run before any handler. Outside design mode it localizes the menu and adds
    /// the toolbar commands. Then it links the map control to this dialog, stores the application,
    /// registers with the extension and builds the first map from the property page.
    /// </summary>
    public void Initialize(IApplication ipApp)
    {
      if (!DesignMode)
      {
        // Menu texts are read again from this type's resources, and each Tag is set to the item's
        // own name so items can be told apart by tag.
        System.ComponentModel.ComponentResourceManager rm = new System.ComponentModel.ComponentResourceManager(typeof(RevOverviewWindowDialog));
        zoomToActiveGridExtentToolStripMenuItem.Text = rm.GetString("zoomToActiveGridExtentToolStripMenuItem.Text");
        overviewFullExtentMenuItem.Text = rm.GetString("overviewFullExtentMenuItem.Text");
        zoomInToolToolStripMenuItem.Text = rm.GetString("zoomInToolToolStripMenuItem.Text");
        zoomOutToolToolStripMenuItem.Text = rm.GetString("zoomOutToolToolStripMenuItem.Text");
        modifyAOIToolStripMenuItem.Text = rm.GetString("modifyAOIToolStripMenuItem.Text");
        SelectToolStripMenuItem.Text = rm.GetString("SelectToolStripMenuItem.Text");
        labelGridsToolStripMenuItem.Text = rm.GetString("labelGridsToolStripMenuItem.Text");
        propertiesToolStripMenuItem.Text = rm.GetString("propertiesToolStripMenuItem.Text");

        zoomToActiveGridExtentToolStripMenuItem.Tag = "zoomToActiveGridExtentToolStripMenuItem";
        overviewFullExtentMenuItem.Tag = "overviewFullExtentMenuItem";
        zoomInToolToolStripMenuItem.Tag = "zoomInToolToolStripMenuItem";
        zoomOutToolToolStripMenuItem.Tag = "zoomOutToolToolStripMenuItem";
        modifyAOIToolStripMenuItem.Tag = "modifyAOIToolStripMenuItem";
        SelectToolStripMenuItem.Tag = "SelectToolStripMenuItem";
        labelGridsToolStripMenuItem.Tag = "labelGridsToolStripMenuItem";
        propertiesToolStripMenuItem.Tag = "propertiesToolStripMenuItem";

        // With an update interval of zero, the toolbar refreshes command states only when Update
        // is called, as done after the items are added.
        axToolbarControl.UpdateInterval = 0;

        // Commands are added by ProgId at positions 0 through 8, in toolbar order: left, up, down,
        // right, select, zoom to selected, grid-name box, full extent, change cell status.
        axToolbarControl.AddItem("ESRI.Reviewer.Desktop.RevOverviewWindowLeftCommand", -1, 0, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        axToolbarControl.AddItem("ESRI.Reviewer.Desktop.RevOverviewWindowUpCommand", -1, 1, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        axToolbarControl.AddItem("ESRI.Reviewer.Desktop.RevOverviewWindowDownCommand", -1, 2, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        axToolbarControl.AddItem("ESRI.Reviewer.Desktop.RevOverviewWindowRightCommand", -1, 3, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        axToolbarControl.AddItem("ESRI.Reviewer.Desktop.RevOverviewWindowSelectCommand", -1, 4, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        axToolbarControl.AddItem("ESRI.Reviewer.Desktop.RevOverviewWindowZoomToSelectedCommand", -1, 5, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        // A failure to add the grid-name box command is ignored, so the remaining buttons are
        // still added after it.
        try
        {
          axToolbarControl.AddItem("ESRI.Reviewer.Desktop.RevOverviewWindowGridNameTextBoxCommand", -1, 6, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        }
        catch
        {
        }
        axToolbarControl.AddItem("ESRI.Reviewer.Desktop.RevOverviewWindowFullExtentCommand", -1, 7, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
        axToolbarControl.AddItem("ESRI.Reviewer.Desktop.RevOverviewWindowChangeCellStatusCommand", -1, 8, false, 0, ESRI.ArcGIS.SystemUI.esriCommandStyles.esriCommandStyleIconOnly);
      }

      // The control's CustomProperty holds this dialog; the toolbar commands added above
      // reach the dialog through it.
      axOVMapControl.CustomProperty = this;

      // Refreshes the toolbar's enabled and checked states once, now that all items exist and the
      // map control points back at this dialog.
      axToolbarControl.Update();

      m_ipApp = ipApp;

      IExtensionManager ipExtensionManager;
      IExtension ipExtension2;

      // The extension is looked up by a fixed class id. If it is absent or lacks the overview
      // interface, the dialog simply does not register itself as the current overview.
      ipExtensionManager = m_ipApp as IExtensionManager;
      ipExtension2 = ipExtensionManager.FindExtension("{6045B2B7-BD01-4aa7-B755-876AB17B69D2}");
      m_ipOVWindowExten = ipExtension2 as IRevOverviewWindowExtension;
      if (m_ipOVWindowExten != null)
      {
        m_ipOVWindowExten.CurrentOverviewWindow = this;
      }

      RevPropertyPageDialog ipPropertyPageDialog = new RevPropertyPageDialog();

      IPropertySet ipOldProps = null;
      // On the first call the page gets an empty set. Otherwise the old settings are copied into a
      // fresh set for a new page. An empty set makes RefreshMapControl fall back to the first
      // feature layer with features.
      if (m_ipPage == null)
      {
        m_ipPage = new RevOverviewWindowPropertyPage();
        m_ipPage.m_ipOverviewWindowProperties = new PropertySetClass();
      }
      else
      {
        if (m_ipPage.m_ipOverviewWindowProperties != null)
        {
          object v1, v2;
          m_ipPage.m_ipOverviewWindowProperties.GetAllProperties(out v1, out v2);
          ipOldProps = new PropertySetClass();
          ipOldProps.SetProperties(v1, v2);
        }
        else
        {
          ipOldProps = new PropertySetClass();
        }

        m_ipPage = new RevOverviewWindowPropertyPage();
        m_ipPage.m_ipOverviewWindowProperties = ipOldProps;
      }
      RefreshMapControl(m_ipPage.m_ipOverviewWindowProperties);

    }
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

    /// <summary>
    /// Starts a mouse gesture. A right button opens the context menu. A left button with a select
    /// or zoom tool records the press point. In rectangle mode it finds the element and starts a
    /// move or resize feedback, based on the cursor the last hover set.
    /// </summary>
    private void axOVMapControl_OnMouseDown(object sender, ESRI.ArcGIS.MapControl.IMapControlEvents2_OnMouseDownEvent e)
    {
      m_bolMoveAOI = false;
      if (modifyAOIToolStripMenuItem.Checked)
      {
        m_bolMoveAOI = true;
      }

      m_bolZoomInTool = false;
      if (zoomInToolToolStripMenuItem.Checked)
      {
        m_bolZoomInTool = true;
      }

      m_bolZoomOutTool = false;
      if (zoomOutToolToolStripMenuItem.Checked)
      {
        m_bolZoomOutTool = true;
      }

      m_bolSelectTool = false;
      if (SelectToolStripMenuItem.Checked)
      {
        m_bolSelectTool = true;
      }

      // Clears the rubber band, press points and move feedback from any earlier gesture so that
      // mouse up cannot mistake stale state for this one.
      m_ipFeedbackEnv = null;
      m_ipPoint = null;
      m_ipMvImageFeed = null;
      m_ipPtStart = null;
      m_bolIsMouseDown = false;

      IActiveView ipAV;
      ipAV = (IActiveView)axOVMapControl.ActiveView;
      // The button value is a bitmask (1 left, 2 right), so 3 means both buttons. Either value
      // containing the right button opens the menu instead of starting a gesture.
      if (e.button == 2 || e.button == 3)
      {
        // With no layers, the zoom items and the cell-status button are disabled. With layers, the
        // zoom items are enabled and the cell-status button is enabled once at least one feature
        // is selected.
        if (axOVMapControl.Map.LayerCount == 0)
        {
          overviewFullExtentMenuItem.Enabled = false;
          zoomInToolToolStripMenuItem.Enabled = false;
          zoomOutToolToolStripMenuItem.Enabled = false;
          tbtnChangeCellStatus.Enabled = false;
        }
        else
        {
          if (axOVMapControl.Map.SelectionCount == 0)
          {
            overviewFullExtentMenuItem.Enabled = true;
            zoomInToolToolStripMenuItem.Enabled = true;
            zoomOutToolToolStripMenuItem.Enabled = true;
            tbtnChangeCellStatus.Enabled = false;
          }
          else if (axOVMapControl.Map.SelectionCount == 1)
          {
            overviewFullExtentMenuItem.Enabled = true;
            zoomInToolToolStripMenuItem.Enabled = true;
            zoomOutToolToolStripMenuItem.Enabled = true;
            tbtnChangeCellStatus.Enabled = true;
          }
          else
          {
            overviewFullExtentMenuItem.Enabled = true;
            zoomInToolToolStripMenuItem.Enabled = true;
            zoomOutToolToolStripMenuItem.Enabled = true;
            tbtnChangeCellStatus.Enabled = true;
          }
        }
        // The menu opens at the press point, in the map control's own pixel coordinates.
        contextMenuStrip1.Show(axOVMapControl, e.x, e.y);
      }
      else
      {
        // Only the press point is stored here; the rubber band is created on the first move, so a
        // press and release without moving stays a click.
        if (m_bolSelectTool || m_bolZoomInTool || m_bolZoomOutTool)
        {
          m_ipPoint = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y) as IPoint;
          m_bolIsMouseDown = true;
        }
        else if (m_bolMoveAOI)
        {
          // Looks for a graphic element within 1/200 of the view's width of the press point.
          IPoint ipInPoint = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y) as IPoint;
          m_ipHitElem = GetHitElement(ipInPoint, ipAV);
          if (m_ipHitElem != null)
          {
            // The size-all cursor is set by hovering inside the rectangle away from its edges and
            // corners, so that case starts a move. Any sizing cursor starts a resize.
            if (axOVMapControl.MousePointer == esriControlsMousePointer.esriPointerSizeAll)
            {
              // The element is drawn into the feedback display and its screen bounds become the
              // dragged image. The start point is kept so that the offset can be worked out at
              // release.
              m_ipMvImageFeed = new MoveImageFeedbackClass();
              IDisplayFeedback ipDispFeedback = (IDisplayFeedback)m_ipMvImageFeed;
              ipDispFeedback.Display = ipAV.ScreenDisplay;
              ESRI.ArcGIS.Display.IDisplay ipDisp = (ESRI.ArcGIS.Display.IDisplay)m_ipMvImageFeed.Display;
              m_ipHitElem.Draw(ipDisp, null);
              IEnvelope ipElemEnv = new EnvelopeClass();
              m_ipHitElem.QueryBounds(ipDisp, ipElemEnv);
              m_ipMvImageFeed.Bounds = ipElemEnv;
              m_ipMvImageFeed.Start(ipInPoint);

              m_ipPtStart = ipInPoint;
            }
            else
            {
              // The resize edge is the edge or corner nearest the press point, using the same
              // tolerance as the cursor test. The middle-right edge is used otherwise.
              IEnvelope ipHitEnv = m_ipHitElem.Geometry.Envelope;
              // Edge tolerance is 1/50 of the rectangle's width. Example: XMin 0, XMax 1000,
              // tolerance 20; a press at x=985 at mid height gives only bRight, so the
              // middle-right edge. A press at x=5 and y within 20 of YMax gives top-left.
              double dEdgeTol = ipHitEnv.Width / 50;
              bool bLeft = Math.Abs(ipInPoint.X - ipHitEnv.XMin) <= dEdgeTol;
              bool bRight = Math.Abs(ipInPoint.X - ipHitEnv.XMax) <= dEdgeTol;
              bool bBottom = Math.Abs(ipInPoint.Y - ipHitEnv.YMin) <= dEdgeTol;
              bool bTop = Math.Abs(ipInPoint.Y - ipHitEnv.YMax) <= dEdgeTol;
              // Top wins over bottom and left over right when both are within tolerance, for
              // instance on a rectangle narrower than twice the tolerance.
              esriEnvelopeEdge edgeResizeEnv = bTop ? (bLeft ? esriEnvelopeEdge.esriEnvelopeEdgeTopLeft : bRight ? esriEnvelopeEdge.esriEnvelopeEdgeTopRight : esriEnvelopeEdge.esriEnvelopeEdgeTopMiddle)
                : bBottom ? (bLeft ? esriEnvelopeEdge.esriEnvelopeEdgeBottomLeft : bRight ? esriEnvelopeEdge.esriEnvelopeEdgeBottomRight : esriEnvelopeEdge.esriEnvelopeEdgeBottomMiddle)
                : bLeft ? esriEnvelopeEdge.esriEnvelopeEdgeMiddleLeft : esriEnvelopeEdge.esriEnvelopeEdgeMiddleRight;

              m_ipReSzEnvFeed = new ResizeEnvelopeFeedbackClass();
              m_ipReSzEnvFeed.Display = ipAV.ScreenDisplay;
              m_ipReSzEnvFeed.ResizeEdge = edgeResizeEnv;
              m_ipReSzEnvFeed.Constraint = esriEnvelopeConstraints.esriEnvelopeConstraintsNone;
              // The feedback starts from the element's current envelope and is moved to the press
              // point at once, so the first drawn outline matches the pointer.
              m_ipReSzEnvFeed.Start(m_ipHitElem.Geometry.Envelope, ipInPoint);
              m_ipReSzEnvFeed.MoveTo(ipInPoint);
            }
          }
        }
      }
    }

    /// <summary>
    /// Tracks the pointer. With a select or zoom tool it stretches the rubber band while the button
    /// is down. In rectangle mode it advances the active feedback during a left drag, or sets the
    /// cursor from a hit test while hovering.
    /// </summary>
    private void axOVMapControl_OnMouseMove(object sender, ESRI.ArcGIS.MapControl.IMapControlEvents2_OnMouseMoveEvent e)
    {
      m_bolMoveAOI = false;
      if (modifyAOIToolStripMenuItem.Checked)
      {
        m_bolMoveAOI = true;
      }

      m_bolZoomInTool = false;
      if (zoomInToolToolStripMenuItem.Checked)
      {
        m_bolZoomInTool = true;
      }

      m_bolZoomOutTool = false;
      if (zoomOutToolToolStripMenuItem.Checked)
      {
        m_bolZoomOutTool = true;
      }

      m_bolSelectTool = false;
      if (SelectToolStripMenuItem.Checked)
      {
        m_bolSelectTool = true;
      }

      IActiveView ipAV;

      ipAV = (IActiveView)axOVMapControl.ActiveView;

      if (m_bolSelectTool || m_bolZoomInTool || m_bolZoomOutTool)
      {
        if (m_bolIsMouseDown)
        {
          // The rubber band is anchored at the press point on the first drag step. Each step then
          // moves its corner and updates m_ipPoint, so m_ipPoint ends at the last pointer
          // position.
          if (m_ipFeedbackEnv == null)
          {
            m_ipFeedbackEnv = new NewEnvelopeFeedbackClass();
            m_ipFeedbackEnv.Display = ipAV.ScreenDisplay;
            m_ipFeedbackEnv.Start(m_ipPoint);
          }
          m_ipPoint = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y) as IPoint;
          m_ipFeedbackEnv.MoveTo(m_ipPoint);
        }
      }
      else if (m_bolMoveAOI)
      {
        if (e.button == 1)
        {
          IPoint ipInPoint = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y) as IPoint;
          // A move feedback takes priority; otherwise a resize feedback, if any, follows the
          // pointer.
          if (m_ipMvImageFeed != null)
          {
            m_ipMvImageFeed.MoveTo(ipInPoint);
          }
          else if (m_ipReSzEnvFeed != null)
          {
            m_ipReSzEnvFeed.MoveTo(ipInPoint);
          }
        }
        else
        {
          IPoint ipInPoint = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y) as IPoint;
          // Once an element is found it stays cached. Later hovers test against it even after the
          // pointer leaves it, until a release in rectangle mode clears it.
          if (m_ipHitElem == null)
          {
            m_ipHitElem = GetHitElement(ipInPoint, ipAV);
          }
          if (m_ipHitElem != null)
          {
            IHitTest ipHitTest = m_ipHitElem.Geometry as IHitTest;
            IEnvelope ipEnv = m_ipHitElem.Geometry.Envelope;
            IPoint ipHitPoint = new PointClass();
            double dHitDist = 0;
            int iHitPartIdx = 0;
            int iHitSegIdx = 0;
            int iHitResizeEdge = 0;
            bool bHit = false;
            bool bHitResizeEdge = false;

            // Two hit tests with a tolerance of 1/50 of the rectangle width: the boundary test
            // returns the segment index in iHitSegIdx, and the vertex test returns the vertex
            // index in iHitResizeEdge. A vertex hit overrides an edge hit.
            bHitResizeEdge = ipHitTest.HitTest(ipInPoint, ipEnv.Width / 50, esriGeometryHitPartType.esriGeometryPartBoundary, ipHitPoint, ref dHitDist, ref iHitPartIdx, ref iHitSegIdx, ref bHit);
            bHit = ipHitTest.HitTest(ipInPoint, ipEnv.Width / 50, esriGeometryHitPartType.esriGeometryPartVertex, ipHitPoint, ref dHitDist, ref iHitPartIdx, ref iHitResizeEdge, ref bHit);
            if (bHit)
            {
              // Vertices 0 and 2 get one diagonal cursor and the others the opposite diagonal;
              // segments 0 and 2 get the horizontal cursor and the others the vertical. No hit
              // inside means size-all, which mouse down reads as a move.
              if (iHitResizeEdge == 0 || iHitResizeEdge == 2)
              {
                axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeNESW;
              }
              else
              {
                axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeNWSE;
              }
            }
            else
            {
              if (bHitResizeEdge)
              {
                if (iHitSegIdx == 0 || iHitSegIdx == 2)
                {
                  axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeWE;
                }
                else
                {
                  axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeNS;
                }
              }
              else
              {
                axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeAll;
              }
            }

          }
        }
      }
    }

    /// <summary>
    /// Ends a gesture. With a left-button select or zoom tool it applies a box or click action. In
    /// rectangle mode it commits the move or resize and sends the new bounds to the focus map.
    /// </summary>
    private void axOVMapControl_OnMouseUp(object sender, ESRI.ArcGIS.MapControl.IMapControlEvents2_OnMouseUpEvent e)
    {
      IActiveView ipAV;
      ipAV = (IActiveView)axOVMapControl.ActiveView;
      IMxApplication ipApp = m_ipApp as IMxApplication;
      esriSelectionResultEnum ipSaveCombMethod;

      // The tool flags here are the ones left by the last mouse down or move.
      if (e.button == 1 && (m_bolSelectTool || m_bolZoomInTool || m_bolZoomOutTool))
      {
        if (m_ipFeedbackEnv != null)
        {
          IEnvelope ipEnv = m_ipFeedbackEnv.Stop();
          // Zoom in by box: the drawn box becomes the overview's visible bounds.
          if (m_bolZoomInTool)
          {
            IDisplayTransformation ipDispTrans2 = ipAV.ScreenDisplay.DisplayTransformation;
            ipDispTrans2.VisibleBounds = ipEnv;
          }
          else if (m_bolZoomOutTool)
          {
            IDisplayTransformation ipDispTrans2 = ipAV.ScreenDisplay.DisplayTransformation;
            double dEnvWidth, dEnvHeight;
            // Zoom out by box scales the current extent by extent/box. Example: extent 0..100 in
            // both axes, box 50..75 (25 wide): ratio 4, width 400, XMin = 0 − (50 − 0) × 4 = −200,
            // giving −200..200.
            dEnvWidth = ipAV.Extent.Width * (ipAV.Extent.Width / ipEnv.Width);
            dEnvHeight = ipAV.Extent.Height * (ipAV.Extent.Height / ipEnv.Height);
            IEnvelope env = new EnvelopeClass();
            env.XMin = (ipAV.Extent.XMin - ((ipEnv.XMin - ipAV.Extent.XMin) * (ipAV.Extent.Width / ipEnv.Width)));
            env.YMin = (ipAV.Extent.YMin - ((ipEnv.YMin - ipAV.Extent.YMin) * (ipAV.Extent.Height / ipEnv.Height)));
            env.Width = dEnvWidth;
            env.Height = dEnvHeight;

            ipDispTrans2.VisibleBounds = env;
          }
          else
          {
            //e.shift = 1 for shift key being pressed
            //e.shift = 2 for ctrl key being pressed
            //e.shift = 3 for both keys being pressed
            //Just the left button being pressed gives shift = 0
            if (e.shift % 2 != 0) //if shift is pressed; shift = 1 OR shift = 3
            {
              // Shift (values 1 or 3) adds to the selection: the application's combination method
              // is saved, set to add for this one call, then restored so the host's setting does
              // not change.
              ipSaveCombMethod = ipApp.SelectionEnvironment.CombinationMethod;

              ipApp.SelectionEnvironment.CombinationMethod = esriSelectionResultEnum.esriSelectionResultAdd;
              // The box is given the map's spatial reference before selecting with it.
              ipEnv.SpatialReference = axOVMapControl.Map.SpatialReference;
              axOVMapControl.Map.SelectByShape(ipEnv, ipApp.SelectionEnvironment, false);

              ipApp.SelectionEnvironment.CombinationMethod = ipSaveCombMethod;
            }
            else
            {
              // Without shift the selection is cleared first and the default environment (null) is
              // used, so the box replaces the selection.
              axOVMapControl.Map.ClearSelection();
              ipEnv.SpatialReference = axOVMapControl.Map.SpatialReference;
              axOVMapControl.Map.SelectByShape(ipEnv, null, false);
            }
          }
        }
        else
        {
          // No rubber band means a click. Select picks at the press point, and the click zooms
          // ignore the click location.
          if (m_bolSelectTool)
          {
            //e.shift = 1 for shift key being pressed
            //e.shift = 2 for ctrl key being pressed
            //e.shift = 3 for both keys being pressed
            //Just the left button being pressed gives shift = 0
            if (e.shift % 2 != 0) //if shift is pressed; shift = 1 OR shift = 3
            {
              ipSaveCombMethod = ipApp.SelectionEnvironment.CombinationMethod;

              ipApp.SelectionEnvironment.CombinationMethod = esriSelectionResultEnum.esriSelectionResultAdd;
              axOVMapControl.Map.SelectByShape(m_ipPoint, ipApp.SelectionEnvironment, false);

              ipApp.SelectionEnvironment.CombinationMethod = ipSaveCombMethod;
            }
            else
            {
              axOVMapControl.Map.ClearSelection();
              axOVMapControl.Map.SelectByShape(m_ipPoint, null, false);
            }
          }
          else if (m_bolZoomInTool)
          {
            IDisplayTransformation ipDispTrans2 = ipAV.ScreenDisplay.DisplayTransformation;
            IEnvelope ipEnv2 = ipDispTrans2.VisibleBounds;

            IPoint ipPoint2 = new PointClass();
            // Click zoom in keeps the current centre and halves the size. Example: 200 × 100
            // around (50, 50) becomes 100 × 50 around (50, 50). Zoom out below doubles it instead.
            ipPoint2.X = (ipEnv2.XMax - ipEnv2.XMin) * 0.5 + ipEnv2.XMin;
            ipPoint2.Y = (ipEnv2.YMax - ipEnv2.YMin) * 0.5 + ipEnv2.YMin;
            ipEnv2.Width = ipEnv2.Width * 0.5;
            ipEnv2.Height = ipEnv2.Height * 0.5;

            ipEnv2.CenterAt(ipPoint2);
            ipDispTrans2.VisibleBounds = ipEnv2;
          }
          else if (m_bolZoomOutTool)
          {
            IDisplayTransformation ipDispTrans2 = ipAV.ScreenDisplay.DisplayTransformation;
            IEnvelope ipEnv2 = ipDispTrans2.VisibleBounds;

            IPoint ipPoint2 = new PointClass();
            ipPoint2.X = (ipEnv2.XMax - ipEnv2.XMin) * 0.5 + ipEnv2.XMin;
            ipPoint2.Y = (ipEnv2.YMax - ipEnv2.YMin) * 0.5 + ipEnv2.YMin;
            ipEnv2.Width = ipEnv2.Width * 2;
            ipEnv2.Height = ipEnv2.Height * 2;

            ipEnv2.CenterAt(ipPoint2);
            ipDispTrans2.VisibleBounds = ipEnv2;
          }
        }

        axOVMapControl.ActiveView.Refresh();
        // Resetting the rubber band and the down flag makes the next press start a fresh gesture.
        m_ipFeedbackEnv = null;
        m_bolIsMouseDown = false;
      }
      else if (m_bolMoveAOI)
      {
        axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeAll;

        if (m_ipHitElem != null)
        {
          if (m_ipMvImageFeed != null)
          {
            ITransform2D ipT2D = m_ipHitElem as ITransform2D;
            IPoint ipUpPoint = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y);
            // The offset is release minus press in map units. Example: press (10, 10), release
            // (15, 7) moves the element by (5, −3).
            double dXDelta = ipUpPoint.X - m_ipPtStart.X;
            double dYDelta = ipUpPoint.Y - m_ipPtStart.Y;
            ipT2D.Move(dXDelta, dYDelta);
            m_ipMvImageFeed = null;
            m_ipPtStart = null;
          }
          else if (m_ipReSzEnvFeed != null)
          {
            // The resize result replaces the element's geometry. If Stop returns null, the
            // feedback is kept and the geometry is unchanged.
            IEnvelope ipEnv = m_ipReSzEnvFeed.Stop();
            if (ipEnv != null)
            {
              m_ipHitElem.Geometry = ipEnv;
              m_ipReSzEnvFeed = null;
            }
          }

          IGraphicsContainer ipGC_AV;
          ipGC_AV = ipAV as IGraphicsContainer;
          // After updating the element, its new bounds are copied into m_ipAOIEnv and applied as
          // the focus map's visible bounds, so the main map follows the rectangle.
          ipGC_AV.UpdateElement(m_ipHitElem);
          m_ipHitElem.QueryBounds((ESRI.ArcGIS.Display.IDisplay)ipAV.ScreenDisplay, m_ipAOIEnv);
          ipAV.PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, null);

          IActiveView ipFocusMapAV;
          ipFocusMapAV = ((IMxDocument)m_ipApp.Document).FocusMap as IActiveView;
          ipFocusMapAV.ScreenDisplay.DisplayTransformation.VisibleBounds = m_ipAOIEnv;
          ipFocusMapAV.Refresh();

          axOVMapControl.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, null);

          // Clearing the cached element makes the next hover hit-test afresh.
          m_ipHitElem = null;
        }
      }
    }

    /// <summary>
    /// Double-click, unless a zoom tool is active, replaces the selection with the feature under
    /// the pointer and zooms the focus map to it.
    /// </summary>
    private void axOVMapControl_OnDoubleClick(object sender, ESRI.ArcGIS.MapControl.IMapControlEvents2_OnDoubleClickEvent e)
    {
      if (!(m_bolZoomInTool || m_bolZoomOutTool))
      {
        axOVMapControl.Map.ClearSelection();
        IActiveView ipAV;
        ipAV = (IActiveView)axOVMapControl.ActiveView;

        m_ipPoint = ipAV.ScreenDisplay.DisplayTransformation.ToMapPoint(e.x, e.y) as IPoint;

        axOVMapControl.Map.SelectByShape(m_ipPoint, null, false);
        ZoomToSelection(m_ipApp.Document as IMxDocument);
      }

    }

    /// <summary>
    /// Finds a grid cell by the text typed into the box. It needs the active grid layer in the
    /// overview and the configured grid field on its class. It selects the first matching feature
    /// and zooms the focus map to it.
    /// </summary>
    private void txtGridName_TextChanged(object sender, System.EventArgs e)
    {
      IMxDocument ipMxDocument = m_ipApp.Document as IMxDocument;
      IActiveView ipActiveView = ipMxDocument.FocusMap as IActiveView;
      IDisplayTransformation ipDispTrans = ipActiveView.ScreenDisplay.DisplayTransformation;

      IEnumFeature ipEnumF = axOVMapControl.Map.FeatureSelection as IEnumFeature;

      IFeatureLayer ipFL = GetActiveGridFeatureLayer();
      if (ipFL == null)
        return;

      //First check if this is an active grid layer and the properties are initialized
      IFeatureClass ipFC = ipFL.FeatureClass;
      IField ipFld = null;
      if (m_ipPage != null)
      {
        if (m_ipPage.m_ipOverviewWindowProperties != null)
        {
          // A set with one entry or fewer counts as unconfigured, so nothing is searched.
          if (m_ipPage.m_ipOverviewWindowProperties.Count > 1)
          {
            ipFld = m_ipPage.m_ipOverviewWindowProperties.GetProperty("Active Grid Field") as IField;
          }
        }
      }
      if (ipFld is null)
      {
        return;
      }

      string sFld = ipFld.Name;
      if (ipFC.FindField(sFld) == -1)
      {
        return;
      }

      // An empty box does nothing, so clearing the text keeps the current selection.
      if (txtGridName.Text.Length >= 1)
      {
        IQueryFilter ipQueryF = new QueryFilterClass();
        // The text is uppercased before matching. For a string field, single quotes are doubled:
        // "o'b" becomes the clause FIELD = 'O''B'.
        string sText = txtGridName.Text.ToUpper();
        double dResult;
        // The number is parsed with invariant rules. A numeric field with text that does not parse
        // ends the search without a query.
        bool bResult = double.TryParse(sText, System.Globalization.NumberStyles.Number, System.Globalization.NumberFormatInfo.InvariantInfo, out dResult);
        if (ipFld.Type == esriFieldType.esriFieldTypeString)
        {
          ipQueryF.WhereClause = sFld + " = '" + sText.Replace("'", "''") + "'";
        }
        else if (bResult)
        {
          //Regardless of what culture the user is using, QueryFilter.WhereClause is read with invariant 
          //culture i.e. should always use a period sign for decimals and not a comma.

          if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.CompareTo(".") != 0)
          {
            //Build the invariant culture representation and pass it to the WhereClause property.
            System.Globalization.CultureInfo ciInvariant;
            ciInvariant = new System.Globalization.CultureInfo("en-US");
            sText = dResult.ToString(ciInvariant);
          }

          // A numeric field gets an unquoted value. On a culture whose decimal separator is not a
          // period, the parsed value is rewritten in en-US form first.
          ipQueryF.WhereClause = sFld + " = " + sText;
        }
        else
          return;

        // Only the first match is used. It alone is selected on the overview layer before the
        // focus map is zoomed, even when several rows match.
        IFeatureCursor ipFCursor = ipFC.Search(ipQueryF, false);
        IFeature ipFeature = ipFCursor.NextFeature();
        if (ipFeature != null)
        {
          axOVMapControl.Map.ClearSelection();

          IDataset ipDataset = ipFC as IDataset;
          ipFC.Select(ipQueryF, esriSelectionType.esriSelectionTypeIDSet, esriSelectionOption.esriSelectionOptionNormal, ipDataset.Workspace);
          axOVMapControl.Map.SelectFeature(ipFL, ipFeature);
          ZoomToSelection(ipMxDocument);
          axOVMapControl.Refresh();
        }
      }
    }

    /// <summary>
    /// Opens the settings page modally over the map control. The page gets a fresh copy of the
    /// settings plus the application. On OK it rebuilds the overview, redraws the rectangle and
    /// optionally adds the active grid to the focus map.
    /// </summary>
    private void propertiesToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      RevPropertyPageDialog ipPropertyPageDialog = new RevPropertyPageDialog();

      IPropertySet ipOldProps = null;
      if (m_ipPage == null)
      {
        m_ipPage = new RevOverviewWindowPropertyPage();
        m_ipPage.m_ipOverviewWindowProperties = new PropertySetClass();
      }
      else
      {
        if (m_ipPage.m_ipOverviewWindowProperties != null)
        {
          object v1, v2;
          m_ipPage.m_ipOverviewWindowProperties.GetAllProperties(out v1, out v2);
          ipOldProps = new PropertySetClass();
          ipOldProps.SetProperties(v1, v2);
        }
        else
        {
          ipOldProps = new PropertySetClass();
        }

        m_ipPage = new RevOverviewWindowPropertyPage();
        m_ipPage.m_ipOverviewWindowProperties = ipOldProps;
      }

      // The page receives both the settings set and the application through SetObjects.
      ISet ipSet = new SetClass();
      ipSet.Add(m_ipPage.m_ipOverviewWindowProperties);
      ipSet.Add(m_ipApp);
      m_ipPage.SetObjects(ipSet);

      ipPropertyPageDialog.PropertyPage = m_ipPage;
      ipPropertyPageDialog.DoModal(axOVMapControl.hWnd);
      //Check if the user pressed OK or Cancel
      if (!ipPropertyPageDialog.WasCanceled)
      {
        RefreshMapControl(m_ipPage.m_ipOverviewWindowProperties);
        IExtension ipEOExtension = m_ipApp.FindExtensionByName("ESRI Object Editor");
        IMxDocument ipDoc = m_ipApp.Document as IMxDocument;
        RefreshAOI(ipDoc.FocusMap as IActiveView, ipEOExtension as IEditor);

        // "Add Grid to Map" works as a one-shot request: when checked, a reference copy of the
        // active grid is added to the focus map at 50% transparency and the flag is reset to
        // unchecked.
        if (m_ipPage.m_ipOverviewWindowProperties.Count > 1)
        {
          CheckState iCheckState = (CheckState)m_ipPage.m_ipOverviewWindowProperties.GetProperty("Add Grid to Map");
          if (iCheckState == CheckState.Checked)
          {
            IFeatureLayer ipFL = GetActiveGridFeatureLayer();
            if (ipFL != null)
            {
              ILayer ipL = CreateReferenceLayer(ipFL);
              ILayerEffects ipLE = ipL as ILayerEffects;
              ipLE.Transparency = System.Convert.ToInt16(50);

              ipDoc.FocusMap.AddLayer(ipL);
            }

            m_ipPage.m_ipOverviewWindowProperties.SetProperty("Add Grid to Map", CheckState.Unchecked);
          }
        }
      }

      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;
    }

    /// <summary>
    /// The four tool items act as a radio group: each click checks one, clears the other three and
    /// sets a matching cursor.
    /// </summary>
    private void modifyAOIToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      zoomInToolToolStripMenuItem.Checked = false;
      zoomOutToolToolStripMenuItem.Checked = false;
      modifyAOIToolStripMenuItem.Checked = true;
      SelectToolStripMenuItem.Checked = false;

      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerSizeAll;
    }

    /// <summary>
    /// Sets the overview's visible bounds to the full extent of the document's active view;
    /// UpdateToReflectMap also calls it with null arguments.
    /// </summary>
    private void overviewFullExtentMenuItem_Click(object sender, System.EventArgs e)
    {
      IMxDocument ipDoc = m_ipApp.Document as IMxDocument;
      IActiveView ipOverviewAV = axOVMapControl.Map as IActiveView;

      IDisplayTransformation ipDispTrans = ipOverviewAV.ScreenDisplay.DisplayTransformation;
      IEnvelope ipEnv = ipDoc.ActiveView.FullExtent;
      ipDispTrans.VisibleBounds = ipEnv;
      ipOverviewAV.Refresh();

      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;
    }

    private void zoomInToolToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      zoomInToolToolStripMenuItem.Checked = true;
      zoomOutToolToolStripMenuItem.Checked = false;
      modifyAOIToolStripMenuItem.Checked = false;
      SelectToolStripMenuItem.Checked = false;

      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerPageZoomIn;
    }

    private void zoomOutToolToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      zoomInToolToolStripMenuItem.Checked = false;
      zoomOutToolToolStripMenuItem.Checked = true;
      modifyAOIToolStripMenuItem.Checked = false;
      SelectToolStripMenuItem.Checked = false;

      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerPageZoomOut;
    }

    /// <summary>
    /// Zooms the overview to the stored active grid. A layer uses its area of interest, and a plain
    /// dataset uses its geographic extent.
    /// </summary>
    private void zoomToActiveGridExtentToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;
      if (m_ipPage != null)
      {
        if (m_ipPage.m_ipOverviewWindowProperties != null)
        {
          if (m_ipPage.m_ipOverviewWindowProperties.Count > 1)
          {
            IDataset ipActGridDS = m_ipPage.m_ipOverviewWindowProperties.GetProperty("Active Grid") as IDataset;
            IActiveView ipActiveView = axOVMapControl.Map as IActiveView;
            if (ipActGridDS != null)
            {
              ILayer ipL = ipActGridDS as ILayer;
              if (ipL != null)
              {
                ipActiveView.Extent = ipL.AreaOfInterest;
              }
              else
              {
                IGeoDataset ipGDS = ipActGridDS as IGeoDataset;
                ipActiveView.Extent = ipGDS.Extent;
              }

              ipActiveView.Refresh();
            }
          }
        }
      }
    }

    /// <summary>
    /// Toggles grid labels, stores the new state as "Label Grid" (creating the page or set if
    /// missing), then rebuilds the map. The selected features are saved first and selected again on
    /// the new active grid layer.
    /// </summary>
    private void labelGridsToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      if (labelGridsToolStripMenuItem.CheckState == CheckState.Checked)
      {
        labelGridsToolStripMenuItem.CheckState = CheckState.Unchecked;
      }
      else
      {
        labelGridsToolStripMenuItem.CheckState = CheckState.Checked;
      }

      //Update m_ipPage with the selected checkstate
      IPropertySet ipOldProps = null;
      if (m_ipPage != null)
      {
        if (m_ipPage.m_ipOverviewWindowProperties != null)
        {
          m_ipPage.m_ipOverviewWindowProperties.SetProperty("Label Grid", labelGridsToolStripMenuItem.CheckState);
        }
        else
        {
          ipOldProps = new PropertySetClass();
          m_ipPage.m_ipOverviewWindowProperties = ipOldProps;
          m_ipPage.m_ipOverviewWindowProperties.SetProperty("Label Grid", labelGridsToolStripMenuItem.CheckState);
        }
      }
      else
      {
        m_ipPage = new RevOverviewWindowPropertyPage();
        ipOldProps = new PropertySetClass();
        m_ipPage.m_ipOverviewWindowProperties = ipOldProps;
        m_ipPage.m_ipOverviewWindowProperties.SetProperty("Label Grid", labelGridsToolStripMenuItem.CheckState);
      }

      //First save the selection, if any.
      //Later it will be added back to the selectionset after refresh.
      List<IFeature> listKeepSelection = null;
      // Selected features are captured before RefreshMapControl, because clearing the layers drops
      // the selection.
      if (0 < axOVMapControl.Map.SelectionCount)
      {
        listKeepSelection = new List<IFeature>(axOVMapControl.Map.SelectionCount);
        IEnumFeature ipEnumFeature = axOVMapControl.Map.FeatureSelection as IEnumFeature;
        if (ipEnumFeature != null)
        {
          ipEnumFeature.Reset();
          IFeature ipFeature = ipEnumFeature.Next();

          while (true == (ipFeature != null))
          {
            listKeepSelection.Add(ipFeature);
            ipFeature = null;
            ipFeature = ipEnumFeature.Next();
          }
        }
      }

      //pass the new OverviewPropertySet to update the Overview Map
      RefreshMapControl(m_ipPage.m_ipOverviewWindowProperties);
      if (null != listKeepSelection)
      {
        // Get active layer
        ILayer ipActiveLayer = GetActiveGridFeatureLayer();
        if (ipActiveLayer != null)
        {
          // Add each original feature back to the selectionset
          for (int iIndex = 0; iIndex < listKeepSelection.Count; iIndex++)
          {
            // Saved features are selected again on the active grid layer found after the rebuild;
            // if that layer is missing, the selection is not restored.
            axOVMapControl.Map.SelectFeature(ipActiveLayer, listKeepSelection[iIndex]);
          }
        }
      }
    }

    private void SelectToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      zoomInToolToolStripMenuItem.Checked = false;
      zoomOutToolToolStripMenuItem.Checked = false;
      modifyAOIToolStripMenuItem.Checked = false;
      SelectToolStripMenuItem.Checked = true;

      axOVMapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;

    }

    /// <summary>
    /// Before the menu shows, the label item's check mark is synced from the stored "Label Grid"
    /// value when the settings are configured.
    /// </summary>
    private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      //Make sure the labelgridsToolStripMenuItem reflects the property value
      if (m_ipPage != null)
      {
        if (m_ipPage.m_ipOverviewWindowProperties != null)
        {
          if (m_ipPage.m_ipOverviewWindowProperties.Count > 1)
          {
            CheckState iCheckState = (CheckState)m_ipPage.m_ipOverviewWindowProperties.GetProperty("Label Grid");
            if (iCheckState == CheckState.Checked)
            {
              labelGridsToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
              labelGridsToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
          }
        }
      }
    }
    #region Private Methods

    /// <summary>
    /// Rebuilds the overview layers from the given settings. It saves the selection and extent,
    /// clears the layers, adds reference copies of the checked layers and the symbolized active
    /// grid, restores the selection and labels, falls back to the first feature layer with
    /// features, then restores the extent.
    /// </summary>
    private void RefreshMapControl(IPropertySet ipOVPropertySet)
    {
      IActiveView ipOverviewAV = axOVMapControl.Map as IActiveView;
      IEnvelope ipExt = null;

      //get selection
      ISelection ipSel = axOVMapControl.Map.FeatureSelection;
      IEnumFeature ipOldSelection = ipSel as IEnumFeature;
      IFeature ipSelFeature;
      // The selected features are copied into a set before ClearLayers discards the selection.
      ISet ipSaveList = new SetClass();

      ipOldSelection.Reset();
      ipSelFeature = ipOldSelection.Next();
      while (ipSelFeature != null)
      {
        ipSaveList.Add(ipSelFeature);
        ipSelFeature = ipOldSelection.Next();
      }


      #region save overview extent
      // The extent is saved only when layers exist; a first build keeps whatever extent the new
      // layers produce.
      if (axOVMapControl?.LayerCount > 0)
        {
          ipExt = ipOverviewAV.Extent;

          //getting around a bug in the overview window.
          IGraphicsContainer ipGrphCont = ipOverviewAV as IGraphicsContainer;
          IEnumElement ipEnumElem = ipGrphCont.LocateElementsByEnvelope(ipExt);
          if (ipEnumElem != null)
          {
            // Only the first element returned is locked; this also overwrites m_ipHitElem, so a
            // refresh during an AOI drag replaces the element being moved or resized. Next may
            // return null if no element lies in the extent, and nothing is locked then.
            m_ipHitElem = ipEnumElem.Next();
            if (m_ipHitElem != null)
              m_ipHitElem.Locked = true;
          }
          //end of bug fix
        }
      #endregion

      axOVMapControl.ClearLayers();

      bool bLayersAdded;
      bLayersAdded = false;
      // An empty set skips straight to the fallback layer search.
      if (ipOVPropertySet.Count > 0)
      {
        //Add the checked layers
        try
        {
          IArray ipArray = new ArrayClass();
          ipArray = ipOVPropertySet.GetProperty("Checked Layers") as IArray;

          if (ipArray != null)
          {
            // Any non-null "Checked Layers" array, even an empty one, marks layers as added and so
            // disables the fallback.
            bLayersAdded = true;

            //Add all the layers to the reference overview window
            for (int iIndex = ipArray.Count - 1; iIndex >= 0; iIndex--)
            {
              IFeatureLayer ipFLayer = ipArray.get_Element(iIndex) as IFeatureLayer;
              IRasterLayer ipRLayer = ipArray.get_Element(iIndex) as IRasterLayer;

              if (ipFLayer != null)
              {
                ILayer ipTempLayer = CreateReferenceLayer(ipFLayer);
                axOVMapControl.AddLayer(ipTempLayer);
              }
              else if (ipRLayer != null)
              {
                ILayer ipTempLayer = CreateReferenceLayer(ipRLayer);
                axOVMapControl.AddLayer(ipTempLayer);
              }
            }
          }
        }
        catch (Exception)
        {
        }

        //Add the active grid feature class from the Active Grid Drop down
        //it has been checked by the user to add to the Overview Window
        try
        {
          // "Active Grid" may hold a layer or a dataset. A layer is copied and made selectable,
          // because reference copies are otherwise not selectable. A dataset is wrapped in a new
          // feature layer on its feature class.
          IDataset ipActGridDS = ipOVPropertySet.GetProperty("Active Grid") as IDataset;
          if (ipActGridDS != null)
          {
            ILayer ipLayer = ipActGridDS as ILayer;
            ILayer ipGridLayer = null;
            if (ipLayer != null)
            {
              ipGridLayer = CreateReferenceLayer(ipLayer);
              IFeatureLayer ipFL = ipGridLayer as IFeatureLayer;
              ipFL.Visible = true;
              ipFL.Selectable = true;
              SymbolizeActiveGridLayer(ipFL);

              axOVMapControl.AddLayer(ipGridLayer);

              //Retrieve the selection and add it to the Overview Window selectable grids
              ipSaveList.Reset();
              ipSelFeature = ipSaveList.Next() as IFeature;
              // Each saved feature's shape selects, in add mode, the grid features lying within
              // it. This brings back the selection on the newly created grid layer.
              ISelectionEnvironment ipSelEnv = new SelectionEnvironmentClass();
              ipSelEnv.AreaSelectionMethod = esriSpatialRelEnum.esriSpatialRelWithin;
              ipSelEnv.CombinationMethod = esriSelectionResultEnum.esriSelectionResultAdd;
              while (ipSelFeature != null)
              {
                axOVMapControl.Map.SelectByShape(ipSelFeature.ShapeCopy, ipSelEnv, false);
                ipSelFeature = ipSaveList.Next() as IFeature;
              }
              ipSelEnv.AreaSelectionMethod = esriSpatialRelEnum.esriSpatialRelIntersects;
            }
            else
            {
              IFeatureLayer ipFL = new FeatureLayerClass();
              ipFL.Name = ipActGridDS.Name;
              ipFL.FeatureClass = ipActGridDS as IFeatureClass;
              ipFL.Visible = true;
              ipFL.Selectable = true;
              SymbolizeActiveGridLayer(ipFL);
              ipGridLayer = ipFL;
              axOVMapControl.AddLayer(ipGridLayer);

              //Retrieve the selection and add it to the Overview Window selectable grids
              ipSaveList.Reset();
              ipSelFeature = ipSaveList.Next() as IFeature;
              ISelectionEnvironment ipSelEnv = new SelectionEnvironmentClass();
              ipSelEnv.AreaSelectionMethod = esriSpatialRelEnum.esriSpatialRelWithin;
              ipSelEnv.CombinationMethod = esriSelectionResultEnum.esriSelectionResultAdd;
              while (ipSelFeature != null)
              {
                axOVMapControl.Map.SelectByShape(ipSelFeature.ShapeCopy, ipSelEnv, false);
                ipSelFeature = ipSaveList.Next() as IFeature;
              }
              ipSelEnv.AreaSelectionMethod = esriSpatialRelEnum.esriSpatialRelIntersects;
            }

            //Add Grid Annotation for showing grid name
            try
            {
              // Labels use the grid field as the label expression; a field named CELL_ID gives
              // "[CELL_ID]".
              CheckState iCheckState = (CheckState)ipOVPropertySet.GetProperty("Label Grid");
              if (iCheckState == CheckState.Checked)
              {
                IField ipFld = ipOVPropertySet.GetProperty("Active Grid Field") as IField;
                if ((ipFld != null) && (ipGridLayer != null))
                {
                  IAnnotateLayerProperties ipALProps;
                  IAnnotateLayerPropertiesCollection ipALPropsCol = new AnnotateLayerPropertiesCollectionClass();
                  ipALProps = new LabelEngineLayerPropertiesClass();
                  ipALProps.FeatureLayer = ipGridLayer as IFeatureLayer;
                  ipALProps.DisplayAnnotation = true;
                  ILabelEngineLayerProperties ipLEngProps = ipALProps as ILabelEngineLayerProperties;
                  ipLEngProps.Expression = "[" + ipFld.Name + "]";

                  ipALPropsCol.Add(ipALProps);
                  IGeoFeatureLayer ipGFL = ipGridLayer as IGeoFeatureLayer;
                  ipGFL.AnnotationProperties = ipALPropsCol;
                  ipGFL.DisplayAnnotation = true;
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
      }

      //If none of the layers are checked, try and add the first available feature layer in the map
      if (!bLayersAdded)
      {
        ILayer ipLayerToAdd = null;
        IMxDocument ipFocusMapDoc = null;
        if (m_ipApp == null)
        {
          return;
        }
        ipFocusMapDoc = m_ipApp.Document as IMxDocument;
        // A missing focus map yields −1, so the search loop does not run and no layer is added.
        int iLayerIndex = ipFocusMapDoc.FocusMap?.LayerCount ?? -1;
        // Layers are scanned from the last index to the first. A plain feature layer whose class
        // has at least one feature ends the scan; group layers have their sub-layers checked the
        // same way.
        for (int iIndex = iLayerIndex - 1; iIndex >= 0; iIndex--)
        {
          ILayer ipLayer = ipFocusMapDoc.FocusMap.get_Layer(iIndex);

          //First check if this layer is a group layer - and test its' sub-layers
          IGroupLayer ipGroupLayer = ipLayer as IGroupLayer;
          IFeatureLayer ipFL = ipLayer as IFeatureLayer;
          if (ipGroupLayer != null)
          {
            ICompositeLayer ipCompLayer = ipLayer as ICompositeLayer;
            int iCount = ipCompLayer.Count;
            // The condition j >= 0 visits every sub-layer of a group, the first one included.
            for (int j = ipCompLayer.Count - 1; j >= 0; j--)
            {
              ipFL = ipCompLayer.get_Layer(j) as IFeatureLayer;
              if (ipFL != null)
              {
                IFeatureClass ipFCTemp = ipFL.FeatureClass;
                if (ipFCTemp != null)
                {
                  //If this layer has no features, then do not add it to the overview map
                  int iTempSelectCount = 0;
                  // FeatureCount with a null filter counts every row of the class, so empty
                  // classes are passed over.
                  iTempSelectCount = (int)ipFCTemp.FeatureCount(null);
                  if (0 != iTempSelectCount)
                  {
                    ipLayerToAdd = ipFL;
                    break;
                  }
                }
              }
            }
          }
          else
          {
            if (ipFL != null)
            {
              IFeatureClass ipFCTemp = ipFL.FeatureClass;
              if (ipFCTemp != null)
              {
                //If this layer has no features, then do not add it to the overview map
                int iTempSelectCount = 0;
                iTempSelectCount = (int)ipFCTemp.FeatureCount(null);
                if (0 != iTempSelectCount)
                {
                  ipLayerToAdd = ipFL;
                  break;
                }
              }
            }
          }
        }

        if (ipLayerToAdd != null)
        {
          ILayer ipTempLayer = CreateReferenceLayer(ipLayerToAdd);
          axOVMapControl.AddLayer(ipTempLayer);
        }
      }



      //reset extent
      if (ipExt != null)
      {
        ipOverviewAV.Extent = ipExt;
      }

      //Remove the annoying bug fix
      if (m_ipHitElem != null)
      {
        m_ipHitElem.Locked = false;
      }
    }

    /// <summary>
    /// Redraws the rectangle marking the focus map's visible bounds. It deletes all overview
    /// graphics, adds a hatched rectangle element, matches the overview's rotation to the focus
    /// map's, and refreshes graphics and selection, plus geography while editing.
    /// </summary>
    private void RefreshAOI(IActiveView ipActiveView, IEditor ipEditor)
    {
      IGraphicsContainer ipGraphCnt = axOVMapControl.Map as IGraphicsContainer;

      //clear any previous aoi from the overview map
      ipGraphCnt.DeleteAllElements();

      //Get backdata's VisibleBounds
      IDisplayTransformation ipTransform = ipActiveView.ScreenDisplay.DisplayTransformation;
      IEnvelope ipBackdropVisibleBounds = ipTransform.VisibleBounds;
      // m_ipAOIEnv refers to the same envelope object as the element's geometry, and a later move
      // or resize writes new bounds into it.
      m_ipAOIEnv = ipBackdropVisibleBounds;

      //Build fill with red outline symbol for use in drawing AOI
      ISystemUtilities ipSysUtils = new SystemUtilitiesClass();
      IPolygon ipAOIPoly = ipSysUtils.Envelope_GetPolygon(ipBackdropVisibleBounds);
      IElement ipElt = new RectangleElementClass();
      ISimpleLineSymbol ipLineSymbol = new SimpleLineSymbolClass();
      ipLineSymbol.Style = esriSimpleLineStyle.esriSLSSolid;
      ipLineSymbol.Width = 0.2;
      IFillShapeElement ipFillShpElt = ipElt as IFillShapeElement;
      ipFillShpElt.Symbol = ipSysUtils.Symbol_BuildFillSymbol(ipLineSymbol, esriSimpleFillStyle.esriSFSForwardDiagonal, 100, 0, 0) as IFillSymbol;
      ipElt.Geometry = ipBackdropVisibleBounds;

      ipGraphCnt.AddElement(ipFillShpElt as IElement, 0);

      //Check that the overview and focus maps have the same rotation. If not, then synchronize
      //the overview map's rotation with the focus map's rotation.
      IActiveView ipOverviewMapAView;
      IDisplayTransformation ipODispTrans;
      ipOverviewMapAView = axOVMapControl.Map as IActiveView;
      ipODispTrans = ipOverviewMapAView.ScreenDisplay.DisplayTransformation;
      // A full refresh is needed only when the rotation actually changes; otherwise the partial
      // refreshes below are enough.
      if (ipODispTrans.Rotation != ipTransform.Rotation)
      {
        ipODispTrans.Rotation = ipTransform.Rotation;
        ipOverviewMapAView.Refresh();
      }

      ipOverviewMapAView.PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, null);
      ipOverviewMapAView.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null);
      if (ipEditor.EditState == esriEditState.esriStateEditing)
      {
        ipOverviewMapAView.PartialRefresh(esriViewDrawPhase.esriViewGeography, null, null);
      }
    }
    /// <summary>
    /// Makes an overview copy of a layer. Geo-feature layers become new feature layers sharing the
    /// class, definition query and renderer; they are visible, not selectable and have annotation
    /// off. FDO graphics layers get a new layer with the same class and query. Group and raster
    /// layers are returned as the same object. Other types yield null.
    /// </summary>
    private ILayer CreateReferenceLayer(ILayer ipOriginalLayer)
    {
      IFeatureLayerDefinition2 ipFLDef2 = null;
      IFeatureLayer ipToFLayer = null;
      IFeatureLayerDefinition2 ipFromFLDef2 = null;
      IFeatureLayer ipFromFLayer = null;
      ILayer ipReferenceLayer = null;
      IGeoFeatureLayer ipGeoFLayer = ipOriginalLayer as IGeoFeatureLayer;
      IFDOGraphicsLayer ipFDOLayer = ipOriginalLayer as IFDOGraphicsLayer;
      IGroupLayer ipGroupLayer = ipOriginalLayer as IGroupLayer;
      IRasterLayer ipRasterLayer = ipOriginalLayer as IRasterLayer;

      if (ipGeoFLayer != null)
      {
        ipReferenceLayer = new FeatureLayerClass();
        ipReferenceLayer.Name = ipOriginalLayer.Name;

        ipFromFLayer = ipOriginalLayer as IFeatureLayer;
        ipToFLayer = ipReferenceLayer as IFeatureLayer;

        ipToFLayer.FeatureClass = ipFromFLayer.FeatureClass;
        ipToFLayer.Visible = true;
        ipToFLayer.Selectable = false;

        //Set the Definition query
        ipFromFLDef2 = ipOriginalLayer as IFeatureLayerDefinition2;
        ipFLDef2 = ipReferenceLayer as IFeatureLayerDefinition2;
        ipFLDef2.DefinitionExpression = ipFromFLDef2.DefinitionExpression;

        IGeoFeatureLayer ipFromGeoFLayer = null;
        IGeoFeatureLayer ipToGeoFLayer = null;
        ipFromGeoFLayer = ipOriginalLayer as IGeoFeatureLayer;
        ipToGeoFLayer = ipReferenceLayer as IGeoFeatureLayer;
        ipToGeoFLayer.Renderer = ipFromGeoFLayer.Renderer;
        ipToGeoFLayer.DisplayAnnotation = false;
      }
      else if (ipFDOLayer != null)
      {
        ipReferenceLayer = new FDOGraphicsLayerClass();
        ipReferenceLayer.Name = ipOriginalLayer.Name;

        ipFromFLayer = ipOriginalLayer as IFeatureLayer;
        ipToFLayer = ipReferenceLayer as IFeatureLayer;

        ipToFLayer.FeatureClass = ipFromFLayer.FeatureClass;
        ipToFLayer.Visible = true;
        ipToFLayer.Selectable = false;

        //Set the Definition query
        ipFromFLDef2 = ipOriginalLayer as IFeatureLayerDefinition2;
        ipFLDef2 = ipReferenceLayer as IFeatureLayerDefinition2;
        ipFLDef2.DefinitionExpression = ipFromFLDef2.DefinitionExpression;

        IFDOGraphicsLayer ipFromFDOLayer = null;
        IFDOGraphicsLayer ipToFDOLayer = null;
        ipFromFDOLayer = ipOriginalLayer as IFDOGraphicsLayer;
        ipToFDOLayer = ipReferenceLayer as IFDOGraphicsLayer;
      }
      else if (ipGroupLayer != null)
      {
        ipReferenceLayer = ipOriginalLayer;
      }
      else if (ipRasterLayer != null)
      {
        ipReferenceLayer = ipOriginalLayer;
      }

      return ipReferenceLayer;
    }

    /// <summary>
    /// Returns the first graphic element within 1/200 of the view's width of the point, or null.
    /// Example: a view 4000 units wide gives a 20-unit search radius.
    /// </summary>
    private IElement GetHitElement(IPoint ipInPoint, IActiveView ipAV)
    {
      // Get the graphics container.
      IGraphicsContainer ipGraphicsContainer = ipAV as IGraphicsContainer;

      IEnvelope ipNewExtent = ipAV.Extent;

      double dSearchTol = ipNewExtent.Width / 200;

      IEnumElement ipEnumElement = ipGraphicsContainer.LocateElements(ipInPoint, dSearchTol);

      // See if there was an element under the cursor.
      if (ipEnumElement != null)
      {
        return ipEnumElement.Next();
      }

      return null;

    }

    /// <summary>
    /// Gives the active grid a unique-value renderer on the field "RevSym". Value "4" draws only
    /// the outline of the master symbol, and value "16" draws the full master symbol. The master is
    /// the last saved grid symbol, or else a grey fill with a black 2-point outline.
    /// </summary>
    private void SymbolizeActiveGridLayer(IFeatureLayer ipFLayer)
    {
      IFeatureClass ipFC = ipFLayer.FeatureClass;

      ISymbol ipMasterSym = null;

      ipMasterSym = RevUtilities.ReadLastGridSymbol();

      if (ipMasterSym == null)
      {
        //Symbology does not exist create the default symbology
        ISystemUtilities ipSysUtils;
        ipSysUtils = new SystemUtilitiesClass();

        ISimpleLineSymbol ipOutliner = new SimpleLineSymbolClass();
        ipOutliner.Color = ipSysUtils.Color_BuildRGB(0, 0, 0) as IColor;
        ipOutliner.Width = 2;
        ipOutliner.Style = esriSimpleLineStyle.esriSLSSolid;

        ISimpleFillSymbol ipFillSym = new SimpleFillSymbolClass();
        ipFillSym.Color = ipSysUtils.Color_BuildRGB(100, 100, 100) as IColor;
        ipFillSym.Outline = ipOutliner as ILineSymbol;
        ipFillSym.Style = esriSimpleFillStyle.esriSFSSolid;
        ipMasterSym = ipFillSym as ISymbol;
      }

      //Build the symbolized renderer -- same as in the library.
      IUniqueValueRenderer ipVRenderer;

      ipVRenderer = new UniqueValueRendererClass();
      ipVRenderer.FieldCount = 1;
      ipVRenderer.set_Field(0, "RevSym");

      // With no default symbol, features whose RevSym is neither "4" nor "16" are not drawn.
      ipVRenderer.DefaultSymbol = null;
      ipVRenderer.UseDefaultSymbol = false;

      ISimpleFillSymbol ipHollowFillSym = new SimpleFillSymbolClass();
      ipHollowFillSym.Style = esriSimpleFillStyle.esriSFSNull;
      // The master symbol must be a fill symbol, since its outline is taken for the hollow symbol.
      ipHollowFillSym.Outline = (ipMasterSym as IFillSymbol).Outline;

      ipVRenderer.AddValue("4", "RevSym", ipHollowFillSym as ISymbol);
      ipVRenderer.set_Label("4", "");
      ipVRenderer.set_Symbol("4", ipHollowFillSym as ISymbol);

      ipVRenderer.AddValue("16", "RevSym", ipMasterSym);
      ipVRenderer.set_Label("16", "");
      ipVRenderer.set_Symbol("16", ipMasterSym);


      IGeoFeatureLayer ipGFLayer = ipFLayer as IGeoFeatureLayer;
      // The renderer is set only when the class has the field, but the 50% transparency applies
      // either way.
      if (ipFC.FindField("RevSym") != -1)
      {
        ipGFLayer.Renderer = ipVRenderer as IFeatureRenderer;
      }

      ILayerEffects ipLE = ipGFLayer as ILayerEffects;
      ipLE.Transparency = System.Convert.ToInt16(50);
    }
    /// <summary>
    /// Zooms the focus map to the overview selection. One feature uses its extent. Several use the
    /// envelope of a geometry bag of their shapes: cells (0,0)-(10,10) and (10,0)-(20,10) give
    /// 0..20 by 0..10. No selection leaves the view unchanged.
    /// </summary>
    public void ZoomToSelection(IMxDocument ipMxDocument)
    {
      IActiveView ipActiveView = ipMxDocument.FocusMap as IActiveView;
      IDisplayTransformation ipDispTrans = ipActiveView.ScreenDisplay.DisplayTransformation;
      IEnumFeature ipEnumFeature = axOVMapControl.Map.FeatureSelection as IEnumFeature;
      IFeature ipFeature;

      if (1 == axOVMapControl.Map.SelectionCount)
      {
        ipEnumFeature.Reset();
        ipFeature = ipEnumFeature.Next();
        IEnvelope ipEnvelope = ipFeature.Extent;
        ipDispTrans.VisibleBounds = ipEnvelope;
        ipActiveView.Refresh();
      }
      else if (1 < axOVMapControl.Map.SelectionCount)
      {
        ipEnumFeature.Reset();
        ipFeature = ipEnumFeature.Next();
        IGeometryCollection geomCollection = new GeometryBagClass();

        do
        {
          object missing = Type.Missing;
          geomCollection.AddGeometry(ipFeature.ShapeCopy, ref missing, ref missing);
          ipFeature = ipEnumFeature.Next();
        } while (ipFeature != null);

        IGeometry geom = geomCollection as IGeometry;
        IEnvelope ipEnvelope;
        ipEnvelope = geom.Envelope;
        ipDispTrans.VisibleBounds = ipEnvelope;
        ipActiveView.Refresh();
      }
    }
    /// <summary>
    /// Finds the overview layer showing the stored active grid by matching browse name and
    /// workspace path. It checks top-level layers only and returns the first match, or null when
    /// the settings are unconfigured or no layer matches.
    /// </summary>
    public IFeatureLayer GetActiveGridFeatureLayer()
    {
      if (m_ipPage != null)
      {
        if (m_ipPage.m_ipOverviewWindowProperties != null)
        {
          if (m_ipPage.m_ipOverviewWindowProperties.Count > 1)
          {
            IDataset ipActGridDS = m_ipPage.m_ipOverviewWindowProperties.GetProperty("Active Grid") as IDataset;
            if (ipActGridDS == null)
            {
              return null;
            }

            for (int iIndex = 0; iIndex < axOVMapControl.Map.LayerCount; iIndex++)
            {
              IFeatureLayer ipFLayer = axOVMapControl.Map.get_Layer(iIndex) as IFeatureLayer;
              if (ipFLayer != null)
              {
                IDataset ipCurDataSet = ipFLayer.FeatureClass as IDataset;
                if (ipActGridDS.BrowseName == ipCurDataSet.BrowseName && ipActGridDS.Workspace.PathName == ipCurDataSet.Workspace.PathName)
                {
                  return ipFLayer;
                }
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
    #endregion

    #region Public Properties

    #endregion

    #region Public Methods

    /// <summary>
    /// Responds to an overview event type while blocking nested calls; the finally block clears the
    /// guard even if a step throws. Event types not listed do nothing. The reset cases need
    /// m_ipPage, which Initialize creates.
    /// </summary>
    public void UpdateToReflectMap(revOVEventType eType)
    {
      if (mbIgnoreEvent)
        return;

      mbIgnoreEvent = true;
      try
      {
        switch (eType)
        {
          // A complete reset copies the focus map's spatial reference, clears the settings so the
          // fallback layer is used, rebuilds the map, redraws the rectangle and zooms to full
          // extent.
          case revOVEventType.revOVETCompleteReset:
            {
              //Setup the Overview Map to represent the current Spatial Reference.
              IMxDocument ipMxDocument = m_ipApp.Document as IMxDocument;
              if (ipMxDocument != null && ipMxDocument.ActiveView != null && ipMxDocument.ActiveView.FocusMap != null && ipMxDocument.ActiveView.FocusMap.SpatialReference != null)
                axOVMapControl.Map.SpatialReference = ipMxDocument.ActiveView.FocusMap.SpatialReference;

              //Set Overview Window Property set to be nothing. This will update the Overview Map to show the first
              //feature layer available.
              m_ipPage.m_ipOverviewWindowProperties = new PropertySetClass();

              RefreshMapControl(m_ipPage.m_ipOverviewWindowProperties);
              IExtension ipEOExtension = m_ipApp.FindExtensionByName("ESRI Object Editor");
              RefreshAOI(ipMxDocument.ActiveView, ipEOExtension as IEditor);

              axOVMapControl.ActiveView.Refresh();

              overviewFullExtentMenuItem_Click(null, null);
            }
            break;

          // A focus-map change clears the settings and rebuilds like a reset, but keeps the
          // spatial reference and extent.
          case revOVEventType.revOVETFocusMapChanged:
            {
              //Set Overview Window Property set to be nothing. This will update the Overview Map to show the first
              //feature layer available.
              IMxDocument ipMxDocument = m_ipApp.Document as IMxDocument;
              m_ipPage.m_ipOverviewWindowProperties = new PropertySetClass();
              RefreshMapControl(m_ipPage.m_ipOverviewWindowProperties);

              IExtension ipEOExtension = m_ipApp.FindExtensionByName("ESRI Object Editor");
              RefreshAOI(ipMxDocument.ActiveView, ipEOExtension as IEditor);
            }
            break;

          // Only the spatial reference is copied, and only when the focus map has one; the layers
          // and rectangle are untouched.
          case revOVEventType.revOVETSpatialReferenceChanged:
            {
              //Setup the Overview Map to represent the current Spatial Reference.
              IMxDocument ipMxDocument = m_ipApp.Document as IMxDocument;
              if (ipMxDocument.ActiveView.FocusMap.SpatialReference != null)
              {
                axOVMapControl.Map.SpatialReference = ipMxDocument.ActiveView.FocusMap.SpatialReference;
                axOVMapControl.ActiveView.Refresh();
              }
            }
            break;
          // A view refresh only redraws the rectangle to match the focus map's new visible bounds.
          case revOVEventType.revOVETViewRefreshed:
            {
              IMxDocument ipMxDocument = m_ipApp.Document as IMxDocument;
              if (ipMxDocument != null && ipMxDocument.ActiveView != null)
              {
                IExtension ipEOExtension = m_ipApp.FindExtensionByName("ESRI Object Editor");
                RefreshAOI(ipMxDocument.ActiveView, ipEOExtension as IEditor);
              }
              break;
            }
        }
      }
      finally
      {
        mbIgnoreEvent = false;
      }
    }
    #endregion

    #region Public COM Overrides
    #endregion    
  }
} //end namespace ESRI.Reviewer.Desktop
