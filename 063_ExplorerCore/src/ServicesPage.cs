using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The Add GIS Services wizard page that lists the services of the server the wizard
    /// connected to: the catalog of a WMS or IMS server (the wizard's ServerCatalog), the objects of
    /// a GIS server (the catalog the connection holds), folders opened as they are expanded. The
    /// services checked are handed to the wizard (AGSObjects, ImsServiceInfos) for adding.
    /// </summary>
    internal class ServicesPage : WizardPage
    {
        private readonly AddServicesWizard _wizard;
        private readonly Layer _layerBeingRepaired;
        private readonly Label _label = new Label() { AutoSize = true };
        private readonly TreeView _treeView = new TreeView() { Dock = DockStyle.Fill, CheckBoxes = true, HideSelection = false };

        public ServicesPage(AddServicesWizard wizard, AGSBrowseTypes browseTypes, Layer layerBeingRepaired)
        {
            _wizard = wizard;
            _layerBeingRepaired = layerBeingRepaired;
            BackColor = System.Drawing.SystemColors.Window;

            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 2, Padding = new Padding(8) };
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            table.Controls.Add(_label, 0, 0);
            table.Controls.Add(_treeView, 0, 1);
            Controls.Add(table);

            _treeView.BeforeExpand += treeView_BeforeExpand;
            _treeView.BeforeCheck += delegate(object sender, TreeViewCancelEventArgs e) { e.Cancel = e.Node.Tag is AGSFolder; };
            _treeView.AfterCheck += delegate { UpdateChosenServices(); };
        }

        /// <summary>
        /// Lists what the connection's catalog holds; Next (Finish) closes the wizard.
        /// </summary>
        public override void Activate()
        {
            _wizard.Form.BackButton.Enabled = true;
            _wizard.Form.NextButton.Text = Properties.Resources.FinishButton;
            _label.Text = string.Format(Properties.Resources.ServicesPageChoose, _wizard.Connection.Name);
            _treeView.Nodes.Clear();
            if (_wizard.Connection.ConnectionType == ConnectionInfoType.Wms || _wizard.Connection.ConnectionType == ConnectionInfoType.Ims)
            {
                foreach (ServerCatalogService service in _wizard.ServerCatalog.Services)
                    _treeView.Nodes.Add(ServiceNode(service));
            }
            else
            {
                AddObjectNodes(_treeView.Nodes, ((AGSCatalog)_wizard.Connection.CollectionData).Objects);
            }
            UpdateChosenServices();
        }

        public override void Deactivate()
        {
            _wizard.Form.RestoreNextButtonText();
        }

        /// <summary>
        /// A WMS service with its layers below it.
        /// </summary>
        private static TreeNode ServiceNode(ServerCatalogService service)
        {
            TreeNode node = new TreeNode(service.Name) { Tag = service };
            foreach (ServerCatalogService child in service.ChildServices)
                node.Nodes.Add(ServiceNode(child));
            return node;
        }

        /// <summary>
        /// The objects sorted by name, each with its kind; a folder gets a stand-in child so it can
        /// be expanded, and lists its own objects then.
        /// </summary>
        private static void AddObjectNodes(TreeNodeCollection nodes, IEnumerable<AGSObject> objects)
        {
            List<AGSObject> sorted = new List<AGSObject>(objects);
            sorted.Sort(AGSCatalog.CompareAGSObjects);
            foreach (AGSObject agsObject in sorted)
            {
                TreeNode node = nodes.Add(string.Format(Properties.Resources.ServiceNameAndType, agsObject.Name, KindOf(agsObject)));
                node.Tag = agsObject;
                if (agsObject is AGSFolder)
                    node.Nodes.Add("");
            }
        }

        private static string KindOf(AGSObject agsObject)
        {
            if (agsObject is AGSFolder)
                return Properties.Resources.ServiceTypeFolder;
            if (agsObject is AGSMapServer)
                return Properties.Resources.LayerMapServer;
            if (agsObject is AGSGlobeServer || agsObject is AGSGlobeService)
                return Properties.Resources.LayerGlobeServer;
            if (agsObject is AGSImageServer)
                return Properties.Resources.ServiceTypeImageServer;
            if (agsObject is AGSFeatureServer)
                return Properties.Resources.ServiceTypeFeatureServer;
            if (agsObject is AGSGPServer || agsObject is AGSGPService)
                return Properties.Resources.ServiceTypeGPServer;
            return "";
        }

        private void treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            AGSFolder folder = e.Node.Tag as AGSFolder;
            if (folder == null || e.Node.Nodes.Count != 1 || e.Node.Nodes[0].Tag != null)
                return;
            e.Node.Nodes.Clear();
            // Reading a folder's objects asks the server for them.
            AddObjectNodes(e.Node.Nodes, folder.Objects);
        }

        /// <summary>
        /// Hands the checked services to the wizard: server objects for a GIS server, the service
        /// (IMS) or the service and layer (WMS) otherwise. Finish needs one, unless a layer is
        /// being repaired (only the connection is used then).
        /// </summary>
        private void UpdateChosenServices()
        {
            _wizard.AGSObjects.Clear();
            _wizard.ImsServiceInfos.Clear();
            AddChosenServices(_treeView.Nodes);
            _wizard.Form.NextButton.Enabled = _layerBeingRepaired != null || _wizard.AGSObjects.Count > 0 || _wizard.ImsServiceInfos.Count > 0;
        }

        private void AddChosenServices(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked && node.Tag is AGSObject)
                {
                    _wizard.AGSObjects.Add((AGSObject)node.Tag);
                }
                else if (node.Checked && node.Tag is ServerCatalogService)
                {
                    TreeNode top = node;
                    while (top.Parent != null)
                        top = top.Parent;
                    _wizard.ImsServiceInfos.Add(_wizard.Connection.ConnectionType == ConnectionInfoType.Ims
                        ? new ImsWmsServiceInfo(top.Text, null, ServiceType.Ims)
                        : new ImsWmsServiceInfo(top.Text, node.Text, null, ServiceType.Wms));
                }
                AddChosenServices(node.Nodes);
            }
        }
    }
}
