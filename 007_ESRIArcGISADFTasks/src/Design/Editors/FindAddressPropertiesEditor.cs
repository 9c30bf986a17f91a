/*
 * Provides a modal Windows Forms dialog that edits a FindAddressTask's design-time settings. The
 * constructor first collects the GeocodeResourceManager controls on the task's page and localizes
 * the captions. SetupForm then loads the task's current values into the controls. The manager
 * combo box decides what the service combo box lists, and an empty list is shown as a disabled
 * "none available" entry. Renderers are edited on lazily made clones, and the dialog writes to the
 * task only in ApplyEdits, which pushes every value back through the task's property descriptors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using System.Collections;

namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
    public class FindAddressPropertiesEditor : Form
    {
        /// <summary>
        /// The task being edited: it supplies the initial values and receives the edits in
        /// ApplyEdits.
        /// </summary>
        private FindAddressTask task;
        /// <summary>
        /// GeocodeResourceManager controls found on the task's page. Their positions line up with
        /// the items of cbxGeocodeManager, and FillGeocodeServiceList relies on that to map the
        /// selected index back to a manager.
        /// </summary>
        private ArrayList gcManagers;
        /// <summary>
        /// Working copies of the task's renderers, left null until the matching property is first
        /// read.
        /// </summary>
        private IRenderer _defaultRenderer;
        private IRenderer _highlightRenderer;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblTitleDescription;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabResults;
        private System.Windows.Forms.Label lblTaskName;
        private System.Windows.Forms.TextBox txtTaskName;
        private System.Windows.Forms.Label lblGeneralHelp;
        private System.Windows.Forms.TextBox txtHelpTip;
        private System.Windows.Forms.Label lblHelpTip;
        private System.Windows.Forms.TextBox txtButtonText;
        private System.Windows.Forms.Label lblButtonText;
        private System.Windows.Forms.Label lblGeocodeService;
        private System.Windows.Forms.ComboBox cbxGeocodeService;
        private System.Windows.Forms.ComboBox cbxGeocodeManager;
        private System.Windows.Forms.Label lblGeocodeManager;
        private System.Windows.Forms.Label lblResultsHelp;
        private System.Windows.Forms.Label lblResultsDraw;
        private System.Windows.Forms.Label lblResultsHighlight;
        private ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.RendererEditor defaultRendererEditor;
        private ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.RendererEditor highlightRendererEditor;
        private System.Windows.Forms.CheckBox cbShowMapTips;

        /// <summary>
        /// On first read, clones task.Renderer so the renderer editor changes a copy and the task
        /// keeps its own renderer until ApplyEdits. If the task has no renderer, the field stays
        /// null and every read tries again. A renderer that does not implement ICloneable makes the
        /// cast throw InvalidCastException.
        /// </summary>
        private IRenderer DefaultRenderer 
        {
            get
            {
                if (_defaultRenderer == null)
                {
                    _defaultRenderer = task.Renderer;
                    if (_defaultRenderer != null)
                    {
                        _defaultRenderer = ((ICloneable)_defaultRenderer).Clone() as IRenderer;
                    }
                }
                return _defaultRenderer;
            }
            set { _defaultRenderer = value; }
        }

        /// <summary>
        /// Works the same way as DefaultRenderer, but starts from task.HighlightRenderer.
        /// </summary>
        private IRenderer HighlightRenderer
        {
            get
            {
                if (_highlightRenderer == null)
                {
                    _highlightRenderer = task.HighlightRenderer;
                    if (_highlightRenderer != null)
                    {
                        _highlightRenderer = ((ICloneable)_highlightRenderer).Clone() as IRenderer;
                    }
                }
                return _highlightRenderer;
            }
            set { _highlightRenderer = value; }
        }

        public FindAddressPropertiesEditor(FindAddressTask task)
        {
            InitializeComponent();

            this.task = task;

            // This call must come before SetupForm, because both list-filling methods read
            // gcManagers. The task is cast to a web Control so its page's control tree can be
            // searched.
            ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(GeocodeResourceManager), ((System.Web.UI.Control)task).Page.Controls, ref gcManagers);

            //Translation-Start
            this.Text = Utility.GetStringResource("FindAddressTaskProperties");
            lblTitle.Text = Utility.GetStringResource("FindAddressTaskProperties");
            lblTitleDescription.Text = Utility.GetStringResource("FindAddressTaskPropertiesDescription");
            btnOK.Text = Utility.GetStringResource("ButtonOK");
            btnCancel.Text = Utility.GetStringResource("ButtonCancel");
            btnHelp.Text = Utility.GetStringResource("ButtonHelp");
            tabGeneral.Text = Utility.GetStringResource("General");
            lblTaskName.Text = Utility.GetStringResource("TaskName");
            lblGeocodeManager.Text = Utility.GetStringResource("FindAddressTaskGeocodeManager");
            lblGeocodeService.Text = Utility.GetStringResource("FindAddressTaskGeocodeService");
            lblGeneralHelp.Text = Utility.GetStringResource("PrintMgrGeneralHelp");
            lblButtonText.Text = Utility.GetStringResource("ButtonText");
            lblHelpTip.Text = Utility.GetStringResource("HelpTip");
            tabResults.Text = Utility.GetStringResource("Results");
            lblResultsHelp.Text = Utility.GetStringResource("FindAddressTaskResultsHelp");
            lblResultsDraw.Text = Utility.GetStringResource("DrawWith");
            lblResultsHighlight.Text = Utility.GetStringResource("HighlightWith");
            cbShowMapTips.Text = Utility.GetStringResource("ShowMapTips");
            //Translation-End

            SetupForm();
        }

        #region Apply Edits

        /// <summary>
        /// Writes each value to the task through its PropertyDescriptor, in the order shown. If any
        /// write throws, the remaining writes are skipped and the method returns false, while
        /// properties already written keep their new values.
        /// </summary>
        public bool ApplyEdits()
        {
            try
            {
                PropertyDescriptorCollection coll = TypeDescriptor.GetProperties(task);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, coll, "Title", txtTaskName.Text);
                // A disabled combo box holds only the "none available" placeholder, so an empty
                // string is sent instead of that text.
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, coll, "GeocodeResourceManager", (cbxGeocodeManager.Enabled ? cbxGeocodeManager.Text : ""));
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, coll, "GeocodeResource", (cbxGeocodeService.Enabled ? cbxGeocodeService.Text : ""));
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, coll, "ButtonText", txtButtonText.Text);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, coll, "ToolTip", txtHelpTip.Text);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, coll, "Renderer", DefaultRenderer);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, coll, "HighlightRenderer", HighlightRenderer);
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(task, coll, "ShowResultsAsMapTips", cbShowMapTips.Checked);
            }
            catch { return false; }
            return true;
        }

        #endregion

        #region Setup Form

        /// <summary>
        /// The manager list must be filled before the service list, because the service list is
        /// built from the manager selection.
        /// </summary>
        private void SetupForm()
        {
            txtTaskName.Text = task.Title;
            FillGeocodeManagerList();
            FillGeocodeServiceList();
            txtButtonText.Text = task.ButtonText;
            txtHelpTip.Text = task.ToolTip;
            SetupRenderers();
            cbShowMapTips.Checked = task.ShowResultsAsMapTips;
        }

        /// <summary>
        /// Adds manager IDs in gcManagers order and selects the one equal to
        /// task.GeocodeResourceManager. When several IDs match, the last match wins. When nothing
        /// matches and there is exactly one manager, that manager is chosen. With two managers and
        /// no match, the index stays -1, so the service list is disabled.
        /// </summary>
        private void FillGeocodeManagerList()
        {
            cbxGeocodeManager.Items.Clear();

            if (gcManagers == null || gcManagers.Count == 0)
            {
                DisableGeoCombobox(cbxGeocodeManager);
                return;
            }

            cbxGeocodeManager.Enabled = true;
            for (int i = 0; i < gcManagers.Count; i++)
            {
                GeocodeResourceManager grm = gcManagers[i] as GeocodeResourceManager;
                cbxGeocodeManager.Items.Add(grm.ID);

                if (task.GeocodeResourceManager == grm.ID)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which already rebuilds
                    // the service list before SetupForm calls FillGeocodeServiceList itself.
                    cbxGeocodeManager.SelectedIndex = i;
                }
            }
            if (cbxGeocodeManager.SelectedIndex == -1 && cbxGeocodeManager.Items.Count == 1)
            {
                cbxGeocodeManager.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists the resource item names of the currently selected manager and preselects the one
        /// equal to task.GeocodeResource.
        /// </summary>
        private void FillGeocodeServiceList()
        {
            cbxGeocodeService.Items.Clear();

            if (!cbxGeocodeManager.Enabled || cbxGeocodeManager.SelectedIndex == -1)
            {
                DisableGeoCombobox(cbxGeocodeService);
                return;
            }

            // This lookup works because cbxGeocodeManager's items were added in gcManagers order.
            GeocodeResourceManager gcManager = gcManagers[cbxGeocodeManager.SelectedIndex] as GeocodeResourceManager;
            if (gcManager == null || gcManager.ResourceItems.Count == 0)
            {
                DisableGeoCombobox(cbxGeocodeService);
                return;
            }

            cbxGeocodeService.Enabled = true;
            for (int i = 0; i < gcManager.ResourceItems.Count; i++)
            {
                // Null resource items are left out of the list.
                if (gcManager.ResourceItems[i] != null)
                {
                    cbxGeocodeService.Items.Add(((GISResourceItem)gcManager.ResourceItems[i]).Name);

                    if (task.GeocodeResource == ((GISResourceItem)gcManager.ResourceItems[i]).Name)
                    {
                        cbxGeocodeService.SelectedIndex = i;
                    }
                }
            }
            // Unlike the manager list, this list falls back to its first entry whenever it has any
            // entry at all.
            if (cbxGeocodeService.SelectedIndex == -1 && cbxGeocodeService.Items.Count > 0)
            {
                cbxGeocodeService.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Replaces the list contents with a single localized placeholder and disables the box.
        /// ApplyEdits tests Enabled, not the text, so the placeholder is never saved.
        /// </summary>
        private void DisableGeoCombobox(ComboBox cbx)
        {
            cbx.Enabled = false;
            cbx.Items.Add(Utility.GetStringResource("NoneAvailable"));
            cbx.SelectedIndex = 0;
        }

        #endregion

        #region Events

        /// <summary>
        /// Rebuilds the service list whenever the manager selection changes, including the
        /// programmatic changes made in FillGeocodeManagerList.
        /// </summary>
        private void cbxGeocodeManager_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGeocodeServiceList();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            VSUtility.DisplayMSHelp2(null,
                "ms-help://ESRI.EDNv10.0/NET_Server/3265ab95-5e81-4225-a677-903f741e19ba.htm");
        }

        #endregion

        #region Setup Renderers

        /// <summary>
        /// Reading DefaultRenderer and HighlightRenderer here creates the clones, and both editors
        /// receive those copies with the Point feature type. Later changes therefore stay in the
        /// clones until ApplyEdits.
        /// </summary>
        private void SetupRenderers()
        {
            defaultRendererEditor.Initialize(DefaultRenderer, FeatureType.Point);
            highlightRendererEditor.Initialize(HighlightRenderer, FeatureType.Point);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer-created component container when the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindAddressPropertiesEditor));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTitleDescription = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.cbxGeocodeManager = new System.Windows.Forms.ComboBox();
            this.lblGeocodeManager = new System.Windows.Forms.Label();
            this.cbxGeocodeService = new System.Windows.Forms.ComboBox();
            this.lblGeocodeService = new System.Windows.Forms.Label();
            this.txtHelpTip = new System.Windows.Forms.TextBox();
            this.lblHelpTip = new System.Windows.Forms.Label();
            this.txtButtonText = new System.Windows.Forms.TextBox();
            this.lblButtonText = new System.Windows.Forms.Label();
            this.lblGeneralHelp = new System.Windows.Forms.Label();
            this.txtTaskName = new System.Windows.Forms.TextBox();
            this.lblTaskName = new System.Windows.Forms.Label();
            this.tabResults = new System.Windows.Forms.TabPage();
            this.cbShowMapTips = new System.Windows.Forms.CheckBox();
            this.highlightRendererEditor = new ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.RendererEditor();
            this.defaultRendererEditor = new ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.RendererEditor();
            this.lblResultsHighlight = new System.Windows.Forms.Label();
            this.lblResultsDraw = new System.Windows.Forms.Label();
            this.lblResultsHelp = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.Name = "lblTitle";
            // 
            // lblTitleDescription
            // 
            this.lblTitleDescription.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblTitleDescription, "lblTitleDescription");
            this.lblTitleDescription.Name = "lblTitleDescription";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabResults);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.cbxGeocodeManager);
            this.tabGeneral.Controls.Add(this.lblGeocodeManager);
            this.tabGeneral.Controls.Add(this.cbxGeocodeService);
            this.tabGeneral.Controls.Add(this.lblGeocodeService);
            this.tabGeneral.Controls.Add(this.txtHelpTip);
            this.tabGeneral.Controls.Add(this.lblHelpTip);
            this.tabGeneral.Controls.Add(this.txtButtonText);
            this.tabGeneral.Controls.Add(this.lblButtonText);
            this.tabGeneral.Controls.Add(this.lblGeneralHelp);
            this.tabGeneral.Controls.Add(this.txtTaskName);
            this.tabGeneral.Controls.Add(this.lblTaskName);
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // cbxGeocodeManager
            // 
            this.cbxGeocodeManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGeocodeManager.FormattingEnabled = true;
            resources.ApplyResources(this.cbxGeocodeManager, "cbxGeocodeManager");
            this.cbxGeocodeManager.Name = "cbxGeocodeManager";
            this.cbxGeocodeManager.SelectedIndexChanged += new System.EventHandler(this.cbxGeocodeManager_SelectedIndexChanged);
            // 
            // lblGeocodeManager
            // 
            resources.ApplyResources(this.lblGeocodeManager, "lblGeocodeManager");
            this.lblGeocodeManager.Name = "lblGeocodeManager";
            // 
            // cbxGeocodeService
            // 
            this.cbxGeocodeService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGeocodeService.FormattingEnabled = true;
            resources.ApplyResources(this.cbxGeocodeService, "cbxGeocodeService");
            this.cbxGeocodeService.Name = "cbxGeocodeService";
            // 
            // lblGeocodeService
            // 
            resources.ApplyResources(this.lblGeocodeService, "lblGeocodeService");
            this.lblGeocodeService.Name = "lblGeocodeService";
            // 
            // txtHelpTip
            // 
            resources.ApplyResources(this.txtHelpTip, "txtHelpTip");
            this.txtHelpTip.Name = "txtHelpTip";
            // 
            // lblHelpTip
            // 
            resources.ApplyResources(this.lblHelpTip, "lblHelpTip");
            this.lblHelpTip.Name = "lblHelpTip";
            // 
            // txtButtonText
            // 
            resources.ApplyResources(this.txtButtonText, "txtButtonText");
            this.txtButtonText.Name = "txtButtonText";
            // 
            // lblButtonText
            // 
            resources.ApplyResources(this.lblButtonText, "lblButtonText");
            this.lblButtonText.Name = "lblButtonText";
            // 
            // lblGeneralHelp
            // 
            resources.ApplyResources(this.lblGeneralHelp, "lblGeneralHelp");
            this.lblGeneralHelp.Name = "lblGeneralHelp";
            // 
            // txtTaskName
            // 
            resources.ApplyResources(this.txtTaskName, "txtTaskName");
            this.txtTaskName.Name = "txtTaskName";
            // 
            // lblTaskName
            // 
            resources.ApplyResources(this.lblTaskName, "lblTaskName");
            this.lblTaskName.Name = "lblTaskName";
            // 
            // tabResults
            // 
            this.tabResults.Controls.Add(this.cbShowMapTips);
            this.tabResults.Controls.Add(this.highlightRendererEditor);
            this.tabResults.Controls.Add(this.defaultRendererEditor);
            this.tabResults.Controls.Add(this.lblResultsHighlight);
            this.tabResults.Controls.Add(this.lblResultsDraw);
            this.tabResults.Controls.Add(this.lblResultsHelp);
            resources.ApplyResources(this.tabResults, "tabResults");
            this.tabResults.Name = "tabResults";
            this.tabResults.UseVisualStyleBackColor = true;
            // 
            // cbShowMapTips
            // 
            resources.ApplyResources(this.cbShowMapTips, "cbShowMapTips");
            this.cbShowMapTips.Name = "cbShowMapTips";
            this.cbShowMapTips.UseVisualStyleBackColor = true;
            // 
            // highlightRendererEditor
            // 
            resources.ApplyResources(this.highlightRendererEditor, "highlightRendererEditor");
            this.highlightRendererEditor.Name = "highlightRendererEditor";
            // 
            // defaultRendererEditor
            // 
            resources.ApplyResources(this.defaultRendererEditor, "defaultRendererEditor");
            this.defaultRendererEditor.Name = "defaultRendererEditor";
            // 
            // lblResultsHighlight
            // 
            resources.ApplyResources(this.lblResultsHighlight, "lblResultsHighlight");
            this.lblResultsHighlight.Name = "lblResultsHighlight";
            // 
            // lblResultsDraw
            // 
            resources.ApplyResources(this.lblResultsDraw, "lblResultsDraw");
            this.lblResultsDraw.Name = "lblResultsDraw";
            // 
            // lblResultsHelp
            // 
            resources.ApplyResources(this.lblResultsHelp, "lblResultsHelp");
            this.lblResultsHelp.Name = "lblResultsHelp";
            // 
            // FindAddressPropertiesEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblTitleDescription);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindAddressPropertiesEditor";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabResults.ResumeLayout(false);
            this.tabResults.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
