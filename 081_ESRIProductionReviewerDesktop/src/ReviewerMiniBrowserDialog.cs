/*
 * Steps one item at a time through either the reviewer results selected in the reviewer table or
 * the features selected on the focus map, zooming to or flashing each one and browsing multipart
 * shapes part by part. One checkbox picks the source. Initialize wires the form to the
 * application, the reviewer extensions and the session events, then InitializeError or
 * InitializeSelectionSet loads a source. The position is 1-based text in the counter box, and map
 * selections live in three parallel lists of layer name, object id and connection string. Commit
 * and Write All write items through the session, while session events, ClearAllCaches and Shutdown
 * keep the buttons and caches in step.
 */
using IDialog = ESRI.PLTS.Framework.COM.IDialog;
namespace ESRI.Production.Reviewer.Desktop
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Data;
    using System.Resources;
    
    using System.Drawing;
    using System.Text;
    using System.Runtime.InteropServices;

    using ESRI.Production.Desktop;
    using ESRI.Production.Reviewer.Utils;

    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Framework;

    using ESRI.ArcGIS.ArcMapUI;
    using ESRI.Production.Engine;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;

    using Infragistics.Excel;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinGrid;
    
    using Infragistics.Win.UltraWinToolbars;

    /// <summary>
    /// Besides being the form, each instance is the sink for the engine extension's session events.
    /// Initialize passes this object to the connection point's Advise, and OnStartSession and
    /// OnStopSession are the calls it receives back.
    /// </summary>
    [ComVisible(false)]
    public class ReviewerMiniBrowserDialog : BaseDialog, ESRI.Production.Engine._IRevEngineExtensionEvents
    {
        /// <summary>
        /// Set only on the disposing path of Dispose, so a second explicit Dispose skips the
        /// managed cleanup and reaches only the base call.
        /// </summary>
        bool m_bDisposed = false;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Reviewer desktop extension found by id in Initialize. Every zoom, select, flash and
        /// graphics call goes through its ZoomUtils, so most methods here assume Initialize has
        /// already run.
        /// </summary>
        private IRevExtension m_ipRevExtension = null;
        /// <summary>
        /// Same engine extension as m_ipRevExtension.RevEngineExtension, held as the concrete class
        /// so it can be queried for its connection point container. The commit and write handlers
        /// read the live ReviewerSession from it on every click rather than caching the session.
        /// </summary>
        private ESRI.Production.Reviewer.Engine.RevEngineExtension m_pRevEngineExtension = null;
        private AppRef m_ipApp = null;
        /// <summary>
        /// Multipart geometry being browsed part by part. InitializePartsBrowser leaves it null for
        /// empty, single-part or non-collection shapes, and the flash handler treats null as "flash
        /// the whole item".
        /// </summary>
        private IGeometryCollection m_ipGeoCollect = null;
        /// <summary>
        /// Zero-based index of the part shown from m_ipGeoCollect. A value of -1 means no single
        /// part is chosen and the whole geometry, shown as "All", is in view.
        /// </summary>
        private int m_iPartIndex;

        bool writeall_flag = false;
        /// <summary>
        /// Guard raised while code changes controls itself. Initialize returns at once while it is
        /// set, and the checkbox handler skips rebuilding the window, so mode switches made by code
        /// don't trigger a second initialization.
        /// </summary>
        private bool mbIgnoreEvents = false;
        /// <summary>
        /// Dockable window that hosts this form, looked up once. Its visibility decides whether
        /// InitializeError drops the old caches and whether InitializeSelectionSet does anything.
        /// </summary>
        private IDockableWindow mipDockWin = null;
        /// <summary>
        /// True from the first Initialize until Shutdown. It keeps Initialize from advising the
        /// connection point a second time.
        /// </summary>
        private bool m_bSessionEventsRegistered = false;

        /// <summary>
        /// Reviewer results browsed in error mode; the result at index n is shown when the counter
        /// reads n+1. Null means not loaded, which is the only state in which
        /// RefreshRevTableSelection queries the reviewer table.
        /// </summary>
        private IRevResultEnum m_ipRevResults = null;
        /// <summary>
        /// Parallel to m_LayerArray and m_FeatureArray: entry i of each list describes the same
        /// selected feature, and an empty string is stored when the workspace name can't be read.
        /// Any code that adds or removes entries must keep the three lengths equal.
        /// </summary>
        private List<string> m_WorkspaceConnectionStrings = null;
        private List<string> m_LayerArray = null;
        /// <summary>
        /// Object ids of the selected map features, indexed like the layer name and connection
        /// string lists. Its Count is the total shown in map-feature mode.
        /// </summary>
        private List<int> m_FeatureArray = null;

        private System.Windows.Forms.GroupBox grpCounter;
        private System.Windows.Forms.GroupBox grpTools;
        private System.Windows.Forms.TextBox txtCurError;
        private System.Windows.Forms.TextBox txtTotalErrors;
        private System.Windows.Forms.Label lblOf;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnCommit;
        private System.Windows.Forms.GroupBox grpLayer;
        private System.Windows.Forms.TextBox txtLayer;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.GroupBox grpBrowseByPart;
        private System.Windows.Forms.Button btnNextPart;
        private System.Windows.Forms.Button btnPrevPart;
        private System.Windows.Forms.Button btnLastPart;
        private System.Windows.Forms.Button btnWriteAll;
        private System.Windows.Forms.CheckBox chkBrowseMode;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textTotalPart;
        private System.Windows.Forms.TextBox textCurrPart;
        private System.Windows.Forms.GroupBox grpDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.RadioButton rbShowMode2;
        private System.Windows.Forms.RadioButton rbShowMode1;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnFlash;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnFirstPart;

        // Needed to keep track of connection to ReviewerSession's events.
        // We call Unadvise in Shutdown.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ipSessionEventConnPoint = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel mainPanel;
        /// <summary>
        /// Cookie returned by Advise in Initialize; Unadvise in Shutdown needs this exact value to
        /// detach the sink.
        /// </summary>
        private int m_iSessionEventCookie = 0;
        /// <summary>
        /// When true, each FlashTheGeometry call also rebuilds the parts browser from the flashed
        /// shape. Flash paths clear it while flashing an owning feature or a single part, so the
        /// part navigation already set up is kept, then restore it to true. ResetGUI also sets it
        /// back.
        /// </summary>
        private bool mbInitPartsBrowserFlash = true;


        /// <summary>
        /// Hooking FormClosing releases the held reviewer results and lists as soon as the form
        /// closes, without waiting for Dispose.
        /// </summary>
        public ReviewerMiniBrowserDialog()
        {
            InitializeComponent();
            this.FormClosing += new FormClosingEventHandler(ReviewerMiniBrowserDialog_FormClosing);
        }
        
        /// <summary>
        /// Runs only when Dispose was never called, because the disposing path suppresses
        /// finalization. Dispose(false) skips the managed cleanup and only reaches the base class.
        /// </summary>
        ~ReviewerMiniBrowserDialog()
        {
            Dispose(false);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewerMiniBrowserDialog));
            this.grpCounter = new System.Windows.Forms.GroupBox();
            this.lblOf = new System.Windows.Forms.Label();
            this.txtTotalErrors = new System.Windows.Forms.TextBox();
            this.txtCurError = new System.Windows.Forms.TextBox();
            this.grpTools = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnWriteAll = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnCommit = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnFlash = new System.Windows.Forms.Button();
            this.rbShowMode2 = new System.Windows.Forms.RadioButton();
            this.rbShowMode1 = new System.Windows.Forms.RadioButton();
            this.grpDescription = new System.Windows.Forms.GroupBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.chkBrowseMode = new System.Windows.Forms.CheckBox();
            this.grpBrowseByPart = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.textTotalPart = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textCurrPart = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnFirstPart = new System.Windows.Forms.Button();
            this.btnPrevPart = new System.Windows.Forms.Button();
            this.btnNextPart = new System.Windows.Forms.Button();
            this.btnLastPart = new System.Windows.Forms.Button();
            this.grpLayer = new System.Windows.Forms.GroupBox();
            this.txtLayer = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mainPanel = new System.Windows.Forms.Panel();
            this.grpCounter.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpDescription.SuspendLayout();
            this.grpBrowseByPart.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.grpLayer.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCounter
            // 
            resources.ApplyResources(this.grpCounter, "grpCounter");
            this.grpCounter.Controls.Add(this.lblOf);
            this.grpCounter.Controls.Add(this.txtTotalErrors);
            this.grpCounter.Controls.Add(this.txtCurError);
            this.grpCounter.Name = "grpCounter";
            this.grpCounter.TabStop = false;
            // 
            // lblOf
            // 
            resources.ApplyResources(this.lblOf, "lblOf");
            this.lblOf.Name = "lblOf";
            // 
            // txtTotalErrors
            // 
            resources.ApplyResources(this.txtTotalErrors, "txtTotalErrors");
            this.txtTotalErrors.Name = "txtTotalErrors";
            this.txtTotalErrors.ReadOnly = true;
            this.toolTip1.SetToolTip(this.txtTotalErrors, resources.GetString("txtTotalErrors.ToolTip"));
            // 
            // txtCurError
            // 
            resources.ApplyResources(this.txtCurError, "txtCurError");
            this.txtCurError.Name = "txtCurError";
            this.txtCurError.ReadOnly = true;
            this.toolTip1.SetToolTip(this.txtCurError, resources.GetString("txtCurError.ToolTip"));
            // 
            // grpTools
            // 
            resources.ApplyResources(this.grpTools, "grpTools");
            this.grpTools.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpTools.Name = "grpTools";
            this.grpTools.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.btnSelectAll, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnClearAll, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnRefresh, 2, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Name = "btnSelectAll";
            this.toolTip1.SetToolTip(this.btnSelectAll, resources.GetString("btnSelectAll.ToolTip"));
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            this.btnClearAll.Name = "btnClearAll";
            this.toolTip1.SetToolTip(this.btnClearAll, resources.GetString("btnClearAll.ToolTip"));
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnWriteAll, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnWriteAll
            // 
            resources.ApplyResources(this.btnWriteAll, "btnWriteAll");
            this.btnWriteAll.Name = "btnWriteAll";
            this.toolTip1.SetToolTip(this.btnWriteAll, resources.GetString("btnWriteAll.ToolTip"));
            this.btnWriteAll.Click += new System.EventHandler(this.btnWriteAll_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnFirst, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnPrev, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnLast, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCommit, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnNext, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnFirst
            // 
            resources.ApplyResources(this.btnFirst, "btnFirst");
            this.btnFirst.Name = "btnFirst";
            this.toolTip1.SetToolTip(this.btnFirst, resources.GetString("btnFirst.ToolTip"));
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPrev
            // 
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Name = "btnPrev";
            this.toolTip1.SetToolTip(this.btnPrev, resources.GetString("btnPrev.ToolTip"));
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnLast
            // 
            resources.ApplyResources(this.btnLast, "btnLast");
            this.btnLast.Name = "btnLast";
            this.toolTip1.SetToolTip(this.btnLast, resources.GetString("btnLast.ToolTip"));
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnCommit
            // 
            resources.ApplyResources(this.btnCommit, "btnCommit");
            this.btnCommit.Name = "btnCommit";
            this.toolTip1.SetToolTip(this.btnCommit, resources.GetString("btnCommit.ToolTip"));
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.toolTip1.SetToolTip(this.btnNext, resources.GetString("btnNext.ToolTip"));
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnFlash
            // 
            resources.ApplyResources(this.btnFlash, "btnFlash");
            this.btnFlash.Name = "btnFlash";
            this.toolTip1.SetToolTip(this.btnFlash, resources.GetString("btnFlash.ToolTip"));
            this.btnFlash.Click += new System.EventHandler(this.btnFlash_Click);
            // 
            // rbShowMode2
            // 
            resources.ApplyResources(this.rbShowMode2, "rbShowMode2");
            this.rbShowMode2.Name = "rbShowMode2";
            this.rbShowMode2.TabStop = true;
            this.rbShowMode2.UseVisualStyleBackColor = true;
            // 
            // rbShowMode1
            // 
            resources.ApplyResources(this.rbShowMode1, "rbShowMode1");
            this.rbShowMode1.Name = "rbShowMode1";
            this.rbShowMode1.TabStop = true;
            this.rbShowMode1.UseVisualStyleBackColor = true;
            // 
            // grpDescription
            // 
            resources.ApplyResources(this.grpDescription, "grpDescription");
            this.grpDescription.Controls.Add(this.txtDescription);
            this.grpDescription.Name = "grpDescription";
            this.grpDescription.TabStop = false;
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            // 
            // chkBrowseMode
            // 
            resources.ApplyResources(this.chkBrowseMode, "chkBrowseMode");
            this.chkBrowseMode.Name = "chkBrowseMode";
            this.toolTip1.SetToolTip(this.chkBrowseMode, resources.GetString("chkBrowseMode.ToolTip"));
            this.chkBrowseMode.UseVisualStyleBackColor = true;
            this.chkBrowseMode.CheckedChanged += new System.EventHandler(this.chkBrowseMode_CheckedChanged);
            // 
            // grpBrowseByPart
            // 
            resources.ApplyResources(this.grpBrowseByPart, "grpBrowseByPart");
            this.grpBrowseByPart.Controls.Add(this.tableLayoutPanel4);
            this.grpBrowseByPart.Name = "grpBrowseByPart";
            this.grpBrowseByPart.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.textTotalPart, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.textCurrPart, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // textTotalPart
            // 
            resources.ApplyResources(this.textTotalPart, "textTotalPart");
            this.textTotalPart.Name = "textTotalPart";
            this.textTotalPart.ReadOnly = true;
            this.toolTip1.SetToolTip(this.textTotalPart, resources.GetString("textTotalPart.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textCurrPart
            // 
            resources.ApplyResources(this.textCurrPart, "textCurrPart");
            this.textCurrPart.Name = "textCurrPart";
            this.textCurrPart.ReadOnly = true;
            this.toolTip1.SetToolTip(this.textCurrPart, resources.GetString("textCurrPart.ToolTip"));
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.btnFirstPart, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnPrevPart, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnNextPart, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnLastPart, 3, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // btnFirstPart
            // 
            resources.ApplyResources(this.btnFirstPart, "btnFirstPart");
            this.btnFirstPart.Name = "btnFirstPart";
            this.toolTip1.SetToolTip(this.btnFirstPart, resources.GetString("btnFirstPart.ToolTip"));
            this.btnFirstPart.Click += new System.EventHandler(this.btnFirstPart_Click);
            // 
            // btnPrevPart
            // 
            resources.ApplyResources(this.btnPrevPart, "btnPrevPart");
            this.btnPrevPart.Name = "btnPrevPart";
            this.toolTip1.SetToolTip(this.btnPrevPart, resources.GetString("btnPrevPart.ToolTip"));
            this.btnPrevPart.Click += new System.EventHandler(this.btnPrevPart_Click);
            // 
            // btnNextPart
            // 
            resources.ApplyResources(this.btnNextPart, "btnNextPart");
            this.btnNextPart.Name = "btnNextPart";
            this.toolTip1.SetToolTip(this.btnNextPart, resources.GetString("btnNextPart.ToolTip"));
            this.btnNextPart.Click += new System.EventHandler(this.btnNextPart_Click);
            // 
            // btnLastPart
            // 
            resources.ApplyResources(this.btnLastPart, "btnLastPart");
            this.btnLastPart.Name = "btnLastPart";
            this.toolTip1.SetToolTip(this.btnLastPart, resources.GetString("btnLastPart.ToolTip"));
            this.btnLastPart.Click += new System.EventHandler(this.btnLastPart_Click);
            // 
            // grpLayer
            // 
            resources.ApplyResources(this.grpLayer, "grpLayer");
            this.grpLayer.Controls.Add(this.txtLayer);
            this.grpLayer.Name = "grpLayer";
            this.grpLayer.TabStop = false;
            // 
            // txtLayer
            // 
            resources.ApplyResources(this.txtLayer, "txtLayer");
            this.txtLayer.Name = "txtLayer";
            this.txtLayer.ReadOnly = true;
            this.toolTip1.SetToolTip(this.txtLayer, resources.GetString("txtLayer.ToolTip"));
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.grpDescription);
            this.mainPanel.Controls.Add(this.tableLayoutPanel3);
            this.mainPanel.Controls.Add(this.btnFlash);
            this.mainPanel.Controls.Add(this.chkBrowseMode);
            this.mainPanel.Controls.Add(this.tableLayoutPanel2);
            this.mainPanel.Controls.Add(this.grpBrowseByPart);
            this.mainPanel.Controls.Add(this.rbShowMode2);
            this.mainPanel.Controls.Add(this.grpLayer);
            this.mainPanel.Controls.Add(this.rbShowMode1);
            this.mainPanel.Controls.Add(this.grpCounter);
            this.mainPanel.Controls.Add(this.grpTools);
            this.mainPanel.Name = "mainPanel";
            // 
            // ReviewerMiniBrowserDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.mainPanel);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ReviewerMiniBrowserDialog";
            this.grpCounter.ResumeLayout(false);
            this.grpCounter.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpDescription.ResumeLayout(false);
            this.grpDescription.PerformLayout();
            this.grpBrowseByPart.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.grpLayer.ResumeLayout(false);
            this.grpLayer.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #region accessors
        /// <summary>
        /// Both mode properties read the same checkbox, so exactly one of them is true at any time:
        /// unchecked means map features, checked means reviewer errors.
        /// </summary>
        public bool ShowMapFeaturesMode
        {
            get
            {
                return (!this.chkBrowseMode.Checked);
            }
        }

        public bool ShowReviewerErrorsMode
        {
            get
            {
                return (this.chkBrowseMode.Checked);
            }
        }

        /// <summary>
        /// Setting Checked fires chkBrowseMode_CheckedChanged, which rebuilds the window unless
        /// mbIgnoreEvents is set. Callers that only want to flip the mode raise that flag first.
        /// </summary>
        public void SetModeToShowMapFeatures()
        {
            this.chkBrowseMode.Checked = false;
        }

        public void SetModeToShowReviewerTableErrors()
        {
            this.chkBrowseMode.Checked = true;
        }

        /// <summary>
        /// Swaps the checkbox caption between two resource strings. Unless code is making the
        /// change under mbIgnoreEvents, it reloads the window for the newly chosen source from the
        /// cached data. Passing false means no forced requery, although empty caches are still
        /// rebuilt by the window methods.
        /// </summary>
        private void chkBrowseMode_CheckedChanged(object sender, EventArgs e)
        {
            ResourceManager ipResMgr = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);

            if (this.chkBrowseMode.Checked)
            {
                this.chkBrowseMode.Text = ipResMgr.GetString("MiniBrowserShowSelection");
                if (!mbIgnoreEvents)
                    InitializeErrorWindow(false);
            }
            else
            {
                this.chkBrowseMode.Text = ipResMgr.GetString("MiniBrowserShowRevErrors");
                if (!mbIgnoreEvents)
                    InitializeSelectionSetWindow(false);
            }
        }


        #endregion


        #region public methods

        /// <summary>
        /// Caches the application, finds the reviewer and engine extensions, subscribes to session
        /// events once and looks up the hosting dockable window. It must run before the other
        /// methods because almost all of them dereference m_ipApp and m_ipRevExtension.
        /// InitializeError and InitializeSelectionSet call it while m_ipApp is still null.
        /// </summary>
        public void Initialize(AppRef ipApp)
        {
            // A call made while events are suppressed, including re-entry from within this method,
            // is ignored entirely.
            if (this.mbIgnoreEvents)
                return;

            this.mbIgnoreEvents = true;
            m_ipApp = ipApp;

            //set the Map's show mode to "ZoomTO"
            this.rbShowMode1.Checked = true;

            //set the backgrond of the flash button to transparent
            (btnFlash.Image as Bitmap).MakeTransparent((btnFlash.Image as Bitmap).GetPixel(0, 0));

            IExtensionManager pExtMgr = m_ipApp as IExtensionManager;
            // The reviewer extension is found by its registered class id, and the rest of the
            // method requires it to be present.
            IExtension pExt = pExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
            this.m_ipRevExtension = pExt as IRevExtension;
            IRevEngineExtension pRevEngExt = m_ipRevExtension.RevEngineExtension;

            if (pRevEngExt != null)
            {
                // Commit and Write All are usable only while a reviewer session is open, since
                // both write through that session's table writer.
                if (pRevEngExt.ReviewerSession != null)
                {
                    this.btnCommit.Enabled = true;
                    this.btnWriteAll.Enabled = true;
                }

                m_pRevEngineExtension = pRevEngExt as ESRI.Production.Reviewer.Engine.RevEngineExtension;

                //The engine extension will post events from the Reviewer session as long as the FGDB or SDE workspace support events.
                //hook the commit button to the session events
                if (!m_bSessionEventsRegistered)
                {
                    // On the first call the two buttons go back to disabled right after being
                    // enabled. From then on the session event handlers and the Initialize*Window
                    // methods decide their state.
                    this.btnWriteAll.Enabled = false;
                    this.btnCommit.Enabled = false;

                    m_bSessionEventsRegistered = true;

                    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer pCPC;
                    System.Guid IID;

                    pCPC = m_pRevEngineExtension as System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;
                    if (pCPC != null)
                    {
                        // The IID of the event interface picks the matching outgoing interface
                        // from the container. If none is found the connection point stays null and
                        // no session events arrive.
                        IID = typeof(_IRevEngineExtensionEvents).GUID;

                        pCPC.FindConnectionPoint(ref IID, out m_ipSessionEventConnPoint);
                        if (m_ipSessionEventConnPoint != null)
                        {
                            try
                            {
                                // Advise registers this form as the event sink, and the returned
                                // cookie is kept for Unadvise in Shutdown. A failure is reported
                                // but the registered flag stays set, so Initialize will not try
                                // again.
                                m_ipSessionEventConnPoint.Advise(this, out m_iSessionEventCookie);
                            }

                            catch (Exception ex)
                            {
                                ExceptionHandler.HandleException("Data Reviewer", ex);
                            }

                        }
                    }
                }
            }

            //  Get a reference to the docking window in case it needs to be restored
            if (this.mipDockWin == null)
            {
                // The dockable window is looked up only on the first call; later calls reuse the
                // cached reference.
                IDockableWindowManager ipDockWinMgr = (IDockableWindowManager)m_ipApp;
                UID ipUID = new UIDClass();

                //  specifies the GUID for the "Browser" window - we need this
                //  to be able to open the window if it's closed and restore the
                //  form to the previous dock position
                ipUID.Value = "{081a2896-f784-421a-aa20-b504673ade03}";
                mipDockWin = ipDockWinMgr.GetDockableWindow((UID)ipUID);
            }

            // Lowered again so the checkbox handler resumes its normal work.
            mbIgnoreEvents = false;
        }

        /// <summary>
        /// Loads a given set of reviewer results and switches to error mode. When the host window
        /// is hidden, the old caches are cleared first. The map-selection lists are rebuilt either
        /// way, so switching back to map mode shows the current map selection.
        /// </summary>
        public void InitializeError(IRevResultEnum ipRevErrors, AppRef ipApp)
        {
            // save the cached object references.
            if (m_ipApp == null)
                Initialize(ipApp);
            
            if ((mipDockWin != null) && (!mipDockWin.IsVisible())) 
                ClearAllCaches();

            m_ipRevResults = ipRevErrors;
            RefreshMapSelectionOrig();
            
            // With nothing to show, the mode is switched under mbIgnoreEvents so the checkbox
            // handler doesn't rebuild the window. The window is simply reset and given the
            // error-mode description.
            if ((m_ipRevResults == null) || (m_ipRevResults.Count == 0))
            {
                mbIgnoreEvents = true;
                try
                {
                    if (!this.ShowReviewerErrorsMode)
                        SetModeToShowReviewerTableErrors();
                    ResetGUI();
                    ResourceManager ipResMgr = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
                    this.txtDescription.Text = ipResMgr.GetString("MiniBrowseRevTableSelSet");
                }
                finally
                {
                    mbIgnoreEvents = false;
                }
                return;
            }
            else
            {
                // Because m_ipRevResults is already set, this call keeps the given results rather
                // than querying the reviewer table.
                RefreshRevTableSelection();
                
                // When already in error mode the window is built directly. Otherwise flipping the
                // checkbox lets its CheckedChanged handler build it, so the window is built
                // exactly once in either case.
                if (this.ShowReviewerErrorsMode)
                    InitializeErrorWindow(false);
                else
                    this.SetModeToShowReviewerTableErrors();
            }
        }

        /// <summary>
        /// Switches to map-feature mode and rebuilds the window from the map's current selection.
        /// It does nothing at all while the hosting dockable window is visible.
        /// </summary>
        public void InitializeSelectionSet(ESRI.ArcGIS.Framework.AppRef ipApp)
        {
            // save the cached object references.
            if (this.m_ipApp == null)
                Initialize(ipApp);

            if ((mipDockWin != null) && (mipDockWin.IsVisible())) 
                return;
            
            // The mode flip is done with events suppressed so the checkbox handler doesn't build
            // the window from the old cache. The call after it forces a fresh read of the map
            // selection.
            this.mbIgnoreEvents = true;
            this.SetModeToShowMapFeatures();
            this.mbIgnoreEvents = false;
            InitializeSelectionSetWindow(true);
        }

        #endregion
        #region EventHandlers

        /// <summary>
        /// Shows the first item: the counter becomes "1" and item 0 is selected. In map mode,
        /// rbShowMode1 means zoom to the feature and rbShowMode2 means flash it.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs eArgs)
        {
            System.Windows.Forms.Cursor currentCursor = null;

            try
            {
                // The current cursor is saved so the finally block can restore it even when
                // selecting or zooming throws.
                currentCursor = this.Cursor;
                this.Cursor = Cursors.WaitCursor;

                this.btnSelectAll.Enabled = true;
                
                this.btnFirst.Enabled = false;
                this.btnLast.Enabled = true;
                this.btnNext.Enabled = true;
                this.btnPrev.Enabled = false;

                if (this.ShowReviewerErrorsMode)
                {
                    if (m_ipRevResults != null)
                    {
                        this.txtCurError.Text = "1";
                        this.SelectError(((IRevResultEnum2)this.m_ipRevResults).get_Result(0));
                    }
                }
                else
                {
                    if (m_FeatureArray != null)
                    {
                        this.txtCurError.Text = "1";
                        string layerName = m_LayerArray[0];
                        this.txtLayer.Text = layerName;
                        if (this.rbShowMode1.Checked)
                            this.ZoomToFeature(0, layerName);
                        else
                            this.FlashTheFeature(0, layerName, true);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            finally
            {
                this.Cursor = currentCursor;
            }
        }

        /// <summary>
        /// Moves back one item. The counter text is 1-based, so with "3" shown idx becomes 2, item
        /// 1 is displayed and the counter becomes "2". Reading "2" before moving means the first
        /// item comes next, so First and Prev are disabled up front.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs eArgs)
        {
            System.Windows.Forms.Cursor currentCursor = null;

            try
            {
                currentCursor = this.Cursor;
                this.Cursor = Cursors.WaitCursor;

                this.btnSelectAll.Enabled = true;
                
                this.btnNext.Enabled = true;
                this.btnLast.Enabled = true;
                
                if (this.txtCurError.Text == "2")
                {
                    this.btnFirst.Enabled = false;
                    this.btnPrev.Enabled = false;
                }
                else
                {
                    this.btnPrev.Enabled = true;
                    this.btnFirst.Enabled = true;
                }

                if(this.ShowReviewerErrorsMode)
                {
                    if (m_ipRevResults != null)
                    {
                        int idx = Convert.ToInt32(this.txtCurError.Text) - 1;
                        // idx > 0 keeps the counter from dropping below 1. At "1", idx is 0 and
                        // nothing is shown or changed.
                        if (idx > 0) 
                        {
                            this.SelectError(((IRevResultEnum2)this.m_ipRevResults).get_Result(idx - 1));
                            this.txtCurError.Text = idx.ToString();
                        }
                    }
                }
                else
                {
                    if (m_FeatureArray != null)
                    {
                        int idx = Convert.ToInt32(this.txtCurError.Text) - 1;
                        if (idx > 0)
                        {
                            this.txtCurError.Text = idx.ToString();
                            string layerName = m_LayerArray[idx-1];
                            this.txtLayer.Text = layerName;
                            if (this.rbShowMode1.Checked)
                                this.ZoomToFeature(idx-1, layerName);
                            else
                                this.FlashTheFeature(idx-1, layerName, true);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            finally
            {
                this.Cursor = currentCursor;
            }
        }

        /// <summary>
        /// Moves forward one item. The 1-based counter value is already the 0-based index of the
        /// next item. With Count 4 and "3" shown, idx 3 equals Count-1, so Next and Last are
        /// disabled, result 3 (the fourth) is shown and the counter becomes "4".
        /// </summary>
        private void btnNext_Click(object sender, EventArgs eArgs)
        {
            System.Windows.Forms.Cursor currentCursor = null;

            try
            {
                currentCursor = this.Cursor;
                this.Cursor = Cursors.WaitCursor;

                this.btnFirst.Enabled = true;
                this.btnPrev.Enabled = true;
                this.btnSelectAll.Enabled = true;

                if (this.ShowReviewerErrorsMode)
                {
                    if (m_ipRevResults != null)
                    {
                        int idx = Convert.ToInt32(this.txtCurError.Text);
                        if (idx == (m_ipRevResults.Count - 1))
                        {
                            this.btnNext.Enabled = false;
                            this.btnLast.Enabled = false;
                        }
                        else
                        {
                            this.btnLast.Enabled = true;
                            this.btnNext.Enabled = true;
                        }

                        // idx < Count keeps the index inside the collection. When the counter
                        // already shows the last item, nothing is selected.
                        if (idx < m_ipRevResults.Count)
                        {
                            this.SelectError(((IRevResultEnum2)this.m_ipRevResults).get_Result(idx));
                            this.txtCurError.Text = (1 + idx).ToString();
                        }
                    }
                }
                else
                {
                    if (m_FeatureArray != null)
                    {
                        int idx = Convert.ToInt32(txtCurError.Text);
                        if (idx == (m_FeatureArray.Count - 1))
                        {
                            this.btnNext.Enabled = false;
                            this.btnLast.Enabled = false;
                        }
                        else
                        {
                            this.btnLast.Enabled = true;
                            this.btnNext.Enabled = true;
                        }

                        // Same bound as in error mode, applied to the cached feature list; the
                        // layer name is read at the same index, since the lists are parallel.
                        if (idx < m_FeatureArray.Count)
                        {
                            this.txtCurError.Text = (1 + idx).ToString();
                            string layerName = m_LayerArray[idx];
                            this.txtLayer.Text = layerName;
                            if (this.rbShowMode1.Checked)
                                this.ZoomToFeature(idx, layerName);
                            else
                                this.FlashTheFeature(idx, layerName, true);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            finally
            {
                this.Cursor = currentCursor;
            }
        }

        /// <summary>
        /// Jumps to the last item: the counter shows Count and index Count-1 is displayed. The
        /// chkBrowseMode.Checked test is the same as ShowReviewerErrorsMode.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs eArgs)
        {
            System.Windows.Forms.Cursor currentCursor = null;

            try
            {
                currentCursor = this.Cursor;
                this.Cursor = Cursors.WaitCursor;

                this.btnSelectAll.Enabled = true;

                this.btnLast.Enabled = false;
                this.btnNext.Enabled = false;
                this.btnPrev.Enabled = true;
                this.btnFirst.Enabled = true;

                if (chkBrowseMode.Checked)
                {
                    if (m_ipRevResults != null)
                    {
                        this.txtCurError.Text = m_ipRevResults.Count.ToString();
                        this.SelectError(((IRevResultEnum2)this.m_ipRevResults).get_Result(m_ipRevResults.Count-1));
                    }
                }
                else
                {
                    if (m_FeatureArray != null)
                    {
                        this.txtCurError.Text = m_FeatureArray.Count.ToString();
                        string layerName = m_LayerArray[m_LayerArray.Count-1];
                        this.txtLayer.Text = layerName;
                        if (this.rbShowMode1.Checked)
                            this.ZoomToFeature(m_LayerArray.Count - 1, layerName);
                        else
                            this.FlashTheFeature(m_LayerArray.Count - 1, layerName, true);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
            finally
            {
                this.Cursor = currentCursor;
            }
        }

        /// <summary>
        /// Writes the current item to the reviewer session. In error mode the result at the
        /// counter's index goes out wrapped in a one-item enumeration. In map mode a commit dialog
        /// collects status, notes and severity, and a new feature result is built and written for
        /// the current feature. Nothing happens when no session is open.
        /// </summary>
        private void btnCommit_Click(object sender, EventArgs eArgs)
        {
            IRevSession ipSession = ((IRevEngineExtension)m_pRevEngineExtension).ReviewerSession;
            if (null == ipSession)
                return;

            try
            {
                if (this.ShowReviewerErrorsMode)
                {
                    IRevTableWriter ipRevTableWriter = ipSession.TableWriter;
                    if (ipRevTableWriter != null)
                    {
                        IRevResultEnum ipResultSingle = new RevResultEnumClass();
                        // The 1-based counter becomes the 0-based result index; for example "5"
                        // selects result 4.
                        IRevResult ipReviewresult = ((IRevResultEnum2)this.m_ipRevResults).get_Result(int.Parse(this.txtCurError.Text) - 1);

                        if (ipReviewresult != null)
                        {
                            ipResultSingle.Append(ipReviewresult);

                            IReViewerDesktopUtilities reViewerDesktopUtilities = new ReViewerDesktopUtilities_Deprecated();
                            // The helper is initialized with the application and does the actual
                            // write. Commit passes false as the second flag, where Write All
                            // passes true.
                            reViewerDesktopUtilities.Initialize(m_ipApp);

                            (reViewerDesktopUtilities as IReViewerErrorWriterHelper).WriteErrorHelper_2(ipSession, ipResultSingle, true, false, true, true, reviewerResultsContext.reviewerResultsContext_Unknown);
                        }
                    }
                    return;
                }
                else
                {
                    IRevCommitErrorDialog ipDialog = new RevCommitErrorDialog_Deprecated();
                    IDialog ipBaseDialog = ipDialog as IDialog;
                    ipDialog.Initialize(m_ipApp);
                    ipBaseDialog.DoModal(((ESRI.ArcGIS.Framework.IApplication)m_ipApp).hWnd);
                    // A cancelled dialog writes nothing.
                    if (!ipDialog.Cancelled)
                    {
                        IRevResult ipRevResult = new RevResultClass();
                        IRevResultSpecification ipRevResultSpec = new RevResultSpecificationClass();
                        ipRevResultSpec.RevStatus = ipDialog.CommitString;
                        ipRevResultSpec.ErrorClass = reviewerErrorClass.reviewerErrorClass_Feature;
                        ipRevResultSpec.ErrorType = (reviewerErrorType)998; //bug 78282, use a new error code rather than reusing 801 code which belongs to attribute errors domain
                        ipRevResultSpec.Notes = ipDialog.Notes;
                        ipRevResultSpec.Severity = ipDialog.Severity;
                        ipRevResultSpec.CheckName = "Mini Browser Commit Selection Tool";
                        ipRevResult.RevErrorSpecification = ipRevResultSpec;
                        IRevResultHelper ipResultHelper = new RevResultHelperClass();

                        // One 0-based index reads all three parallel lists, so the layer name,
                        // object id and connection string refer to one selected feature.
                        string sLayerName = m_LayerArray[int.Parse(txtCurError.Text)-1];
                        int nFeatID = m_FeatureArray[int.Parse(txtCurError.Text)-1];
                        IFeature ipFeature = m_ipRevExtension.ZoomUtils.SafeSelectFeature(sLayerName, nFeatID, m_WorkspaceConnectionStrings[int.Parse(txtCurError.Text)-1]);
                        // A feature that can no longer be found is reported, and nothing is
                        // written.
                        if (ipFeature == null)
                        {
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist, ReviewerDesktopDotNet.FeatNotExistCaption);
                            return;
                        }

                        //After the ReviewerSession is refreshed, a pointer to the feature obtained before the refresh may not be valid.
                        IRevResource m_RevResource = new RevResourceFeatureClass();
                        // The resource wraps the feature itself, while the result's geometry is a
                        // copy of the feature's shape.
                        m_RevResource.Resource = ipFeature;
                        ipResultHelper.AddFeatureResultProperties(ipRevResult, ipFeature.ShapeCopy, m_RevResource);

                        // commit error
                        IRevSession ipSession1 = ipSession;
                        // The write goes through the same session that was checked at the start of
                        // the handler.
                        IRevTableWriter ipRevTableWriter = ipSession1.TableWriter;
                        if (ipRevTableWriter != null)
                        {
                            IRevResultEnum ipResultSingle = new RevResultEnumClass();
                            ipResultSingle.Append(ipRevResult);

                            IReViewerDesktopUtilities reViewerDesktopUtilities = new ReViewerDesktopUtilities_Deprecated();
                            reViewerDesktopUtilities.Initialize(m_ipApp);

                            (reViewerDesktopUtilities as IReViewerErrorWriterHelper).WriteErrorHelper_2(ipSession1, ipResultSingle, true, false, true, true, reviewerResultsContext.reviewerResultsContext_Unknown);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Writes every item at once. Error mode writes the whole loaded result set in one call.
        /// Map mode asks once, through the commit dialog, for status, notes and severity, and
        /// applies them to a new result for each cached feature.
        /// </summary>
        private void btnWriteAll_Click(object sender, EventArgs e)
        {
            IRevSession ipSession = ((IRevEngineExtension)m_pRevEngineExtension).ReviewerSession;
            if (null == ipSession)
                return;

            try
            {
                if (this.ShowReviewerErrorsMode)
                {
                    IRevTableWriter ipRevTableWriter = ipSession.TableWriter;
                    if ((ipRevTableWriter != null) && (m_ipRevResults != null) && (0 < m_ipRevResults.Count))
                    {
                        IReViewerDesktopUtilities reViewerDesktopUtilities = new ReViewerDesktopUtilities_Deprecated();
                        reViewerDesktopUtilities.Initialize(m_ipApp);

                        IPropertySet ipCheckRunInfos = ((ESRI.Production.Engine.IRevResultEnum2)m_ipRevResults).RevCheckRunInfos;
                        reviewerResultsContext context = reviewerResultsContext.reviewerResultsContext_Unknown;
                        // The results context comes from the first check-run entry in the property
                        // set; with no entries it stays Unknown. When several check runs are
                        // stored, only the one that GetAllProperties returns first decides the
                        // context for the whole write.
                        if ((ipCheckRunInfos != null) && (ipCheckRunInfos.Count > 0))
                        {
                            object propNames = new object[ipCheckRunInfos.Count];
                            object propValues = new object[ipCheckRunInfos.Count];
                            ipCheckRunInfos.GetAllProperties(out propNames, out propValues);

                            string[] strPropNames = (string[])propNames;
                            IRevCheckRunInfo ipCheckRunInfo = ipCheckRunInfos.GetProperty(strPropNames[0]) as IRevCheckRunInfo;
                            if (ipCheckRunInfo != null)
                            {
                                context = (reviewerResultsContext)ipCheckRunInfo.ResultsContext;
                            }
                        }                        

                        (reViewerDesktopUtilities as IReViewerErrorWriterHelper).WriteErrorHelper_2(ipSession, m_ipRevResults, true, true, true, true, context);
                    }
                    return;
                }
                else
                {
                    IRevCommitErrorDialog ipDialog = new RevCommitErrorDialog_Deprecated();
                    IDialog ipBaseDialog = ipDialog as IDialog;
                    ipDialog.Initialize(m_ipApp);
                    ipBaseDialog.DoModal(((ESRI.ArcGIS.Framework.IApplication)m_ipApp).hWnd);
                    if (!ipDialog.Cancelled)
                    {
                        string strStatus = ipDialog.CommitString;
                        IRevSession ipSession1 = ipSession;
                        string strUser = ipSession1.UserName;
                        IRevResultEnum ipResultAll = new RevResultEnumClass();

                        // Features that can't be found are skipped silently, so fewer results than
                        // the counter's total may be written. All results go out in a single write
                        // after the loop.
                        for (int i = 0; i < m_FeatureArray.Count; i++)
                        {
                            string sLayerName = m_LayerArray[i];
                            int Objid = m_FeatureArray[i];

                            IFeature ipFeature = m_ipRevExtension.ZoomUtils.SafeSelectFeature(sLayerName, Objid, m_WorkspaceConnectionStrings[i]);

                            if (ipFeature != null)
                            {
                                IRevResultSpecification ipRevResultSpec = new RevResultSpecificationClass();
                                ipRevResultSpec.RevStatus = ipDialog.CommitString;
                                ipRevResultSpec.ErrorClass = reviewerErrorClass.reviewerErrorClass_Feature;
                                ipRevResultSpec.ErrorType = (reviewerErrorType)998;//Bug 78282 
                                ipRevResultSpec.CheckName = "Mini Browser Commit Selection Tool";
                                ipRevResultSpec.Notes = ipDialog.Notes;
                                ipRevResultSpec.Severity = ipDialog.Severity;

                                IRevResult ipRevResult = new RevResultClass();
                                ipRevResult.RevErrorSpecification = ipRevResultSpec;

                                IRevResultHelper ipResultHelper = new RevResultHelperClass();
                                IRevResource m_RevResource = new RevResourceFeatureClass();
                                m_RevResource.Resource = ipFeature;
                                ipResultHelper.AddFeatureResultProperties(ipRevResult, ipFeature.ShapeCopy, m_RevResource);

                                ipResultAll.Append(ipRevResult);
                            }
                        }

                        // commit error
                        IReViewerDesktopUtilities reViewerDesktopUtilities = new ReViewerDesktopUtilities_Deprecated();
                        reViewerDesktopUtilities.Initialize(m_ipApp);

                        (reViewerDesktopUtilities as IReViewerErrorWriterHelper).WriteErrorHelper_2(ipSession1, ipResultAll, true, true, true, true, reviewerResultsContext.reviewerResultsContext_Unknown);
                    }
                    else
                        this.writeall_flag = false;
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown directly and also passed to the shared handler.
                MessageBox.Show(ex.Message);
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Resets the controls, then clears selections and graphics, refreshes the map and drops
        /// all cached results and lists. Navigation does nothing until a source is loaded again.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.ResetGUI();
                clear(true);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Selects every item on the map in one pass instead of stepping through them.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnSelectAll.Enabled = false;
                this.btnClearAll.Enabled = true;

                IMxDocument pMxDoc = (IMxDocument)m_ipApp.Document;
                // Map events are delayed while many features are selected in a row, and turned
                // back on before the single refresh below. An exception in between turns them
                // back on in the catch.
                pMxDoc.FocusMap.DelayEvents(true);

                // Each result's owning feature is found through its resource and selected by
                // dataset name, object id and workspace connection string. Results whose resource
                // is not a feature are passed over.
                if (this.ShowReviewerErrorsMode)
                {
                    IRevResultHelper ipResultHelper = new RevResultHelperClass();
                    int cnt = (m_ipRevResults).Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        ESRI.Production.Engine.IRevResult result = ((ESRI.Production.Engine.IRevResultEnum2)m_ipRevResults).get_Result(i);
                        if (null != result)
                        {
                            IRevResource pRevResource = ipResultHelper.GetResource(result);
                            IFeature ipFeature = pRevResource.Resource as IFeature;
                            if (ipFeature != null)
                            {
                                IDataset ipDataset = ipFeature.Table as IDataset;
                                m_ipRevExtension.ZoomUtils.SafeSelectFeature(ipDataset.Name, (int)ipFeature.OID, (((ipDataset.Workspace as IDataset).FullName) as IWorkspaceName2).ConnectionString);
                            }
                        }
                    }
                }
                else
                {
                    // The cached lists already hold the arguments for each selection, index for
                    // index.
                    for (int i = 0; i < m_FeatureArray.Count; i++)
                        m_ipRevExtension.ZoomUtils.SafeSelectFeature(m_LayerArray[i], m_FeatureArray[i], m_WorkspaceConnectionStrings[i]);
                }

                // Events resume before the single refresh, so the map draws the whole selection
                // once.
                pMxDoc.FocusMap.DelayEvents(false);
                IMxDocument ipMxDocument = (IMxDocument)(((ESRI.ArcGIS.Framework.IApplication)m_ipApp).Document);
                IActiveView ipActiveView = (IActiveView)(ipMxDocument.FocusMap);

                ipActiveView.Refresh();

            }
            catch (System.Exception ex)
            {
                try
                {
                    ((IMxDocument)m_ipApp.Document).FocusMap.DelayEvents(false);
                }
                catch (System.Exception)
                {
                }
                ExceptionHandler.HandleException("Data Reviewer", ex);
            }
        }

        /// <summary>
        /// Flashes the current item again, or the current part when a part is picked in the parts
        /// browser. mbInitPartsBrowserFlash is cleared for the whole call and restored in finally,
        /// so a repeated flash keeps the current part navigation.
        /// </summary>
        private void btnFlash_Click(object sender, EventArgs e)
        {
            if (this.txtCurError.Text.Length == 0)
            {
                return;
            }

            int idx = 0;
            try
            {
                // The counter is 1-based. Text that is not a number ends the click with nothing
                // flashed.
                idx = Convert.ToInt32(this.txtCurError.Text);
                idx--;
            }
            catch
            {
                return;
            }

            try
            {
                this.mbInitPartsBrowserFlash = false;
                
                // The whole item is flashed when no multipart geometry is cached or the part
                // counter reads "All" or "0". Otherwise the chosen part is redrawn by
                // SetGraphicsOfPart.
                if ((this.m_ipGeoCollect == null) || (this.textCurrPart.Text.CompareTo("All") == 0) || (this.textCurrPart.Text.CompareTo("0") == 0))
                {
                    if (this.ShowReviewerErrorsMode)
                    {
                        if (m_ipRevResults != null)
                        {
                            IRevResult ipReviewResult = ((IRevResultEnum2)this.m_ipRevResults).get_Result(idx);
                            ESRI.Production.Engine.IRevResultHelper helper = new ESRI.Production.Engine.RevResultHelperClass();
                            
                            IGeometry ipGeometry = helper.GetGeometry(ipReviewResult);
                            
                            // A result without its own geometry falls back to the owning feature's
                            // shape, but only for attribute and relationship errors. Any other
                            // result without geometry ends the click.
                            if (ipGeometry == null)
                            {
                                IRevResource pRevResource = helper.GetResource(ipReviewResult);
                                if (null != pRevResource)
                                {
                                    if (pRevResource.ResourceType == reviewerResourceType.reviewerResourceType_attributeError || pRevResource.ResourceType == reviewerResourceType.reviewerResourceType_relationshipError)
                                    {
                                        IFeature ipFeature = pRevResource.Resource as IFeature;
                                        if (ipFeature != null)
                                        {
                                            ipGeometry = ipFeature.ShapeCopy;
                                            if (ipGeometry != null)
                                            {
                                                // Around this flash the flag is already false. It is
                                                // then set back to true, so the following
                                                // FlashTheGeometry of the same shape rebuilds the
                                                // parts browser from it.
                                                this.mbInitPartsBrowserFlash = false; //disable the initialization of the parts browser when a feature geometry is flashed.
                                                this.FlashTheGeometry(ipFeature.Shape);
                                                this.mbInitPartsBrowserFlash = true;
                                            }
                                        }
                                    }
                                }
                            }

                            if (ipGeometry == null)
                                return;
                            
                            this.FlashTheGeometry(ipGeometry);
                        }
                    }
                    else
                    {
                        // Map mode checks the index against the list bounds; for example counter
                        // "0" gives idx -1, and nothing is flashed.
                        if ((this.ShowMapFeaturesMode) && (this.m_FeatureArray != null) && (idx < m_FeatureArray.Count) && (idx >= 0))
                        {
                            string layerName = m_LayerArray[idx];
                            this.FlashTheFeature(idx, layerName, false);
                        }
                    }
                }
                else
                {
                    // A part index of -1 means no part has been picked yet, so the first part is
                    // drawn.
                    if (this.m_iPartIndex < 0)
                        this.m_iPartIndex = 0;

                    this.SetGraphicsOfPart();
                }
            }
            finally
            {
                this.mbInitPartsBrowserFlash = true;
            }
        }
        #endregion

        // when the mode is 'Show map features'
        private void InitializeSelectionSetWindow(bool refreshFromMap)
        {
            // Builds map-feature mode from the cached lists, rereading the map selection when
            // asked or when the cache is empty. It then enables buttons according to the count,
            // and selects and shows the first feature.
            this.ResetGUI();
            txtDescription.Text = ReviewerDesktopDotNet.MiniBrowseSelSet;

            IMxDocument ipMxDocument = (IMxDocument)(((ESRI.ArcGIS.Framework.IApplication)m_ipApp).Document);
            IMap ipFocusMap = ipMxDocument.FocusMap;
            IEnumFeature ipEnumFeature = ipFocusMap.FeatureSelection as IEnumFeature;
            IRevSession ipSession = ((IRevEngineExtension)this.m_pRevEngineExtension).ReviewerSession;

            // A missing or empty cache is rebuilt even without refreshFromMap, so switching modes
            // after ClearAllCaches still finds the selection.
            if (refreshFromMap
                || m_LayerArray == null
                || m_LayerArray.Count == 0
                ||  m_FeatureArray == null
                || m_FeatureArray.Count == 0)
                RefreshMapSelectionOrig();

            this.writeall_flag = true;

            this.btnSelectAll.Enabled = true;
            this.btnClearAll.Enabled = true;
            // With 0 features both counter and total read "0". Next and Last need at least two
            // features, and Commit and Write All also need an open session.
            txtCurError.Text = (this.m_FeatureArray.Count > 0) ? "1" : "0";
            this.txtTotalErrors.Text = this.m_FeatureArray.Count.ToString();
            this.btnFlash.Enabled = true;
            this.btnNext.Enabled = (this.m_FeatureArray.Count > 1);
            this.btnLast.Enabled = (this.m_FeatureArray.Count > 1);
            this.btnCommit.Enabled = ((((IRevEngineExtension)this.m_pRevEngineExtension).ReviewerSession != null) && (0 < m_FeatureArray.Count));
            this.btnWriteAll.Enabled = ((((IRevEngineExtension)this.m_pRevEngineExtension).ReviewerSession != null) && (0 < m_FeatureArray.Count));

            string sLayerName = "";
            if ((m_LayerArray != null) && (m_LayerArray.Count > 0))
                sLayerName = m_LayerArray[0];
            txtLayer.Text = sLayerName;
            
            if (m_FeatureArray != null)
            {
                // All map selections are cleared first, so only the first feature, selected next,
                // remains selected.
                m_ipRevExtension.ZoomUtils.ClearAllSelections();

                if ((m_FeatureArray.Count > 0) && (sLayerName.Length > 0))
                {
                    try
                    {
                        IFeature ipFeature;
                        ipFeature = m_ipRevExtension.ZoomUtils.SafeSelectFeature(sLayerName
                            , m_FeatureArray[0], m_WorkspaceConnectionStrings[0]);
                        if (ipFeature == null)
                        {
                            System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist, ReviewerDesktopDotNet.FeatNotExistCaption);
                        }

                        else if (ipFeature != null)
                        {
                            // rbShowMode1 zooms to the first feature; otherwise it is flashed,
                            // which also sets up the parts browser from its shape.
                            if (rbShowMode1.Checked)
                                this.ZoomToGeometry(ipFeature.Shape);
                            else
                                this.FlashTheGeometry(ipFeature.Shape);
                        }
                        this.btnClearAll.Enabled = true;
                        this.btnSelectAll.Enabled = true;
                    }
                    catch
                    {
                        // Any failure while selecting or showing the first feature is reported as
                        // a missing feature, and the displayed graphic is removed.
                        System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist, ReviewerDesktopDotNet.FeatNotExistCaption);
                        m_ipRevExtension.ZoomUtils.ClearDisplayedGraphic();
                    }
                }
            }
        }

        /// <summary>
        /// Builds error mode. The reviewer table selection is read again when asked or when no
        /// results are loaded. Then the first result is shown, and the buttons are set from the
        /// result count and from whether a session is open.
        /// </summary>
        private void InitializeErrorWindow(bool refreshRevTableSelection)
        {
            this.ResetGUI();
            ResourceManager ipResMgr = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
            this.txtDescription.Text = ipResMgr.GetString("MiniBrowseRevTableSelSet");

            // RefreshRevTableSelection queries only when m_ipRevResults is null, so passing true
            // with results already loaded doesn't reload them; btnRefresh nulls the field first
            // for that reason.
            if ((refreshRevTableSelection) || (m_ipRevResults == null) || (m_ipRevResults.Count == 0))
                RefreshRevTableSelection();
            if ((m_ipRevResults != null) && (m_ipRevResults.Count > 0))
            {
                IRevResult ipRevError = ((IRevResultEnum2)m_ipRevResults).get_Result(0);
                if (ipRevError != null)
                {
                    this.writeall_flag = (null == (((IRevEngineExtension)m_pRevEngineExtension).ReviewerSession)) ? false : true;

                    this.btnSelectAll.Enabled = true;
                    this.btnClearAll.Enabled = true;
                    this.btnFlash.Enabled = true;

                    this.txtCurError.Text = "1";
                    this.txtTotalErrors.Text = this.m_ipRevResults.Count.ToString();
                    // Next and Last are enabled only for two or more results, since one result is
                    // already both first and last.
                    this.btnNext.Enabled = (this.m_ipRevResults.Count > 1);
                    this.btnLast.Enabled = (this.m_ipRevResults.Count > 1);
                    this.btnCommit.Enabled = (null == (((IRevEngineExtension)m_pRevEngineExtension).ReviewerSession)) ? false : true;
                    this.btnWriteAll.Enabled = ((null == (((IRevEngineExtension)m_pRevEngineExtension).ReviewerSession)) ? false : true);
                    this.SelectError(ipRevError);
                }
            }
        }

        /// <summary>
        /// Resets part navigation, then enables it only for a geometry collection with more than
        /// one part. For example, a polygon with 3 rings gives total "3", current "All", index -1,
        /// and only Next and Last enabled. A single-ring polygon leaves everything at "0" and
        /// m_ipGeoCollect null.
        /// </summary>
        private void InitializePartsBrowser(IGeometry ipGeometry)
        {
            this.btnFirstPart.Enabled = false;
            this.btnLastPart.Enabled = false;
            this.btnNextPart.Enabled = false;
            this.btnPrevPart.Enabled = false;
            m_ipGeoCollect = null;
            this.textTotalPart.Text = "0" ;
            this.textCurrPart.Text = "0";
            this.m_iPartIndex = -1;
            
            if (ipGeometry == null)
                return;

            IGeometryCollection ipCollection;
            ipCollection = ipGeometry as IGeometryCollection;
            if ((ipCollection != null) && (ipCollection.GeometryCount > 1))
            {
                this.btnLastPart.Enabled = true;
                this.btnNextPart.Enabled = true;
                this.btnClearAll.Enabled = true;
                this.btnSelectAll.Enabled = true;
                m_ipGeoCollect = ipCollection;
                this.textTotalPart.Text = m_ipGeoCollect.GeometryCount.ToString();
                this.textCurrPart.Text = "All";
            }
        }

        /// <summary>
        /// Draws the part at m_iPartIndex: zooms by the same scale rules as ZoomToGeometry, pans to
        /// the part and shows it as a graphic. Callers must have a non-null m_ipGeoCollect and an
        /// index within 0..GeometryCount-1.
        /// </summary>
        private void SetGraphicsOfPart()
        {
            IGeometry ipGeometryPart = ((IGeometryCollection)m_ipGeoCollect).get_Geometry(m_iPartIndex);
            if ((ipGeometryPart != null) && (!ipGeometryPart.IsEmpty))
            {
                this.m_ipRevExtension.ZoomUtils.ClearDisplayedGraphic();
                // Zoom settings apply only when GUI properties exist: working scale first, then
                // the zoom-out factor, otherwise the part's envelope at 1.33. Without properties
                // the map is only panned.
                if (this.m_ipRevExtension.RevTableGUIProperties != null)
                {
                    if (m_ipRevExtension.RevTableGUIProperties.WorkingScale > 0)
                        this.m_ipRevExtension.ZoomUtils.ZoomToScale(m_ipRevExtension.RevTableGUIProperties.WorkingScale);
                    else if (m_ipRevExtension.RevTableGUIProperties.ZoomOutFactor > 0)
                        this.m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeometryPart.Envelope, m_ipRevExtension.RevTableGUIProperties.ZoomOutFactor);
                    else
                        this.m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeometryPart.Envelope, 1.33);
                }
                
                this.m_ipRevExtension.ZoomUtils.PanToGeometry(ipGeometryPart);
                esriGeometryType ipType = ipGeometryPart.GeometryType;

                switch (ipType)
                {
                    // A ring's vertices are copied into a new polygon, a path's into a new
                    // polyline, and a point becomes a one-point multipoint. Each new shape gets
                    // the parent collection's spatial reference and is displayed. Other part types
                    // are zoomed and panned to but not drawn.
                    case esriGeometryType.esriGeometryRing:
                        IPointCollection ipPolygon = new PolygonClass();
                        IPointCollection ipPGmySource = (IPointCollection)ipGeometryPart;
                        for (int i = 0; i < ipPGmySource.PointCount; i++)
                        {
                            object noArg1 = Type.Missing;
                            // Type.Missing for both optional before/after arguments appends each
                            // point at the end, keeping the source order.
                            ipPolygon.AddPoint(ipPGmySource.get_Point(i), ref noArg1, ref noArg1);
                        }
                        ipGeometryPart = (IGeometry)ipPolygon;
                        ipGeometryPart.SpatialReference = ((IGeometry)m_ipGeoCollect).SpatialReference;
                        this.m_ipRevExtension.ZoomUtils.DisplayGeometryAsGraphic(ipGeometryPart);
                        break;
                    case esriGeometryType.esriGeometryPath:
                        IPointCollection ipPolyline = new PolylineClass();
                        IPointCollection ipPLnmySource = (IPointCollection)ipGeometryPart;
                        for (int i = 0; i < ipPLnmySource.PointCount; i++)
                        {
                            object noArg2 = Type.Missing;
                            ipPolyline.AddPoint(ipPLnmySource.get_Point(i), ref noArg2, ref noArg2);
                        }
                        ipGeometryPart = (IGeometry)ipPolyline;
                        ipGeometryPart.SpatialReference = ((IGeometry)m_ipGeoCollect).SpatialReference;
                        this.m_ipRevExtension.ZoomUtils.DisplayGeometryAsGraphic(ipGeometryPart);
                        break;
                    case esriGeometryType.esriGeometryPoint:
                        IPointCollection ipMultipoint = new MultipointClass();
                        IPoint pnt = (IPoint)ipGeometryPart;
                        object noArg = Type.Missing;
                        ipMultipoint.AddPoint(pnt, ref noArg, ref noArg);
                        ipGeometryPart = (IGeometry)ipMultipoint;
                        ipGeometryPart.SpatialReference = ((IGeometry)m_ipGeoCollect).SpatialReference;
                        this.m_ipRevExtension.ZoomUtils.DisplayGeometryAsGraphic(ipGeometryPart);
                        break;
                    default:
                        break;
                }
            }
        }

        #region EventHandlers
        /// <summary>
        /// Shows part 1 (index 0). The counter shows 1-based numbers while m_iPartIndex is 0-based.
        /// </summary>
        private void btnFirstPart_Click(object sender, EventArgs e)
        {
            this.btnSelectAll.Enabled = true;
            this.btnLastPart.Enabled = true;
            this.btnNextPart.Enabled = true;
            this.btnFirstPart.Enabled = false;
            this.btnPrevPart.Enabled = false;
            if (this.m_ipGeoCollect != null)
            {
                this.m_iPartIndex = 0;
                this.textCurrPart.Text = "1"; ;
                this.textTotalPart.Text = this.m_ipGeoCollect.GeometryCount.ToString();
                this.SetGraphicsOfPart();
            }
        }

        /// <summary>
        /// Advances one part. Trace with 3 parts, starting from "All" (index -1): -1+2=1 is not 3,
        /// so the buttons stay on, the index becomes 0 and "1" is shown. Next, 0+2=2 gives index 1
        /// and "2". Next, 1+2=3 equals the count, so Next and Last are disabled, the index becomes
        /// 2 and "3" is shown.
        /// </summary>
        private void btnNextPart_Click(object sender, EventArgs e)
        {
            this.btnSelectAll.Enabled = true;
            if ((this.m_iPartIndex + 2) == (this.m_ipGeoCollect.GeometryCount))
            {
                this.btnLastPart.Enabled = false;
                this.btnNextPart.Enabled = false;
            }
            else
            {
                this.btnLastPart.Enabled = true;
                this.btnNextPart.Enabled = true;
            }
            this.btnPrevPart.Enabled = true;
            this.btnFirstPart.Enabled = true;
            if (this.m_ipGeoCollect != null)
            {
                // At the last index the part is redrawn without moving.
                if (this.m_iPartIndex != this.m_ipGeoCollect.GeometryCount - 1)
                {
                    this.m_iPartIndex++;
                }
                this.textCurrPart.Text = (this.m_iPartIndex + 1).ToString();
                this.textTotalPart.Text = this.m_ipGeoCollect.GeometryCount.ToString();
                this.SetGraphicsOfPart();
            }
        }


        /// <summary>
        /// Jumps to the last part, index GeometryCount-1; for example 4 parts give index 3 and
        /// counter "4".
        /// </summary>
        private void btnLastPart_Click(object sender, EventArgs e)
        {
            this.btnSelectAll.Enabled = true;
            this.btnPrevPart.Enabled = true;
            this.btnFirstPart.Enabled = true;
            this.btnLastPart.Enabled = false;
            this.btnNextPart.Enabled = false;

            if (this.m_ipGeoCollect != null)
            {
                this.m_iPartIndex = this.m_ipGeoCollect.GeometryCount - 1;
                this.textCurrPart.Text = (this.m_iPartIndex + 1).ToString();
                this.textTotalPart.Text = this.m_ipGeoCollect.GeometryCount.ToString();
                SetGraphicsOfPart();
            }
        }

        /// <summary>
        /// Steps back one part. From index 1 the first part comes next, so First and Prev are
        /// disabled, and index 0 shows "1". At index 0 nothing moves and only the total is
        /// rewritten.
        /// </summary>
        private void btnPrevPart_Click(object sender, EventArgs e)
        {
            this.btnSelectAll.Enabled = true;
            this.btnLastPart.Enabled = true;
            this.btnNextPart.Enabled = true;

            if (this.m_iPartIndex == 1)
            {
                this.btnFirstPart.Enabled = false;
                this.btnPrevPart.Enabled = false;
            }
            else
            {
                this.btnPrevPart.Enabled = true;
                this.btnFirstPart.Enabled = true;
            }

            if (this.m_ipGeoCollect != null)
            {
                if (this.m_iPartIndex != 0)
                {
                    this.m_iPartIndex--;
                    this.textCurrPart.Text = (this.m_iPartIndex + 1).ToString();
                    this.textTotalPart.Text = this.m_ipGeoCollect.GeometryCount.ToString();
                    this.SetGraphicsOfPart();
                }
                else
                    this.textTotalPart.Text = this.m_ipGeoCollect.GeometryCount.ToString();
            }
        }


        /// <summary>
        /// Forces both sources to be reread. Nulling the results lets RefreshRevTableSelection
        /// query the table, the map lists are rebuilt, and then the window for the current mode is
        /// built from them.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.m_ipRevResults = null;
            this.RefreshRevTableSelection();
            this.RefreshMapSelectionOrig();

            //refresh both UIs
            if (this.ShowReviewerErrorsMode)
                InitializeErrorWindow(false) ;
            else
                InitializeSelectionSetWindow(false);
        }

        #endregion
        /// <summary>
        /// Fills m_ipRevResults from the rows selected in the reviewer table, but only when it is
        /// null; results already loaded are left alone. It returns unchanged when there is no
        /// extension, no open session, no current selection or no selected rows, and a COM failure
        /// during conversion leaves the field null.
        /// </summary>
        private void RefreshRevTableSelection()
        {
            if (this.m_ipRevResults == null)
            {
                if (m_ipRevExtension == null)
                    return;

                IRevTable pTable = null;
                IRevEngineExtension ipExtension = m_ipRevExtension.RevEngineExtension;

                if (ipExtension.ReviewerSession == null)
                    return;

                pTable = ipExtension.ReviewerSession.RevTable;

                IRevTableGUIProperties ipGUIProperties;
                ipGUIProperties = m_ipRevExtension.RevTableGUIProperties;

                IRevSelectionSet ipSelSet = ipGUIProperties.CurrentSelection;
                if (ipSelSet == null)
                {
                    return;
                }
                IRevTableRowEnum ipRowEnum = pTable.GetSelectedRows(ipSelSet);
                if (ipRowEnum == null)
                {
                    return;
                }
                // Reset puts the row enumeration at its start before it is converted.
                ipRowEnum.Reset();

                ESRI.Production.Engine.IRevUtils revUtils = new RevUtilsClass();
                try
                {
                    m_ipRevResults = revUtils.RevRowEnumToRevResultEnum(ipRowEnum);
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                }
            }
            if (this.m_ipRevResults != null)
            {
                int cnt = m_ipRevResults.Count;
            }
        }

        /// <summary>
        /// Rebuilds the three parallel lists from the focus map's feature-selection enumeration.
        /// Each selected feature that has an object id adds one entry, using its dataset name as
        /// the layer name.
        /// </summary>
        private void RefreshMapSelection()
        {
            // clear previously builts cached
            if (m_LayerArray != null)
            {
                m_LayerArray.Clear();
                m_LayerArray = null;
            }
            m_LayerArray = new List<string>();

            if (m_FeatureArray != null)
            {
                m_FeatureArray.Clear();
                m_FeatureArray = null;
            }
            m_FeatureArray = new List<int>();

            if (m_WorkspaceConnectionStrings != null)
            {
                m_WorkspaceConnectionStrings.Clear();
                m_WorkspaceConnectionStrings = null;
            }
            m_WorkspaceConnectionStrings = new List<string>();

            IMxDocument pMxDocument = m_ipApp.Document as IMxDocument;
            IMap ipFocusMap = pMxDocument.FocusMap;

            // With no selection on the map the lists stay empty rather than null, so callers can
            // read Count.
            if (ipFocusMap.SelectionCount == 0)
                return;

            IEnumFeature ipEnumFeature = ipFocusMap.FeatureSelection as IEnumFeature;
            ipEnumFeature.Reset();

            IFeature pTemFeature = ipEnumFeature.Next();

            while (pTemFeature != null)
            {
                if (pTemFeature.HasOID)
                {
                    int Oid = (int)pTemFeature.OID;
                    IDataset pDataset = pTemFeature.Class as IDataset;
                    IWorkspaceName2 pWsName;
                    try
                    {
                        pWsName = ((pDataset.Workspace as IDataset).FullName) as IWorkspaceName2;
                        m_WorkspaceConnectionStrings.Add(pWsName.ConnectionString);
                    }
                    catch (Exception)
                    {
                        m_WorkspaceConnectionStrings.Add("");
                    }

                    string layerName = pDataset.Name;

                    m_LayerArray.Add(layerName);
                    m_FeatureArray.Add(Oid);
                }

                pTemFeature = ipEnumFeature.Next();
            }
        }

        /// <summary>
        /// Rebuilds the three parallel lists layer by layer: each feature layer, including layers
        /// nested in groups, adds every id in its selection set. If two layers share one feature
        /// class, a selected feature appears once for each layer.
        /// </summary>
        private void RefreshMapSelectionOrig()
        {
            // clear previously builts cached
            if (m_LayerArray != null)
            {
                m_LayerArray.Clear();
                m_LayerArray = null;
            }
            m_LayerArray = new List<string>();

            if (m_FeatureArray != null)
            {
                m_FeatureArray.Clear();
                m_FeatureArray = null;
            }
            m_FeatureArray = new List<int>();

            if (m_WorkspaceConnectionStrings != null)
            {
                m_WorkspaceConnectionStrings.Clear();
                m_WorkspaceConnectionStrings = null;
            }
            m_WorkspaceConnectionStrings = new List<string>();

            IMxDocument pMxDocument = m_ipApp.Document as IMxDocument;
            IMap ipFocusMap = pMxDocument.FocusMap;

            if (ipFocusMap.SelectionCount == 0)
                return;

            // A null filter with recursion on yields every layer, including those inside group
            // layers.
            IEnumLayer pEnumLayer = ipFocusMap.get_Layers(null, true) as IEnumLayer;
            pEnumLayer.Reset();

            ILayer pTemLayer = pEnumLayer.Next();
            while (pTemLayer != null)
            {
                IFeatureLayer pFeatureLayer = pTemLayer as IFeatureLayer;
                if (pFeatureLayer != null)
                {
                    IDataset pDataset = pFeatureLayer.FeatureClass as IDataset;
                    if (pDataset != null)
                    {
                        // Layers whose dataset type is a table are skipped and contribute no
                        // entries.
                        if (pDataset.Type == esriDatasetType.esriDTTable)
                        {
                            pTemLayer = pEnumLayer.Next();
                            continue;
                        }
                        IFeatureSelection pFeatureSelection = pFeatureLayer as IFeatureSelection;
                        if (pFeatureSelection.SelectionSet != null)
                        {
                            if (pFeatureSelection.SelectionSet.Count > 0)
                            {
                                IEnumIDs enumIDs = pFeatureSelection.SelectionSet.IDs;
                                enumIDs.Reset();

                                int oid;
                                oid = (int)enumIDs.Next();
                                // The id enumeration returns -1 after the last id, which ends the
                                // loop.
                                while (oid != -1)
                                {
                                    IWorkspaceName2 pWsName;
                                    try
                                    {
                                        // The workspace connection string is read for each id. If
                                        // it can't be read, an empty string is stored so the three
                                        // lists stay aligned.
                                        pWsName = ((pDataset.Workspace as IDataset).FullName) as IWorkspaceName2;
                                        m_WorkspaceConnectionStrings.Add(pWsName.ConnectionString);
                                    }
                                    catch (Exception)
                                    {
                                        m_WorkspaceConnectionStrings.Add("");
                                    }

                                    string layerName = pDataset.Name;

                                    m_LayerArray.Add(layerName);
                                    m_FeatureArray.Add(oid);

                                    oid = (int)enumIDs.Next();
                                }
                            }
                        }
                    }
                }

                pTemLayer = pEnumLayer.Next();
            }
        }

        /// <summary>
        /// Selects and displays one reviewer result. Attribute and relationship errors that have
        /// geometry show their notes and status, select their owning feature, zoom to it and set up
        /// the parts browser from the result geometry. Other results just use the result geometry,
        /// and results without geometry only get a "no geometry" description.
        /// </summary>
        private void SelectError(IRevResult ipRevError)
        {
            if (ipRevError == null)
                return;

            bool bInitializeParts = false;
            try
            {
                IRevResultHelper ipResultHelper = new RevResultHelperClass();
 
                IRevResource pRevResource = ipResultHelper.GetResource(ipRevError);
                IFeature ipRelClassFeat = null;
                IGeometry ipGeometry = null;
                ipGeometry = ipResultHelper.GetGeometry(ipRevError);

                if (pRevResource.ResourceType == reviewerResourceType.reviewerResourceType_attributeError || pRevResource.ResourceType == reviewerResourceType.reviewerResourceType_relationshipError)
                {
                    if (ipGeometry != null)//if it is null, do nothing
                    {
                        string ipDescription = ipRevError.RevErrorSpecification.Notes;

                        if (!string.IsNullOrEmpty(ipDescription))
                        {
                            // Notes and status are joined with ";"; for example notes "gap" and
                            // status "open" show "gap;open". Empty notes show only the status.
                            this.txtDescription.Text = ipRevError.RevErrorSpecification.Notes + ";" + ipRevError.RevErrorSpecification.RevStatus;
                        }
                        else
                        {
                            this.txtDescription.Text = ipRevError.RevErrorSpecification.RevStatus;
                        }

                        IDataset pDataset = pRevResource.Resource as IDataset;
                        if (null != pDataset)
                            this.txtLayer.Text = pDataset.Name;

                        ipRelClassFeat = pRevResource.Resource as IFeature;
                        if (ipRelClassFeat != null)
                        {
                            // Clearing first leaves the owning feature as the only selection.
                            this.m_ipRevExtension.ZoomUtils.ClearAllSelections();
                            IDataset ipDataset = ipRelClassFeat.Table as IDataset;
                            m_ipRevExtension.ZoomUtils.SafeSelectFeature(ipDataset.Name, (int)ipRelClassFeat.OID, (((ipDataset.Workspace as IDataset).FullName) as IWorkspaceName2).ConnectionString);
                            this.ZoomToGeometry(ipRelClassFeat.Shape);

                            if (ipGeometry == null)
                                ipGeometry = ipRelClassFeat.ShapeCopy;

                            this.InitializePartsBrowser(ipGeometry);

                            // Marks that the zoom and part setup are done, so the code below
                            // neither zooms again nor lets the result flash rebuild the parts
                            // browser.
                            bInitializeParts = true;
                        }
                    }
                }

                if (ipGeometry == null)
                {
                    this.txtDescription.Text = ReviewerDesktopDotNet.MiniBrowseNoGeomErr;
                    return;
                }

                // In zoom mode the result geometry is zoomed to unless the owning feature already
                // was; in flash mode the owning feature and then the result geometry are flashed.
                if (this.rbShowMode2.Checked)
                {
                    // In flash mode the owning feature is flashed with part setup off. The result
                    // geometry flash then rebuilds the parts browser only when SelectError hasn't
                    // already done so.
                    this.mbInitPartsBrowserFlash = false;
                    if (ipRelClassFeat != null)
                        this.FlashTheGeometry(ipRelClassFeat.Shape);

                    if (!bInitializeParts)
                        this.mbInitPartsBrowserFlash = true;

                    this.FlashTheGeometry(ipGeometry);
                    this.mbInitPartsBrowserFlash = true;
                }
                else if (!bInitializeParts)
                    this.ZoomToGeometry(ipGeometry);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);
                // The flag is restored in case the failure happened between clearing and restoring
                // it.
                this.mbInitPartsBrowserFlash = true;
            }
        }

        /// <summary>
        /// Fetches the feature at index idx by layer name, id and connection string, and flashes
        /// its shape, optionally clearing map selections first. A missing feature or any failure
        /// shows the not-found message and clears the displayed graphic. Focus returns to the map
        /// either way.
        /// </summary>
        private void FlashTheFeature(int idx, string sLayerName, bool clearSelect)
        {
            try
            {
                IFeature ipFeature;
                ipFeature = m_ipRevExtension.ZoomUtils.SafeGetFeature(sLayerName, m_FeatureArray[idx], m_WorkspaceConnectionStrings[idx]);

                if (ipFeature == null)
                {
                    System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist, ReviewerDesktopDotNet.FeatNotExistCaption);
                }
                else if (ipFeature != null)
                {
                    if (clearSelect)
                        this.m_ipRevExtension.ZoomUtils.ClearAllSelections();
                    this.FlashTheGeometry(ipFeature.Shape);
                }

            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist, ReviewerDesktopDotNet.FeatNotExistCaption);
                m_ipRevExtension.ZoomUtils.ClearDisplayedGraphic();
            }


            Map_SetFocus();
        }

        /// <summary>
        /// Clears selections, selects the feature at index idx from the parallel lists and zooms to
        /// its shape. Failures are handled the same way as in FlashTheFeature.
        /// </summary>
        private void ZoomToFeature(int idx, string sLayerName)
        {
            m_ipRevExtension.ZoomUtils.ClearAllSelections();
            try
            {
                IFeature ipFeature;
                ipFeature = m_ipRevExtension.ZoomUtils.SafeSelectFeature(sLayerName, m_FeatureArray[idx], m_WorkspaceConnectionStrings[idx]);

                if (ipFeature == null)
                {
                    System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist, ReviewerDesktopDotNet.FeatNotExistCaption);
                }
                else if (ipFeature != null)
                    this.ZoomToGeometry(ipFeature.Shape);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.FeatNotExist, ReviewerDesktopDotNet.FeatNotExistCaption);
                m_ipRevExtension.ZoomUtils.ClearDisplayedGraphic();
            }

            Map_SetFocus();
        }

        /// <summary>
        /// Flashes a geometry on the active view. A line or polygon whose envelope area exceeds the
        /// visible extent's area is zoomed out first: a 200 by 100 envelope (20000) in a 100 by 100
        /// view (10000) zooms to the envelope scaled by the zoom-out factor, or by 1.33 when that
        /// factor is not positive. Points never trigger a zoom.
        /// </summary>
        private void FlashTheGeometry(IGeometry ipGeom)
        {
            if ((ipGeom != null) && (!ipGeom.IsEmpty))
            {
                IActiveView ipActiveView = ((IMxDocument)((ESRI.ArcGIS.Framework.IApplication)this.m_ipApp).Document).ActiveView;
                if (ipGeom.Dimension == esriGeometryDimension.esriGeometry1Dimension || ipGeom.Dimension == esriGeometryDimension.esriGeometry2Dimension)
                {

                    IEnvelope env = ipGeom.Envelope;
                    double barea = env.Height * env.Width;
                    double carea = ipActiveView.Extent.Height * ipActiveView.Extent.Width;
                    if (barea > carea)
                    {
                        if (m_ipRevExtension.RevTableGUIProperties.ZoomOutFactor > 0)
                            m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeom.Envelope, m_ipRevExtension.RevTableGUIProperties.ZoomOutFactor);
                        else
                            m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeom.Envelope, 1.33);
                    }
                }

                // UpdateWindow finishes any redraw pending from the zoom before the flash is
                // drawn.
                ipActiveView.ScreenDisplay.UpdateWindow();
                ESRI.Production.Reviewer.Desktop.RevDesktopUtilities.FlashGeometry.Flash(ipGeom, ipActiveView.ScreenDisplay, 100);

            }
            // A null or empty geometry still reaches this point, which resets the parts browser to
            // "0".
            if (this.mbInitPartsBrowserFlash)
                InitializePartsBrowser(ipGeom);
            
            Map_SetFocus();
        }

        /// <summary>
        /// Zooms and pans to a geometry, then always rebuilds the parts browser from it and returns
        /// focus to the map. Scale choice: a positive working scale wins, then a positive zoom-out
        /// factor applied to the envelope, otherwise the envelope at 1.33. The 1.33 factor is also
        /// used when no GUI properties exist.
        /// </summary>
        private void ZoomToGeometry(IGeometry ipGeom)
        {
            if ((ipGeom != null) && (!ipGeom.IsEmpty))
            {
                if (m_ipRevExtension.RevTableGUIProperties == null)
                    m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeom.Envelope, 1.33);
                else
                {
                    if (m_ipRevExtension.RevTableGUIProperties.WorkingScale > 0)
                        this.m_ipRevExtension.ZoomUtils.ZoomToScale(m_ipRevExtension.RevTableGUIProperties.WorkingScale);
                    else if (m_ipRevExtension.RevTableGUIProperties.ZoomOutFactor > 0)
                        this.m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeom.Envelope, m_ipRevExtension.RevTableGUIProperties.ZoomOutFactor);
                    else
                        this.m_ipRevExtension.ZoomUtils.ZoomToExtentScale(ipGeom.Envelope, 1.33);
                }
                m_ipRevExtension.ZoomUtils.PanToGeometry(ipGeom);
            }

            InitializePartsBrowser(ipGeom);
            Map_SetFocus();
        }

        /// <summary>
        /// Hands keyboard focus to the map's screen display window through the Win32 SetFocus call,
        /// so keys go to the map after a button click. A null anywhere along the chain simply skips
        /// the call.
        /// </summary>
        private void Map_SetFocus()
        {
            if (m_ipApp != null)
            {
                IMxDocument ipMxDocument = m_ipApp.Document as IMxDocument;
                if (ipMxDocument != null)
                {
                    IActiveView ipActiveView = ipMxDocument.FocusMap as IActiveView;
                    if (ipActiveView != null)
                    {
                        ESRI.ArcGIS.Display.IScreenDisplay ipScreenDisplay = ipActiveView.ScreenDisplay;
                        if (ipScreenDisplay != null)
                        {
                            SetFocus(new System.IntPtr(ipScreenDisplay.hWnd));

                        }
                    }

                }
            }
        }

        /// <summary>
        /// Sets every counter back to "0", empties the layer and description text and disables all
        /// navigation, commit and part buttons. Callers then enable what their data allows.
        /// </summary>
        private void ResetGUI()
        {
            txtLayer.Text = "";
            txtCurError.Text = "0";
            txtTotalErrors.Text = "0";
            textCurrPart.Text = "0";
            textTotalPart.Text = "0";
            txtDescription.Text = "";


            this.btnSelectAll.Enabled = false;
            this.btnClearAll.Enabled = false;
            this.btnFirst.Enabled = false;
            this.btnPrev.Enabled = false;
            this.btnNext.Enabled = false;
            this.btnLast.Enabled = false;
            this.btnCommit.Enabled = false;
            this.btnWriteAll.Enabled = false;
            this.btnFlash.Enabled = false;
            this.writeall_flag = false;
            this.btnFirstPart.Enabled = false;
            this.btnLastPart.Enabled = false;
            this.btnNextPart.Enabled = false;
            this.btnPrevPart.Enabled = false;
            this.textCurrPart.Text = "0";
            this.textTotalPart.Text = "0";
            this.mbInitPartsBrowserFlash = true;
        }

        /// <summary>
        /// Drops the loaded results and all three map-selection lists. The results COM object is
        /// released explicitly, failures are ignored, and the field is nulled in finally either
        /// way. Afterwards the navigation handlers find null and do nothing until a window is
        /// initialized again.
        /// </summary>
        public void ClearAllCaches()
        {
            if (this.m_ipRevResults != null)
            {
                try
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipRevResults);
                }
                catch
                {
                }
                finally
                {
                    m_ipRevResults = null;
                }
            }

            if (this.m_LayerArray != null)
            {
                this.m_LayerArray.Clear();
                this.m_LayerArray = null;
            }

            if (this.m_FeatureArray != null)
            {
                this.m_FeatureArray.Clear();
                this.m_FeatureArray = null;
            }

            if (this.m_WorkspaceConnectionStrings != null)
            {
                this.m_WorkspaceConnectionStrings.Clear();
                this.m_WorkspaceConnectionStrings = null;
            }
        }

        /// <summary>
        /// Clears map selections and displayed graphics when the extension and its ZoomUtils are
        /// available, refreshes the focus map when bRefresh is true, then drops all caches.
        /// </summary>
        public void clear(bool bRefresh)
        {
            if (this.m_ipRevExtension != null)
                if (m_ipRevExtension.ZoomUtils != null)
                {
                    m_ipRevExtension.ZoomUtils.ClearAllSelections();
                    m_ipRevExtension.ZoomUtils.ClearDisplayedGraphic();
                }

            if (this.m_ipApp != null)
            {
                if (bRefresh)
                {
                    IMxDocument ipMxDoc = (IMxDocument)(m_ipApp.Document);
                    IActiveView ipActiveView = (IActiveView)(ipMxDoc.FocusMap);
                    ipActiveView.Refresh();
                }
            }

            ClearAllCaches();
        }

        private void ReviewerMiniBrowserDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Caches are dropped on close, while the application and extension references stay in
            // place for the next initialization.
            this.ClearAllCaches();
        }

        #region "Clean Up Code "

        /// <summary>
        /// The managed cleanup runs only once, on the disposing path, while base.Dispose is called
        /// every time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!m_bDisposed)
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }

                    this.ClearAllCaches();
                    m_ipRevExtension = null;
                    m_ipGeoCollect = null;
                    m_ipApp = null;
                    m_bDisposed = true;
                    GC.SuppressFinalize(this);
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region IRevEngienExtensionEvents
        
        /// <summary>
        /// Called through OnStartSession when a session opens. Commit and Write All follow whether
        /// the map-feature lists hold any entries, whatever the current mode is.
        /// </summary>
        public void OnSessionStartUp(IRevSession ipSession)
        {
            this.btnCommit.Enabled = false;
            this.btnWriteAll.Enabled = false;

            if (this.m_FeatureArray != null)
            {
                this.btnCommit.Enabled = (0 < m_FeatureArray.Count);
                this.btnWriteAll.Enabled = (0 < m_FeatureArray.Count);
            }

            if (ipSession != null)
            {
                // Only the local reference passed in by the event is dropped; it is never stored,
                // and the session wrapper is shared with other users, so it is not released.
                ipSession = null;
            }
         }

        /// <summary>
        /// Called through OnStopSession. With the session gone nothing can be written, so the
        /// window is reset and all caches are dropped.
        /// </summary>
        public void OnSessionShutDown()
        {
            this.btnCommit.Enabled = false;
            this.btnWriteAll.Enabled = false;
            ResetGUI();
            ClearAllCaches();
        }
        #endregion

        /// <summary>
        /// Detaches from the map and the engine. clear(true) removes selections, graphics and
        /// caches, then the session event sink is unadvised with the saved cookie. The registration
        /// flag is lowered first, so a later Initialize call would advise again. Failures are
        /// reported, not rethrown.
        /// </summary>
        public void Shutdown()
        {
            try
            {
                this.clear(true);

                if (m_pRevEngineExtension != null)
                {
                    if (m_bSessionEventsRegistered)
                    {
                        m_bSessionEventsRegistered = false;

                        if (m_ipSessionEventConnPoint != null)
                        {
                            try
                            {
                                m_ipSessionEventConnPoint.Unadvise(m_iSessionEventCookie);
                            }
                            catch (System.Exception ex)
                            {
                                ExceptionHandler.HandleException("Data Reviewer", ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region _IRevEngineExtensionEvents Members

        /// <summary>
        /// Both event interface entry points forward to the session handlers above, which do the
        /// actual work.
        /// </summary>
        public void OnStartSession(IRevSession ipRevSession)
        {
            this.OnSessionStartUp(ipRevSession);
        }

        public void OnStopSession()
        {
            this.OnSessionShutDown();
        }

        #endregion

        #region Win32 API Functions
        // Sets the keyboard focus to the specified window.
        [DllImport("user32.dll", EntryPoint = "SetFocus")]
        private static extern IntPtr SetFocus(IntPtr hWnd);
        #endregion//Win32API


    }

}
