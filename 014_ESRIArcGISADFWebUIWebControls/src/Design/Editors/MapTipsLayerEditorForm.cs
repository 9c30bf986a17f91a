/*
 * A design-time Windows Forms dialog that lets the user pick a MapResourceManager control on a Web
 * page, then one of its resources, then one of that resource's queryable layers that has a
 * geometry field. The result is joined as "manager::resource::layer" in Value. The three combo
 * boxes form a cascade: selecting an item in one clears and refills the next and resets the stored
 * names below it. The resolved MapResourceManager is cached in a field, reused across selections,
 * and disposed when the manager selection changes or the form closes. The constructor fills the
 * manager list before Initialize preselects items from an existing value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Editors
{
    /// <summary>
    /// The ADF Map Tips Layer Property Dialog.
    /// </summary>
    public class MapTipsLayerEditorForm : System.Windows.Forms.Form
    {
        private string _resourceManager = "";
        private string _resource = "";
        private string _layer = "";
        private string _layerID = "";
        /// <summary>
        /// Serves as the placeholder item in cboLayer and as the marker
        /// cboLayer_SelectedIndexChanged compares against to keep OK disabled.
        /// </summary>
        private readonly string _resourceNotSupportedMsg = ResourceUtility.GetStringResource("MapTipsLayerEditorFormsResourceHasNoPointLayers");
        Page _page = null;
        /// <summary>
        /// Cached by the ResourceManager property; null means it must be looked up again from the
        /// selected manager ID.
        /// </summary>
        private MapResourceManager mapResourceManager;
        private System.ComponentModel.IContainer components;
        private Label labelResourceManager;
        private ComboBox cboResourceManager;
        private ComboBox cboResource;
        private Label labelResource;
        private ComboBox cboLayer;
        private Label labelLayer;
        private Button btnOK;
        private Button btnCancel;
        private Label labelTitleDescription;
        private Label labelTitle;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private Button btnHelp;

        /// <summary>
        /// The constructor.
        /// </summary>
        public MapTipsLayerEditorForm(Page page, object value)
        {
            _page = page;
            InitializeComponent();

            btnHelp.Text = ResourceUtility.GetStringResource("WebControlHelp");
            btnOK.Text = ResourceUtility.GetStringResource("WebControlOk");
            btnCancel.Text = ResourceUtility.GetStringResource("WebControlCancel");

            // The manager list must be filled before Initialize, which looks up the saved manager
            // name among these items.
            PopulateResourceManagerComboBox();
            Initialize(value);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The cached manager is disposed after the base handler runs, so it is released even
            // when the dialog is cancelled.
            base.OnClosing(e);
            if (mapResourceManager != null)
            {
                mapResourceManager.Dispose();
            }
        }

        /// <summary>
        /// Each SelectedIndex assignment raises that combo's SelectedIndexChanged handler, which
        /// fills the next combo before the next part is looked up. For example,
        /// "RM1::Item0::Cities" selects RM1, which lists its resources, then Item0, which lists its
        /// layers, then Cities. Parts that are not found leave the selection unchanged.
        /// </summary>
        private void Initialize(object value)
        {
            string valueStr = value as string;
            if (valueStr == null || valueStr == "") return;
            int index = -1;
            // RemoveEmptyEntries drops empty segments, so later parts move to lower positions when
            // an earlier part is empty.
            string[] s = valueStr.Split(new string[] { "::" }, StringSplitOptions.RemoveEmptyEntries);
            if (s.Length > 0)
            {
                index = cboResourceManager.Items.IndexOf(s[0]);
                if (index != -1)
                    cboResourceManager.SelectedIndex = index;
            }
            if (s.Length > 1)
            {
                index = cboResource.Items.IndexOf(s[1]);
                if (index != -1)
                    cboResource.SelectedIndex = index;
            }

            if (s.Length > 2)
            {
                index = cboLayer.Items.IndexOf(s[2]);
                if (index != -1)
                    cboLayer.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Layer id
        /// </summary>
        public string LayerID
        {
            get
            {
                return _layerID;
            }
        }

        /// <summary>
        /// The value the user specified
        /// </summary>
        public string Value
        {
            get
            {
                // Parts that have not been chosen stay empty, so selecting only manager RM1 gives
                // "RM1::::".
                return string.Format("{0}::{1}::{2}", _resourceManager, _resource, _layer);
            }
        }

        private void PopulateResourceManagerComboBox()
        {
            cboResourceManager.Items.Clear();
            populateResourceManagerComboBox(_page.Controls);
        }

        /// <summary>
        /// Searches depth-first and does not descend into a MapResourceManager's own children. Only
        /// the ID is stored, and ResourceManager resolves it later.
        /// </summary>
        private void populateResourceManagerComboBox(System.Web.UI.ControlCollection controls)
        {
            for (int i = 0; i < controls.Count; ++i)
            {
                if (controls[i] is MapResourceManager)
                    cboResourceManager.Items.Add(controls[i].ID);
                else
                    populateResourceManagerComboBox(controls[i].Controls);
            }
        }

        /// <summary>
        /// The cached manager is disposed and cleared here so that the ResourceManager getter
        /// resolves the newly selected ID rather than the previous one.
        /// </summary>
        private void cboResourceManager_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboResource.Items.Clear();
            cboLayer.Items.Clear();
            _resource = "";
            _layer = "";
            _layerID = "";

            if (mapResourceManager != null)
            {
                mapResourceManager.Dispose();
                mapResourceManager = null;
            }

            MapResourceManager rm = this.ResourceManager;
            if (rm == null) return;

            for (int i = 0; i < rm.ResourceItems.Count; ++i)
            {
                if (rm.ResourceItems[i] != null)
                    cboResource.Items.Add(rm.ResourceItems[i].Name);
            }

            // _resourceManager is assigned only after a manager is resolved, so if the lookup
            // fails it keeps its previous value.
            _resourceManager = rm.ID;
        }

        /// <summary>
        /// Any exception while initializing or querying the resource is caught, which leaves the
        /// layer list empty and clears _resource.
        /// </summary>
        private void cboResource_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboLayer.Items.Clear();
            _resource = "";
            _layer = "";
            _layerID = "";

            MapResourceManager rm = null;
            GISResourceItem item = null;
            try
            {
                rm = this.ResourceManager;
                if (rm == null) return;

                // SelectedItem is the item name added in cboResourceManager_SelectedIndexChanged,
                // so Find matches by that name.
                item = rm.ResourceItems.Find(cboResource.SelectedItem.ToString());
                if (item == null) return;

                item.InitializeResource();
                ESRI.ArcGIS.ADF.Web.DataSources.IGISResource resource = item.Resource as ESRI.ArcGIS.ADF.Web.DataSources.IGISResource;

                if (resource == null) return;
                // The stored name comes from the initialized resource, not from the combo text.
                _resource = resource.Name;

                if (resource.SupportsFunctionality(typeof(ESRI.ArcGIS.ADF.Web.DataSources.IQueryFunctionality)))
                {
                    ESRI.ArcGIS.ADF.Web.DataSources.IQueryFunctionality queryFunc = resource.CreateFunctionality(typeof(ESRI.ArcGIS.ADF.Web.DataSources.IQueryFunctionality), "queryForMapTips") as ESRI.ArcGIS.ADF.Web.DataSources.IQueryFunctionality;

                    if (queryFunc != null)
                    {
                        ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality mapFunc = resource.CreateFunctionality(typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality), "queryForMapTips") as ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality;
                        // The map functionality is registered on the resource before the layer
                        // queries below run.
                        resource.Functionalities.Add(mapFunc);

                        string[] ls;
                        string[] lsNames;
                        // ls holds layer IDs and lsNames holds display names; they are read as
                        // parallel arrays by index.
                        queryFunc.GetQueryableLayers(null, out ls, out lsNames);
                        if (lsNames != null && lsNames.Length > 0)
                        {
                            cboLayer.Enabled = true;
                            for (int i = 0; i < lsNames.Length; ++i)
                            {
                                Type[] types = null;
                                queryFunc.GetFields(null, ls[i], out types);
                                bool visible = false;
                                if (types != null)
                                {
                                    foreach (Type t in types)
                                    {
                                        // A layer is listed only if at least one field type is
                                        // Geometry or derives from it. For example, fields of type
                                        // string and Point qualify when Point subclasses Geometry.
                                        if (t == typeof(ESRI.ArcGIS.ADF.Web.Geometry.Geometry) || t.IsSubclassOf(typeof(ESRI.ArcGIS.ADF.Web.Geometry.Geometry)))
                                        {
                                            visible = true;
                                            break;
                                        }
                                    }
                                }
                                if (visible)
                                    cboLayer.Items.Add(lsNames[i]);
                            }

                        }
                        // This branch is reached when the resource supports querying but no layer
                        // has a geometry field. The placeholder is shown and the box is disabled.
                        if (cboLayer.Items.Count == 0)
                        {
                            cboLayer.Items.Add(_resourceNotSupportedMsg);
                            cboLayer.Text = _resourceNotSupportedMsg;
                            cboLayer.Enabled = false;
                        }
                    }
                }
            }
            catch
            {
                cboLayer.Items.Clear();
                _resource = "";
            }
        }

        private void cboLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OK is enabled only for a real layer selection, never for the placeholder.
            if (cboLayer.Text == _resourceNotSupportedMsg)
            {
                _layer = "";
                _layerID = "";
                btnOK.Enabled = false;
            }
            else
            {
                _layer = cboLayer.Text;
                _layerID = cboLayer.SelectedIndex.ToString();
                btnOK.Enabled = (cboLayer.SelectedIndex != -1);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Looks up the control by the selected manager ID and caches it. If the manager is not yet
        /// initialized, its resources are created before Initialize is called. Any exception from
        /// that is swallowed, so the returned manager may remain uninitialized. The previous cursor
        /// is restored in every case.
        /// </summary>
        private MapResourceManager ResourceManager
        {
            get
            {
                if (mapResourceManager == null)
                {
                    mapResourceManager = Utility.FindControl(cboResourceManager.SelectedItem.ToString(), _page) as MapResourceManager;
                    if (mapResourceManager != null)
                    {
                        Cursor prevCursor = Cursor;
                        Cursor = Cursors.WaitCursor;
                        try
                        {
                            //Initialize the resource manager if not
                            if (!mapResourceManager.Initialized)
                            {
                                mapResourceManager.CreateResources();
                                mapResourceManager.Initialize();
                            }
                        }
                        catch
                        {
                            //Do nothing
                        }
                        finally
                        {
                            Cursor = prevCursor;
                        }
                    }
                }
                return mapResourceManager;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/0efd442c-b640-42fe-a4c2-fc193fff6953.htm");
        }

        /// <summary>
        /// Disposes only the designer components container; the cached manager is released in
        /// OnClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapTipsLayerEditorForm));
            this.labelResourceManager = new System.Windows.Forms.Label();
            this.cboResourceManager = new System.Windows.Forms.ComboBox();
            this.cboResource = new System.Windows.Forms.ComboBox();
            this.labelResource = new System.Windows.Forms.Label();
            this.cboLayer = new System.Windows.Forms.ComboBox();
            this.labelLayer = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.labelTitleDescription = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnHelp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelResourceManager
            // 
            resources.ApplyResources(this.labelResourceManager, "labelResourceManager");
            this.labelResourceManager.Name = "labelResourceManager";
            // 
            // cboResourceManager
            // 
            this.cboResourceManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResourceManager.FormattingEnabled = true;
            resources.ApplyResources(this.cboResourceManager, "cboResourceManager");
            this.cboResourceManager.Name = "cboResourceManager";
            this.cboResourceManager.SelectedIndexChanged += new System.EventHandler(this.cboResourceManager_SelectedIndexChanged);
            // 
            // cboResource
            // 
            this.cboResource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResource.FormattingEnabled = true;
            resources.ApplyResources(this.cboResource, "cboResource");
            this.cboResource.Name = "cboResource";
            this.cboResource.SelectedIndexChanged += new System.EventHandler(this.cboResource_SelectedIndexChanged);
            // 
            // labelResource
            // 
            resources.ApplyResources(this.labelResource, "labelResource");
            this.labelResource.Name = "labelResource";
            // 
            // cboLayer
            // 
            this.cboLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboLayer, "cboLayer");
            this.cboLayer.Name = "cboLayer";
            this.cboLayer.SelectedIndexChanged += new System.EventHandler(this.cboLayer_SelectedIndexChanged);
            // 
            // labelLayer
            // 
            resources.ApplyResources(this.labelLayer, "labelLayer");
            this.labelLayer.Name = "labelLayer";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // labelTitleDescription
            // 
            this.labelTitleDescription.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.labelTitleDescription, "labelTitleDescription");
            this.labelTitleDescription.Name = "labelTitleDescription";
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.BackColor = System.Drawing.Color.White;
            this.labelTitle.Name = "labelTitle";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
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
            // MapTipsLayerEditorForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelTitleDescription);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboLayer);
            this.Controls.Add(this.labelLayer);
            this.Controls.Add(this.cboResource);
            this.Controls.Add(this.labelResource);
            this.Controls.Add(this.cboResourceManager);
            this.Controls.Add(this.labelResourceManager);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MapTipsLayerEditorForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
