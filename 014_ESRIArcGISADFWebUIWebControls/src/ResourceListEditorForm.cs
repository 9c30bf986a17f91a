/*
 * Checkbox tree dialog for choosing layer IDs from the map resources of a MapResourceManager. The
 * constructor takes an existing comma-separated ID string and loads the manager's resources. It
 * builds one node per map resource, with its layers and nested group layers beneath, and
 * pre-checks any layer whose ID appears in that string. After the dialog closes, Value walks the
 * tree and returns a new comma-separated list of the selected layer IDs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web.DataSources;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;


namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    public class ResourceListEditorForm : Form
    {
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TreeView tvResources;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Holds the incoming ID list while the tree is built, and is overwritten with the outgoing
        /// list each time Value is read.
        /// </summary>
        private string strLayers = string.Empty;

        public ResourceListEditorForm(MapResourceManager mrm, Object value)
        {
            // A value that is not a string leaves this null, so no node starts checked.
            this.strLayers = value as string;
            InitializeComponent();

            //localized some messages
            this.Text = ResourceUtility.GetStringResource("MapIdentifyLayerSelect"); 
            this.lblInfo.Text = ResourceUtility.GetStringResource("MapIdentifyLayerSelectTitle");
            this.btnOK.Text = ResourceUtility.GetStringResource("MapIdentifyButtonOK");
            this.btnCancel.Text = ResourceUtility.GetStringResource("MapIdentifyButtonCancel");

            FillResourceList(mrm);
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing){
                if(components != null){
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public Object Value
        {
            get
            {
                // Clearing first makes repeated reads return the same list rather than appending
                // to the previous result.
                this.strLayers = string.Empty;

                ProcessTreeNodeCollection(this.tvResources.Nodes);
                return this.strLayers;
            }
        }

        /// <summary>
        /// A checked node with children is not added itself; its children are visited instead. A
        /// checked leaf is added, and so is an unchecked leaf whose parent is checked, so checking
        /// a group selects all of its direct leaves. Example: a checked group with leaf 4 unchecked
        /// and leaf 5 checked yields "4,5"; the same group unchecked yields "5".
        /// </summary>
        private void ProcessTreeNodeCollection(TreeNodeCollection nodes)
        {
            for (int i = 0; i < nodes.Count; ++i)
            {
                if (nodes[i].Checked)
                {
                    if (nodes[i].Nodes.Count > 0)
                    {
                        ProcessTreeNodeCollection(nodes[i].Nodes); //go further
                    }
                    else
                    {
                      //leaf level
                        GenerateIdString(nodes[i].Name);
                    }
                }
                else
                {
                    if (nodes[i].Parent != null && nodes[i].Parent.Checked && nodes[i].Nodes.Count == 0)
                    {
                        GenerateIdString(nodes[i].Name);
                    }
                    else
                    {//go further
                        ProcessTreeNodeCollection(nodes[i].Nodes);
                    }
                } //if
            } //for  
        }

        /// <summary>
        /// Puts a comma only before the second and later IDs, e.g. "4" then "4,5".
        /// </summary>
        private void GenerateIdString(string id)
        {
            if (string.IsNullOrEmpty(this.strLayers))
            {
                this.strLayers += id.ToString();
                return;
            }

            this.strLayers += "," + id.ToString();
        }


        /// <summary>
        /// Compares the node's Name with each comma-separated ID after trimming, so "4, 5" matches
        /// nodes named "4" and "5". Nodes with no Name, such as the resource-level nodes, never
        /// start checked.
        /// </summary>
        private bool Checked(TreeNode node)
        {
            if (!string.IsNullOrEmpty(node.Name) && !string.IsNullOrEmpty(this.strLayers))
            {
                foreach (string id in this.strLayers.Split(','))
                {
                    if (id.Trim() == node.Name)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds a node named by the layer ID under attach and recurses into a GroupLayerInfo's
        /// Layers, so nested groups become nested nodes.
        /// </summary>
        private void BuildTree(TreeNode attach, LayerInfoBase layer)
        {
            TreeNode node = new TreeNode();
            node.Text = layer.Name; 
            node.Name = layer.ID.ToString(); 
            attach.Nodes.Add(node);
            node.Checked = this.Checked(node);

            GroupLayerInfo gl = layer as GroupLayerInfo;
            if (gl != null)
            {
                foreach (LayerInfoBase layerTemp in gl.Layers)
                {
                    BuildTree(node, layerTemp);
                }
            }
        }

        private void FillResourceList(MapResourceManager mrm)
        {
            this.tvResources.Nodes.Clear();
            System.Windows.Forms.Cursor cur = this.Cursor;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Any exception from CreateResources or Initialize is swallowed, and the list is then
            // built from whatever ResourceItems holds; the finally block restores the saved cursor
            // in either case.
            try
            {
                mrm.CreateResources();
                if (!mrm.Initialized)
                    mrm.Initialize();
            }
            catch { }
            finally
            {
                this.Cursor = cur;
            }

            for (int i = 0; i < mrm.ResourceItems.Count; ++i)
            {
                if (mrm.ResourceItems[i] != null)
                {
                    IMapResource imr = mrm.ResourceItems[i].Resource as IMapResource;

                    // Only resources that are IMapResource and support IMapTocFunctionality get a
                    // node, and that node gets display text but no Name.
                    if (imr != null && imr.SupportsFunctionality(typeof(IMapTocFunctionality)))
                    {
                        TreeNode node = new TreeNode();
                        node.Text = imr.Name;
                        this.tvResources.Nodes.Add(node);
                        node.Checked = this.Checked(node);

                        if (imr.SupportsFunctionality(typeof(IMapFunctionality)))
                        {
                            // Each call creates a map functionality under a new GUID name, used
                            // here only to read layer information.
                            IMapFunctionality map = imr.CreateFunctionality(typeof(IMapFunctionality), Guid.NewGuid().ToString()) as IMapFunctionality;
                            if (map != null)
                            {                                
                                ISupportsLayerInfo gType = map as ISupportsLayerInfo;
                                if (gType != null)
                                {
                                    LayerInfoBase[] layers = gType.GetLayerInfos(false);
                                    foreach (LayerInfoBase layer in layers)
                                    {
                                        BuildTree(node, layer);
                                    }
                                }
                                else if (map.Supports("GetLayers"))
                                {
                                    // ids and layerNames are parallel arrays, entry j of one
                                    // pairing with entry j of the other, and they give a flat list
                                    // of leaf nodes with no groups.
                                    string[] ids, layerNames;
                                    map.GetLayers(out ids, out layerNames);

                                    for (int j = 0; j < layerNames.Length; j++)
                                    {
                                        TreeNode vnode = new TreeNode();
                                        vnode.Text = layerNames[j];
                                        vnode.Name = ids[j];
                                        node.Nodes.Add(vnode);
                                        vnode.Checked = this.Checked(vnode);
                                    }
                                }
                            }
                        }
                    }  //if imr
                } //mrm.ResourceItems[i] != null
            } //i
        } //function

        /// <summary>
        /// Sets the OK result before closing so ShowDialog returns OK; btnOK is also the
        /// AcceptButton, so Enter triggers it.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e) {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResourceListEditorForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.tvResources = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // tvResources
            // 
            resources.ApplyResources(this.tvResources, "tvResources");
            this.tvResources.CheckBoxes = true;
            this.tvResources.Name = "tvResources";
            // 
            // ResourceListEditorForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tvResources);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResourceListEditorForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
        
    }
}
