/*
 * Lets a user pick, at design time, which layer fields a search task queries, and keeps the picks
 * as one delimited string. Initialize stores the page and the saved string, sets the label texts
 * from resources, then fills the left tree from every MapResourceManager found on the page
 * (manager, resource, layer, field). After that it rebuilds the right tree from the saved string,
 * taking layer display names from the left tree. The add and remove buttons edit the right tree
 * and raise an event carrying the re-serialized Value. The managers collected while filling the
 * left tree are disposed when the hosting form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Web.UI.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Tasks;


namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors 
{
    internal partial class FieldsCollectionEditorControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Page whose control tree is searched for MapResourceManager controls.
        /// </summary>
        private Page page;
        /// <summary>
        /// Saved definition string, in the format Value produces; it is only read by
        /// fillChosenFieldsTree.
        /// </summary>
        private string searchFields;
        /// <summary>
        /// Managers found on the page, kept here so ParentForm_FormClosing can dispose them.
        /// </summary>
        private ArrayList mrms;

        #region Events

        /// <summary>
        /// Backing delegate for FieldAdded; the add and remove accessors just combine delegates
        /// into it.
        /// </summary>
        private FieldsCollectionEditorFieldAddedEventHandler onFieldAdded;
        [ResDescription("SearchAttributesTaskFieldAddedEvent")]
        public event FieldsCollectionEditorFieldAddedEventHandler FieldAdded
        {
            add { onFieldAdded += value; }
            remove { onFieldAdded -= value; }
        }

        private FieldsCollectionEditorFieldRemovedEventHandler onFieldRemoved;
        [ResDescription("SearchAttributesTaskFieldRemovedEvent")]
        public event FieldsCollectionEditorFieldRemovedEventHandler FieldRemoved
        {
            add { onFieldRemoved += value; }
            remove { onFieldRemoved -= value; }
        }
        #endregion

        public FieldsCollectionEditorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called after the control is placed on a form, because PopulateControls
        /// subscribes to ParentForm.FormClosing and a null ParentForm throws there.
        /// </summary>
        public void Initialize(Page page, string searchFields)
        {
            this.page = page;
            this.searchFields = searchFields;

            Text             = Utility.GetStringResource("FieldCollectionEditorFormTitleTitle");
            labelTitleDescription.Text  = Utility.GetStringResource("FieldCollectionEditorFormTitleDescription");
            labelAvailableFields.Text = Utility.GetStringResource("FieldCollectionEditorFormLabelAvailableFields");
            labelSearchFields.Text   = Utility.GetStringResource("FieldCollectionEditorFormLabelSearchFields");

            PopulateControls();
        }

        /// <summary>
        /// Returns a string of format:
        /// mrm1:::mr1$$$hash1:::layer1:::field1:::field2 ^^^ mrm1:::mr1$$$hash1:::layer2:::field3:::field4 etc...
        /// </summary>
        public string Value
        {
            // Walks the right tree through four levels: manager, resource, layer, fields. Each
            // layer node becomes one entry, and entries are joined by ^^^. For example, manager
            // M1, resource R1 tagged 123 and layer tagged 0 with fields A and B give
            // "M1:::R1$$$123:::0:::A:::B". The layer Tag (its id), not its text, is written. A
            // manager or resource with no layer beneath it adds nothing, but a layer with no
            // fields still adds an entry.
            get
            {
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < tvChosenFields.Nodes.Count; i++)
                {
                    TreeNode nMrm = tvChosenFields.Nodes[i];
                    string strMrm = nMrm.Text;
                    for (int mr1 = 0; mr1 < nMrm.Nodes.Count; mr1++)
                    {
                        TreeNode nMr = nMrm.Nodes[mr1];
                        string strMr = nMr.Text;
                        string defHashCode = nMr.Tag as string;
                        for (int mr2 = 0; mr2 < nMr.Nodes.Count; mr2++)
                        {
                            TreeNode nLayer = nMr.Nodes[mr2];
                            string strLayer = nLayer.Text;
                            string layerId = nLayer.Tag as string;
                            // An empty builder means this is the first entry, so no ^^^ separator
                            // goes in front of it.
                            if (builder.ToString() == "")
                                builder.AppendFormat("{0}:::{1}$$${2}:::{3}", strMrm, strMr, defHashCode, layerId);
                            else builder.AppendFormat("^^^{0}:::{1}$$${2}:::{3}", strMrm, strMr, defHashCode, layerId);
                            for (int fld = 0; fld < nLayer.Nodes.Count; fld++)
                            {
                                TreeNode nField = nLayer.Nodes[fld];
                                string strField = nField.Text;
                                builder.AppendFormat(":::{0}", strField);
                            }
                        }
                    }
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// Disposes every non-null manager gathered by fillAvailableFieldsTree once the host form
        /// closes.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mrms != null)
                foreach (MapResourceManager mrm in mrms)
                    if (mrm != null)
                        mrm.Dispose();
        }

        #region Private Methods
        private void PopulateControls()
        {
            // Each call adds another handler. The left tree is filled first because
            // fillChosenFieldsTree resolves layer names through getLayerName, which reads the left
            // tree.
            this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
            fillAvailableFieldsTree();
            fillChosenFieldsTree();
        }

        /// <summary>
        /// A null or empty saved string leaves the right tree empty.
        /// </summary>
        private void fillChosenFieldsTree()
        {
            if (string.IsNullOrEmpty(searchFields))
                return;
            // This local table shadows the mrms field. It maps "manager:::resource" to that
            // resource's node, so several layers of one resource are grouped under one node.
            Hashtable mrms = new Hashtable();
            string[] searchFieldDefinitions = searchFields.Split(new string[] { "^^^" }, StringSplitOptions.None);
            foreach (string s in searchFieldDefinitions)
            {
                // Each ^^^-separated entry is parsed by SearchAttributesTask.ParseDefinition into
                // manager id, resource id, definition hash, layer id and field list.
                SearchFieldsDefinition sfd = SearchAttributesTask.ParseDefinition(s);
                string[] fieldList = sfd.fieldList.ToArray();
                string key = string.Format("{0}:::{1}", sfd.managerId, sfd.resourceId);

                TreeNode nMr = mrms[key] as TreeNode;
                
                if (nMr == null)
                {
                    TreeNode nParentMrm = new TreeNode(sfd.managerId);
                    nParentMrm.Name = sfd.managerId;
                    tvChosenFields.Nodes.Add(nParentMrm);
                    nMr = new TreeNode(sfd.resourceId);
                    nMr.Name = sfd.resourceId;
                    nMr.Tag = sfd.defHashcode;
                    nParentMrm.Nodes.Add(nMr);
                    mrms[key] = nMr;
                }

                TreeNode nQueryLayer = new TreeNode();
                // The display name is looked up in the left tree and is empty when the manager,
                // resource or layer id is not found there. The Tag still keeps the layer id, so
                // Value writes the same id back out.
                string queryLayerName = getLayerName(sfd.managerId, sfd.resourceId, sfd.layerId);
                nQueryLayer.Name = queryLayerName;
                nQueryLayer.Text = queryLayerName;
                nQueryLayer.Tag = sfd.layerId;
                nQueryLayer.EnsureVisible();
                nMr.Nodes.Add(nQueryLayer);
                for (int i = 0; i < fieldList.Length; i++)
                {
                    TreeNode nField = new TreeNode(fieldList[i]);
                    nField.Name = fieldList[i];
                    nQueryLayer.Nodes.Add(nField);
                }
            }
            tvChosenFields.ExpandAll();
        }

        /// <summary>
        /// Matches manager and resource by node Name among direct children only, and takes the
        /// first match at each level. It then returns the text of the first layer whose Tag equals
        /// layerID, or an empty string when any step finds nothing.
        /// </summary>
        private string getLayerName(string mrm, string mr, string layerID)
        {
            TreeNode[] nMrms = tvAvailableFields.Nodes.Find(mrm, false);
            if (nMrms == null || nMrms.Length < 1)
                return "";
            TreeNode[] nMrs = nMrms[0].Nodes.Find(mr, false);
            if (nMrs == null || nMrs.Length < 1)
                return "";
            for (int i = 0; i < nMrs[0].Nodes.Count; i++)
                if (nMrs[0].Nodes[i].Tag as string == layerID)
                    return nMrs[0].Nodes[i].Text;
            return "";
        }

        /// <summary>
        /// Rebuilds the left tree from scratch each time and replaces the mrms list with the
        /// managers that Utility.FindControls collects from the page controls.
        /// </summary>
        private void fillAvailableFieldsTree()
        {
            tvAvailableFields.Nodes.Clear();
            mrms = new ArrayList();
            Utility.FindControls(typeof(MapResourceManager), page.Controls, ref mrms);

            for (int i = 0; i < mrms.Count; i++)
            {
                MapResourceManager mrm = mrms[i] as MapResourceManager;
                // A wait cursor is shown while resources are created. The finally block restores
                // the previous cursor even when creation throws.
                Cursor currentCursor = this.Cursor;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    // Any exception from creating or initializing the resources is swallowed, so a
                    // failing manager can still appear, possibly with no resources under it.
                    mrm.CreateResources();
                    if (!mrm.Initialized)
                        mrm.Initialize();
                }
                catch {}
                finally
                {
                    this.Cursor = currentCursor;
                }
                if (mrm != null)
                {
                    TreeNode node = new TreeNode(mrm.ID);
                    node.Name = mrm.ID;
                    tvAvailableFields.Nodes.Add(node);
                    for (int j = 0; j < mrm.ResourceItems.Count; j++)
                    {
                        // Only resources that support IQueryFunctionality get a node; the others
                        // are left out.
                        if (mrm.ResourceItems[j] != null)
                        {
                            IMapResource mr = (mrm.ResourceItems[j] as MapResourceItem).Resource as IMapResource;
                            if (mr != null)
                                if (mr.SupportsFunctionality(typeof(IQueryFunctionality)))
                                {
                                    TreeNode nmr = new TreeNode(mr.Name);
                                    nmr.Name = mr.Name;
                                    // The Tag is the hash code of the resource definition text as
                                    // a string. Value writes it back out as the part after $$$.
                                    nmr.Tag = (mrm.ResourceItems[j] as MapResourceItem).Definition.ToString().GetHashCode().ToString();
                                    node.Nodes.Add(nmr);
                                    // A query functionality is created under a new GUID name for
                                    // each resource on each fill.
                                    IQueryFunctionality qFunctionality = mr.CreateFunctionality(typeof(IQueryFunctionality), Guid.NewGuid().ToString()) as IQueryFunctionality;
                                    if (qFunctionality != null)
                                    {
                                        if (!qFunctionality.Initialized)
                                            qFunctionality.Initialize();
                                        string[] layerIDs = null;
                                        string[] layers = null;
                                        // GetQueryableLayers returns parallel arrays, so layers[k]
                                        // is the display name for layerIDs[k], which is stored in
                                        // the Tag.
                                        qFunctionality.GetQueryableLayers(null, out layerIDs, out layers);
                                        if (layerIDs != null && layers != null)
                                        {
                                            for (int k = 0; k < layers.Length; k++)
                                            {
                                                TreeNode lnode = new TreeNode();
                                                lnode.Text = layers[k];
                                                lnode.Name = layers[k];
                                                lnode.Tag = layerIDs[k].ToString();
                                                nmr.Nodes.Add(lnode);
                                                // Each field of the layer becomes a leaf node whose
                                                // Name and Text are both the field name.
                                                string[] fields = qFunctionality.GetFields(null, layerIDs[k]);
                                                for (int f = 0; f < fields.Length; f++)
                                                {
                                                    TreeNode fnode = new TreeNode(fields[f]);
                                                    fnode.Name = fields[f];
                                                    lnode.Nodes.Add(fnode);
                                                }
                                            }
                                        }
                                    }
                                }
                        }
                    }
                }
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Copies the selected left-tree node, with its ancestor path, into the right tree. The
        /// first loop walks up from the selection: selecting a layer at level 2 fills orderedNodes
        /// with manager, resource and layer. Because index 0 is the root, parentNodeCollection ends
        /// as tvChosenFields.Nodes.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = tvAvailableFields.SelectedNode;
            if (selectedNode == null)
                return;
            int level = selectedNode.Level;
            TreeNodeCollection parentNodeCollection = null;
            TreeNode[] orderedNodes = new TreeNode[level + 1];
            for (int i = level; i >= 0; i--)
            {
                if (i == level)
                    orderedNodes[i] = selectedNode;
                else
                    orderedNodes[i] = orderedNodes[i + 1].Parent;
                if (orderedNodes[i].Parent == null)
                    parentNodeCollection = tvChosenFields.Nodes;
                else
                    parentNodeCollection = orderedNodes[i].Parent.Nodes;
            }
            // Goes down the path, reusing any existing right-tree node at each level. Find
            // searches by Name using the source Text, which works because the left-tree nodes set
            // Name equal to Text.
            for (int i = 0; i < orderedNodes.Length; i++)
            {
                TreeNode nodeAdded = null;
                TreeNode[] existingNode = parentNodeCollection.Find(orderedNodes[i].Text, false);
                if (existingNode == null || existingNode.Length < 1)
                {
                    // Missing ancestors are created as childless copies with the same text, name
                    // and tag. The selected node itself is cloned with its whole subtree. So
                    // picking a layer adds all its fields, and picking a field adds only that
                    // field.
                    if (i == orderedNodes.Length - 1)
                        nodeAdded = orderedNodes[i].Clone() as TreeNode;
                    else
                    {
                        nodeAdded = new TreeNode(orderedNodes[i].Text);
                        nodeAdded.Tag = orderedNodes[i].Tag;
                        nodeAdded.Name = orderedNodes[i].Name;
                    }
                    parentNodeCollection.Add(nodeAdded);
                }
                else if (i == orderedNodes.Length - 1)
                {
                    // A selected node that is already present is replaced by a fresh clone, so
                    // re-adding a layer restores every field, including ones removed earlier.
                    existingNode[0].Remove();
                    nodeAdded = orderedNodes[i].Clone() as TreeNode;
                    nodeAdded.EnsureVisible();
                    parentNodeCollection.Add(nodeAdded);
                }
                else
                    nodeAdded = existingNode[0];
                nodeAdded.EnsureVisible();
                // The next level is looked up and added under the node just found or created.
                parentNodeCollection = nodeAdded.Nodes;
            }
            OnFieldAdded(Value);
        }

        /// <summary>
        /// Removes the selected right-tree node and everything under it. Parents left empty stay in
        /// the tree, and Value then emits an entry with no fields for a layer that has none left.
        /// </summary>
        private void cmdRemove_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = tvChosenFields.SelectedNode;
            if (selectedNode != null)
            {
                tvChosenFields.Nodes.Remove(selectedNode);
                OnFieldRemoved(Value);
            }
        }
        #endregion

        #region Raise Events
        /// <summary>
        /// Sends the full serialized string from Value to subscribers, not only the field that was
        /// added.
        /// </summary>
        protected virtual void OnFieldAdded(string fieldList)
        {
            if (onFieldAdded != null)
                onFieldAdded(this, new FieldsCollectionEditorEventArgs(fieldList));
        }

        protected virtual void OnFieldRemoved(string fieldList)
        {
            if (onFieldRemoved != null)
                onFieldRemoved(this, new FieldsCollectionEditorEventArgs(fieldList));
        }
        #endregion
    }
}
