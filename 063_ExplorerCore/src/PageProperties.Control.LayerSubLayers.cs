using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;
using System.Collections.Generic;

namespace ExplorerCore
{
    // Summary:
    //   Provides the properties UI control that represents the properties
    //   of a service's child layers.
    internal partial class LayerSubLayersPropertyPageControl : UserControl 
    {
        #region Member Variables

        private PropertyPage _propertypage;
        private ServiceLayer _serviceLayer;

        // Summary:
        //  A list objects of the child layers that have been modified.
        private List<TreeNode> _nodesChanged;

        #endregion Member Variables

        #region Constructor

        public LayerSubLayersPropertyPageControl(PropertyPage propertyPage, ServiceLayer serviceLayer)
        {
            _propertypage = propertyPage;
            _serviceLayer = serviceLayer ;

            // Initialize component
            this.InitializeComponent();
            if (_serviceLayer.IsServiceLayerCached)
            {
                // A cached service lists its layers without checkboxes, so the user cannot toggle
                // them and no visibility changes are recorded.
                this.treeView1.CheckBoxes = false;
                this.labelSubLayers.Text = ExplorerCore.Properties.Resources.CachedSubLayers;
            }
            else
            {
                this.labelSubLayers.Text = ExplorerCore.Properties.Resources.NoCachedSubLayers;
            }
            this.ListSubLayers();

            // Created after ListSubLayers and before the AfterCheck handler is attached. Setting
            // node.Checked while the tree is filled therefore records nothing and does not mark
            // the page modified. Attaching the handler first would hit a null list.
            _nodesChanged = new List<TreeNode>();

            // Reading Handle creates the tree's window handle if it does not exist yet, so the
            // theme can be set before the control is shown.
            Win32.SetWindowTheme(treeView1.Handle, "explorer", null);

            this.treeView1.AfterCheck += new TreeViewEventHandler(treeView1_AfterCheck);
        }

        #endregion Constructor

        #region Private Methods

        #region ListSubLayers()
        // Summary:
        //  Lists the child layers that belong to the specified service.
        private void ListSubLayers()
        {
            TreeNode node = null;

            // Services of this type may point to a sub service.
            if (_serviceLayer.ServiceConnectionProperties.ServiceType == ServiceType.ArcGISOnline)
            {
                // The service is not a sub service.
                if (String.IsNullOrEmpty(_serviceLayer.ServiceConnectionProperties.SubServiceName))
                {
                    if (_serviceLayer.ChildItems.Count > 0)
                    {
                        this.AddSubLayersToTree(node, _serviceLayer.ChildItems);
                    }
                }
                else
                {
                    // If the subservice was specified, get the sublayers from that service.
                    ServiceChildLayer child = _serviceLayer.ChildItems[0] as ServiceChildLayer;

                    // Go through each under the root.
                    foreach (ServiceChildLayer layer in child.ChildItems)
                    {
                        if (layer.Name == _serviceLayer.Name)
                        {
                            if (layer.ChildItems.Count > 0)
                            {
                                this.AddSubLayersToTree(node, layer.ChildItems);
                                // Only the first matching layer is used.
                                break;
                            }
                            else
                            {
                                DisablePropPage();

                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                if (_serviceLayer.ChildItems.Count > 0)
                {
                    this.AddSubLayersToTree(node, _serviceLayer.ChildItems);
                }
                else
                {
                    DisablePropPage();
                }
            }
        }
        #endregion ListSubLayers()

        #region DisablePropPage()

        private void DisablePropPage()
        {
            treeView1.Visible = false;
            this.labelSubLayers.Text = ExplorerCore.Properties.Resources.NoSubLayers;
  
        }

        #endregion DisablePropPage()

        #region AddSubLayersToTree(...)
        // Summary:
        //  Recursively adds the subLayers to the tree.
        private void AddSubLayersToTree(TreeNode parentNode, MapItemCollection items)
        {
            for (int i = 0; i < items.Count; i++)
            {
                ServiceChildLayer subLayer = items[i] as ServiceChildLayer;
                if (subLayer == null)
                {
                    // Stops at the first item that is not a ServiceChildLayer. Later siblings are
                    // not added, and this level's parent is not expanded.
                    return;
                }
                TreeNode node;
                // Add the node to the form
                if (parentNode == null)
                {
                    node = treeView1.Nodes.Add(subLayer.Name);
                }
                else
                {
                    node = parentNode.Nodes.Add(subLayer.Name);
                }
                // Associate the layer with the node.
                node.Tag = subLayer;
                // Check the NODE if the actual layer is visible.
                node.Checked = subLayer.Visible;

                AddSubLayersToTree(node, subLayer.ChildItems);
            }
            // If there were subLayers added, expand the parent node, so they are visible
            if (parentNode != null)
            {
                // The parent is expanded after its children are added. Top-level nodes have no
                // parent and are always shown.
                parentNode.Expand();
            }
        }

        #endregion AddSubLayersTo tree(...)

        #region linkLabel1_LinkClicked(...)
        // Summary:
        //  Handles the click event of the help link.
        // Parameters:
        //  sender :    The object that triggered the event.
        //  e:          Additional event data.
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            E3Environment.LaunchHelp("gis_service_sub_layers.htm");
            linkLabel1.LinkVisited = true;
        }

        #endregion linkLabel_LinkClicked(...)

        #endregion Private Methods

        #region Internal Methods

        #region UpdateObjects

        // Summary:
        //  Updates all of the child layers that have been changed since the
        //  user opened the service layer's property page.
        internal void UpdateObjects()
        {
            // Only update layers that have been checked or unchecked
            // Instead of updating every layer with what is checked in the tree.
            ServiceChildLayer serviceChildLayer;
            foreach ( TreeNode childNode in _nodesChanged )
            {
                serviceChildLayer = childNode.Tag as ServiceChildLayer;
                if (serviceChildLayer != null)
                {
                    serviceChildLayer.Visible = childNode.Checked; 
                }
            }

            // Preserve transparency of the service layer since it is saved per service layer
            int transparency = _serviceLayer.Transparency;

            // Reconnecting can reset the service layer's transparency, so it is read before and
            // written back after. Swapping these steps would lose the user's value.
            _serviceLayer.InternalReconnect();
            _serviceLayer.Transparency = transparency;
            // The document is marked changed on every apply, even when no node was toggled.
            AppCore.Current.Document.SetDirty(true);
        }

        #endregion UpdateObjects

        #region treeView1_AfterCheck(...)

        // Summary:
        //  Handles the AfterCheck event of the treeView1 field.
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode changedNode = e.Node;
            // A node toggled more than once is listed only once. UpdateObjects applies its final
            // Checked state, so toggling a node back still writes its unchanged visibility.
            if (!_nodesChanged.Contains(changedNode))
            {
                _nodesChanged.Add(changedNode);
            }

            // Any check change marks the page modified.
            this._propertypage.Modified = true;
        }

        #endregion treeView1_AfterCheck(...)

        #endregion Internal Methods

    }
}
