/*
 * Keeps a tree view in step with the current map: when a map loads it builds one node per map
 * item, adds legend and symbol subnodes beneath them, and then patches that tree as the map
 * reports adds, removes, renames, symbology, icon, visibility and connection changes. A dictionary
 * from map item to node, together with image-list caches keyed by symbol, icon, KML color and
 * legend index, is shared by the building, event and drawing code. User actions flow the other
 * way: state-image clicks, the space bar and double-clicks change visibility, label edits rename
 * items, tree selection is copied into the application's selected items, and drag and drop
 * reorders nodes before moving the map items to match. The _ignore flags are raised around each
 * outgoing change so the echoed event does not feed back into the tree or the map. Legend images
 * larger than a normal row are owner-drawn, with row heights set through a Win32 message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Data;
using Microsoft.Win32;
using View = ESRI.ArcGISExplorer.Mapping.View;

namespace ExplorerCore
{
    /// <summary>
    /// Hosts the multi-select tree and owns every node in it; each node's Tag is the MapItem it
    /// shows, except the placeholder node created during a multi-node drag.
    /// </summary>
    internal class ContentsControl : Globalization.UserControl
    {
        /// <summary>
        /// Edge length in pixels of every symbol, icon and KML image added to the tree's image
        /// list, so generated images match the list's 16x16 entries.
        /// </summary>
        const int _iconSize = 16;
        /// <summary>
        /// Pixel height of a normal row, matching the tree's ItemHeight of 20; legend bitmaps
        /// taller or wider than this are owner-drawn.
        /// </summary>
        private const double REG_NODE_HEIGHT = 20.0;
        /// <summary>
        /// Cap in pixels on both the width and the height of an owner-drawn legend image, and the
        /// height of a row three units tall.
        /// </summary>
        private const int MAX_NODE_SIZE = 60;

        private IContainer components;
        private MultiSelectTreeView _treeView;
        private ImageList stateImageList;
        /// <summary>
        /// Raised while this control itself renames or moves map items, so the resulting map events
        /// do not rebuild or re-rename nodes.
        /// </summary>
        private bool _ignoreContentsChangedEvents;
        /// <summary>
        /// Raised while tree selection is pushed to the application, so the application's
        /// selection-changed event is not copied back into the tree.
        /// </summary>
        private bool _ignoreMapItemSelectionChanged;
        /// <summary>
        /// Raised during SetVisbility, which sets state images directly; it makes ItemVisibility
        /// skip the visibility events that SetVisbility causes.
        /// </summary>
        private bool _ignoreVisibleChanged;
        /// <summary>
        /// Raised while the tree's selection is set from code, so AfterSelect does not push that
        /// selection back into the application.
        /// </summary>
        private bool _ignoreSelectionChange;
        /// <summary>
        /// Set when a service child layer is toggled while its parent service layer is hidden; the
        /// next ToggleServiceLayerVisibility on a non-child item reads it and clears it.
        /// </summary>
        private bool _refreshServerLayer;
        /// <summary>
        /// Original sibling index of each dragged node, kept in the same order as _dragNodes so
        /// DragLeave can put every node back where it was.
        /// </summary>
        private List<int> _dragNodeIndices = new List<int>();
        // nodes to be dragged
        private List<TreeNode> _dragNodes = new List<TreeNode>();
        /// <summary>
        /// True between EditOperationStarted and EditOperationStopped; while it is set, symbol
        /// changes are queued instead of applied.
        /// </summary>
        private bool _delaySymbolUpdates;
        /// <summary>
        /// First symbol seen during an edit operation; one image built from it is given to every
        /// queued node when the edit stops.
        /// </summary>
        private Symbol _newSymbol;
        /// <summary>
        /// Nodes whose symbol image must change once the edit operation ends; exists only while an
        /// edit is running.
        /// </summary>
        private List<TreeNode> _updateNodeSymbols;
        // lookup of map items to tree nodes
        private Dictionary<MapItem, TreeNode> _nodeLookup;
        // image list indexes
        private Dictionary<Image, int> _iconImages = new Dictionary<Image, int>();
        /// <summary>
        /// Image-list index to bitmap for legend images drawn by _treeView_DrawNode instead of by
        /// the default renderer.
        /// </summary>
        private Dictionary<int, Bitmap> _legendImages = new Dictionary<int, Bitmap>();
        /// <summary>
        /// Widest owner-drawn legend image in pixels, capped at MAX_NODE_SIZE; -1 until the first
        /// large legend image is added.
        /// </summary>
        private int _maxLegendImageWidth = -1;
        /// <summary>
        /// First item whose Adding or Removing event arrived; only the matching Added or Removed
        /// event changes the tree, and that event clears this field.
        /// </summary>
        private MapItem _itemBeingProcessed;
        // DRAGDROP -----------------
        private TreeNode _dragParent;
        /// <summary>
        /// The node being dragged: the selected node itself for a single drag, or a placeholder
        /// holding the combined label for several nodes.
        /// </summary>
        private TreeNode _dragNode;
        /// <summary>
        /// Last screen position seen by DragOver, -1 before any; a change in it stops the pending
        /// folder-expand timer.
        /// </summary>
        private long _x = -1;
        private long _y = -1;
        // symbol lookup (for renderer node)
        private Dictionary<Symbol, int> _symbols;
        // support expanding folders sanely when dragging
        private ExplorerTimer _timerExpandFolder;
        /// <summary>
        /// Collapsed folder node that the expand timer will open when it fires during a drag.
        /// </summary>
        private TreeNode _timerTargetNode;
        private ExplorerTimer _timerToggleNodes3D;
        /// <summary>
        /// Parent service layers whose cache the 3D timer clears once child-layer toggling has
        /// paused; created on first use.
        /// </summary>
        private List<ServiceLayer> _refreshServiceLayers3D;

        // support for radio kml folder state image (shows current kml node as selected)
        private class StateImage
        {
            /// <summary>
            /// These values are indexes into stateImageList and follow its key order: unchecked,
            /// checked, partial, radio unchecked, radio checked; None hides the checkbox.
            /// </summary>
            public const int None = -1;
            public const int Unchecked = 0;
            public const int Checked = 1;
            public const int Mixed = 2;
            public const int RadioUnchecked = 3;
            public const int RadioChecked = 4;
        }

        // class to support lookup of images by kml node and item image type
        private struct ImageColorKey
        {
            /// <summary>
            /// As a struct with only these two fields, the key compares by value, so every KML node
            /// with the same image type and color shares one recolored image.
            /// </summary>
            public MapItemImage ItemImage;
            public Color Color;
        }
        // lookup to support this
        private Dictionary<ImageColorKey, int> _kmlGraphicImages;

        ///<summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing">Whether or not the Disposable method is being called.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContentsControl));
            this.stateImageList = new System.Windows.Forms.ImageList(this.components);
            this._treeView = new ExplorerCore.MultiSelectTreeView();
            this.SuspendLayout();
            // 
            // stateImageList
            // 
            this.stateImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("stateImageList.ImageStream")));
            this.stateImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.stateImageList.Images.SetKeyName(0, "uncheck.png");
            this.stateImageList.Images.SetKeyName(1, "check.png");
            this.stateImageList.Images.SetKeyName(2, "partial2.png");
            this.stateImageList.Images.SetKeyName(3, "radiouncheck.png");
            this.stateImageList.Images.SetKeyName(4, "radiocheck.png");
            // 
            // _treeView
            // 
            this._treeView.AllowDrop = true;
            resources.ApplyResources(this._treeView, "_treeView");
            this._treeView.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this._treeView.HideSelection = false;
            this._treeView.ItemHeight = 20;
            this._treeView.LabelEdit = true;
            this._treeView.Name = "_treeView";
            this._treeView.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("_treeView.SelectedNodes")));
            this._treeView.ShowLines = false;
            this._treeView.ShowNodeToolTips = true;
            this._treeView.StateImageList = this.stateImageList;
            this._treeView.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(_treeView_NodeMouseDoubleClick);
            this._treeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this._treeView_AfterCollapse);
            this._treeView.DragLeave += new System.EventHandler(this._treeView_DragLeave);
            this._treeView.DrawNode += new DrawTreeNodeEventHandler(_treeView_DrawNode);
            this._treeView.AfterLabelEdit += new NodeLabelEditEventHandler(this._treeView_AfterLabelEdit);
            this._treeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this._treeView_BeforeExpand);
            this._treeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this._treeView_BeforeCollapse);
            this._treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this._treeView_DragDrop);
            this._treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._treeView_AfterSelect);
            this._treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(this._treeView_NodeMouseClick);
            this._treeView.BeforeLabelEdit += new NodeLabelEditEventHandler(this._treeView_BeforeLabelEdit);
            this._treeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this._treeView_KeyDown);
            this._treeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this._treeView_AfterExpand);
            this._treeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this._treeView_ItemDrag);
            this._treeView.DragOver += new System.Windows.Forms.DragEventHandler(this._treeView_DragOver);
            // 
            // ContentsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._treeView);
            this.Name = "ContentsControl";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Builds the designer controls, gives the tree an image list suited to the control's
        /// right-to-left setting, subscribes to application map events and prepares two timers.
        /// </summary>
        public ContentsControl()
        {
            InitializeComponent();

            // The image list must exist before any node is inserted, because every image index
            // used below points into it and new images are appended to it.
            _treeView.ImageList = MapItemImages.CreateImageList(this.RightToLeft);

            AppCore app = AppCore.Current;
            app.MapLoaded += new EventHandler(explorerCore_MapLoaded);
            app.MapClosed += new EventHandler(explorerCore_MapClosed);
            app.MapItemSelectionChanged += new EventHandler(explorerCore_MapItemSelectionChanged);
            app.EditOperationStarted += new EventHandler(explorerCore_EditOperationStarted);
            app.EditOperationStopped += new EventHandler(explorerCore_EditOperationStopped);

            // When a map is already open at construction, no MapLoaded event will arrive, so the
            // tree is filled by calling the handler directly.
            if (app.Map != null)
                explorerCore_MapLoaded(app, EventArgs.Empty);

            // Half-second delay before a collapsed folder under the drag pointer is expanded.
            _timerExpandFolder = new ExplorerTimer();
            _timerExpandFolder.Interval = 500;
            _timerExpandFolder.Tick += new System.EventHandler(this._timerExpandFolder_Tick);

            // One-second quiet period after the last 3D service-child toggle before the queued
            // parent layer caches are cleared.
            _timerToggleNodes3D = new ExplorerTimer();
            _timerToggleNodes3D.Interval = 1000;
            _timerToggleNodes3D.Tick += new EventHandler(_timerToggleNodes3D_Tick);
        }

        /// <summary>
        /// Stops and detaches both timers and drops the references when the control is finalized.
        /// </summary>
        ~ContentsControl()
        {
            if (_timerExpandFolder != null)
            {
                _timerExpandFolder.Stop();
                _timerExpandFolder.Tick -= new System.EventHandler(this._timerExpandFolder_Tick);
                _timerExpandFolder.Dispose();
                _timerExpandFolder = null;
            }

            if (_timerToggleNodes3D != null)
            {
                _timerToggleNodes3D.Stop();
                _timerToggleNodes3D.Tick -= new EventHandler(_timerToggleNodes3D_Tick);
                _timerToggleNodes3D.Dispose();
                _timerToggleNodes3D = null;
            }
        }

        #region Event Handling
        /// <summary>
        /// Opens a batch: symbol changes are collected and the tree stops repainting until
        /// EditOperationStopped calls EndUpdate.
        /// </summary>
        void explorerCore_EditOperationStarted(object sender, EventArgs e)
        {
            _delaySymbolUpdates = true;
            _updateNodeSymbols = new List<TreeNode>();
            _treeView.BeginUpdate();
        }

        /// <summary>
        /// Closes the batch: if any symbol changed, its cached image is removed and rebuilt once,
        /// then given to every collected node; EndUpdate runs either way, balancing the BeginUpdate
        /// from the start.
        /// </summary>
        void explorerCore_EditOperationStopped(object sender, EventArgs e)
        {
            _delaySymbolUpdates = false;
            if (_newSymbol != null)
            {
                // Removing the cached entry forces GetImage to render a new bitmap for this symbol
                // instead of returning the index recorded before the edit.
                if (_symbols != null && _symbols.ContainsKey(_newSymbol))
                    _symbols.Remove(_newSymbol);

                int index = GetImage(_newSymbol);
                foreach (TreeNode n in _updateNodeSymbols)
                    n.ImageIndex = n.SelectedImageIndex = index;

                _newSymbol = null;
                _updateNodeSymbols = null;
            }

            _treeView.EndUpdate();
        }

        /// <summary>
        /// Copies the application's selection into the tree; items with no node are skipped, so an
        /// empty or unknown selection clears the tree selection.
        /// </summary>
        void explorerCore_MapItemSelectionChanged(object sender, EventArgs e)
        {
            if (_ignoreMapItemSelectionChanged)
                return;

            List<TreeNode> selectedNodes = new List<TreeNode>();
            foreach (MapItem item in AppCore.Current.SelectedItems)
            {
                TreeNode node = FindNode(item);
                if (node != null)
                    selectedNodes.Add(node);
            }
            // Setting SelectedNodes raises AfterSelect; this flag stops that handler from sending
            // the same selection back to the application.
            _ignoreSelectionChange = true;
            _treeView.SelectedNodes = selectedNodes;
            _ignoreSelectionChange = false;
        }

        /// <summary>
        /// Unsubscribes from the closing map and the view, clears every node and drops the lookup;
        /// explorerCore_MapLoaded builds a new one for the next map.
        /// </summary>
        void explorerCore_MapClosed(object sender, EventArgs e)
        {
            AppCore app = sender as AppCore;
            app.Map.MapItemChanged -= new EventHandler<MapItemEventArgs>(Map_MapItemChanged);
            MapView.ActiveView.MapDisplay.ViewpointChanged -= MapDisplay_ViewpointChanged;

            _treeView.Nodes.Clear();
            _nodeLookup = null;
        }
        #endregion

        /// <summary>
        /// Starts label editing on the selected node after scrolling it into view; nothing happens
        /// with no selection or when CanRename rejects its item.
        /// </summary>
        public void RenameSelectedItem()
        {
            if (_treeView.SelectedNode == null)
                return;

            _treeView.SelectedNode.EnsureVisible();
            MapItem item = _treeView.SelectedNode.Tag as MapItem;
            if (CanRename(item))
                _treeView.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Scrolls the item's node into view without selecting it.
        /// </summary>
        public bool EnsureVisible(MapItem item)
        {
            return EnsureVisible(item, false);
        }

        /// <summary>
        /// Used by legend buttons
        /// </summary>
        public bool EnsureVisible(MapItem item, bool select)
        {
            // Returns false when the item has no node, for example a hidden service child layer or
            // a legend entry.
            if (!_nodeLookup.ContainsKey(item))
                return false;

            TreeNode node = _nodeLookup[item];
            node.EnsureVisible();
            if (select)
                _treeView.SelectedNode = node;
            _treeView.Refresh();

            return true;
        }

        /// <summary>
        /// Subscribes to item changes before filling the tree, then hooks viewpoint changes and
        /// runs that handler once so scale-range colors are correct from the start.
        /// </summary>
        void explorerCore_MapLoaded(object sender, EventArgs e)
        {
            AppCore explorerCore = (AppCore)sender;
            explorerCore.Map.MapItemChanged += new EventHandler<MapItemEventArgs>(Map_MapItemChanged);
            InsertMapContents(explorerCore.Map);
            MapView.ActiveView.MapDisplay.ViewpointChanged += MapDisplay_ViewpointChanged;
            MapDisplay_ViewpointChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Scale visibility depends on the current viewpoint, so every node's color and tooltip is
        /// recomputed whenever the viewpoint moves.
        /// </summary>
        void MapDisplay_ViewpointChanged(object sender, EventArgs e)
        {
            foreach (var treeNode in _nodeLookup.Values)
            {
                UpdateNodeForeColorAndTooltip(treeNode);
            }
        }

        /// <summary>
        /// Broken-layer images take priority and get a red label and a broken-layer tooltip; other
        /// items are grayed with a tooltip only when they support a scale range and lie outside it.
        /// Items without scale-range support are left as they are.
        /// </summary>
        private static void UpdateNodeForeColorAndTooltip(TreeNode node)
        {
            if (MapItemImages.IsBrokenLayerImage(node.ImageIndex))
            {
                node.ForeColor = Color.Firebrick;
                node.ToolTipText = ExplorerCore.Properties.Resources.BrokenLayer;
            }
            else
            {
                // Util.SupportsScaleRange receives null for nodes whose Tag is not a MapItem, such
                // as the drag placeholder.
                if (Util.SupportsScaleRange(node.Tag as MapItem))
                {
                    if (Util.IsOutOfScaleRange(node.Tag as MapItem))
                    {
                        node.ForeColor = SystemColors.GrayText;
                        node.ToolTipText = ExplorerCore.Properties.Resources.OutOfScaleRange;
                    }
                    else
                    {
                        node.ForeColor = SystemColors.ControlText;
                        node.ToolTipText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Routes each map change status to its handler; statuses not listed are ignored.
        /// </summary>
        void Map_MapItemChanged(object sender, MapItemEventArgs e)
        {
            switch (e.Status)
            {
                case MapItemChangeStatus.Adding:
                    ItemAdding(e.MapItem);
                    break;
                case MapItemChangeStatus.Added:
                    ItemAdded(e.MapItem);
                    break;
                case MapItemChangeStatus.Removing:
                    ItemRemoving(e.MapItem);
                    break;
                case MapItemChangeStatus.Removed:
                    ItemRemoved(e.MapItem);
                    break;
                case MapItemChangeStatus.RemovingChild:
                    ChildItemRemoving(e.MapItem);
                    break;
                case MapItemChangeStatus.Name:
                    ItemRenamed(e.MapItem);
                    break;
                case MapItemChangeStatus.Symbology:
                    ItemSymbolized(e.MapItem);
                    break;
                case MapItemChangeStatus.Icon:
                    ItemIconChanged(e.MapItem);
                    break;
                case MapItemChangeStatus.Basemap:
                    BasemapChanged(e.MapItem);
                    break;
                case MapItemChangeStatus.Visibility:
                    ItemVisibility(e.MapItem);
                    break;
                case MapItemChangeStatus.LayerConnected:
                    ItemConnectionChanged(e.MapItem);
                    break;
            }
        }

        /// <summary>
        /// Replaces, adds or removes the top-level node that shows the basemap. The last top-level
        /// node whose image index is 1 is the one reused or removed, and its old lookup entry is
        /// dropped before the new basemap is registered.
        /// </summary>
        private void BasemapChanged(MapItem item)
        {
            TreeNode existing = null;
            foreach (TreeNode node in _treeView.Nodes)
            {
                if (node.ImageIndex == 1)
                    existing = node;
            }

            Basemap basemap = item as Basemap;

            if (existing != null && existing.Tag != null)
                _nodeLookup.Remove(existing.Tag as MapItem);

            // A non-null basemap reuses the existing node by swapping its Tag and text, or appends
            // a new top-level node; a null basemap removes the existing node.
            if (basemap != null)
            {
                if (existing != null)
                {
                    existing.Tag = basemap;
                    existing.Text = basemap.Name;
                    _nodeLookup.Add(basemap, existing);
                }
                else
                    InsertItem(basemap, null, -1);
            }
            else
            {
                if (existing != null)
                    existing.Remove();
            }
        }

        /// <summary>
        /// Updates the node text when the map renames an item, unless the rename came from this
        /// control's own label edit.
        /// </summary>
        void ItemRenamed(MapItem item)
        {
            if (_ignoreContentsChangedEvents)
                return;
            TreeNode node = FindNode(item);
            if (node != null)
                node.Text = item.Name;
        }

        /// <summary>
        /// Refreshes the node's checkbox and then every ancestor up to the root, since a child's
        /// visibility can turn a parent's state to checked, unchecked or mixed.
        /// </summary>
        void ItemVisibility(MapItem item)
        {
            if (_ignoreVisibleChanged)
                return;

            TreeNode node = FindNode(item);
            if (node == null)
                return;

            node.StateImageIndex = DetermineStateImage(node);
            for (TreeNode parent = node.Parent;
                parent != null;
                parent = parent.Parent)
            {
                parent.StateImageIndex = DetermineStateImage(parent);
            }
        }

        /// <summary>
        /// Only layers react: the image is looked up again so a layer that connects or disconnects
        /// switches to or from the broken-layer image, and its color and tooltip follow.
        /// </summary>
        void ItemConnectionChanged(MapItem item)
        {
            if (_ignoreContentsChangedEvents)
                return;

            if (item is Layer)
            {
                int imageIndex = (int)MapItemImages.LookupImage(item);

                TreeNode node = FindNode(item);
                if (node != null)
                {
                    node.ImageIndex = node.SelectedImageIndex = imageIndex;
                    UpdateNodeForeColorAndTooltip(node);
                }
            }
        }

        /// <summary>
        /// Recomputes the node image with the same rules used on insert; the parent is passed so
        /// KML nodes under a collapsed parent get -1 and wait for BeforeExpand.
        /// </summary>
        void ItemIconChanged(MapItem item)
        {
            if (_ignoreContentsChangedEvents)
                return;

            TreeNode node = FindNode(item);
            if (node != null)
            {
                int imageIndex = GetImageListIndex(item, node.Parent);
                node.ImageIndex = node.SelectedImageIndex = imageIndex;
            }
        }

        /// <summary>
        /// Remembers the first item of an add; while one add is pending, Adding events for other
        /// items are not recorded.
        /// </summary>
        void ItemAdding(MapItem item)
        {
            if (_ignoreContentsChangedEvents)
                return;

            if (_itemBeingProcessed == null)
                _itemBeingProcessed = item;
        }

        /// <summary>
        /// Builds the subtree for the recorded item only. InsertItem recursively adds all
        /// descendants, so Added events for any other item are ignored here.
        /// </summary>
        void ItemAdded(MapItem item)
        {
            if (_ignoreContentsChangedEvents || item != _itemBeingProcessed)
                return;
            _itemBeingProcessed = null;

            TreeNode parentNode = null;
            // Items directly under the Map go at the top level; for any other parent the parent's
            // node must exist, otherwise no node is created.
            if (!(item.Parent is Map))
            {
                parentNode = FindNode((MapItem)item.Parent);
                if (parentNode == null)
                    return;
            }

            // The node is inserted at the item's index among its parent's child items so tree
            // order matches map order.
            int index = item.Parent.ChildItems.IndexOf(item);
            TreeNode node = InsertItem(item, parentNode, index);
            // Checkbox states are refreshed upward only while each ancestor cascades, stopping at
            // the first one that does not.
            for (TreeNode parent = node.Parent;
                parent != null && ItemSupportsCascading(parent.Tag as MapItem);
                parent = parent.Parent)
            {
                parent.StateImageIndex = DetermineStateImage(parent);
            }
        }

        /// <summary>
        /// Remembers the first item of a removal, mirroring ItemAdding.
        /// </summary>
        void ItemRemoving(MapItem item)
        {
            if (_ignoreContentsChangedEvents)
                return;

            if (_itemBeingProcessed == null)
                _itemBeingProcessed = item;
        }

        /// <summary>
        /// Drops the lookup entries for the item and all its descendants before removing the node,
        /// then recomputes the former parent's checkbox because its set of children changed.
        /// </summary>
        void ItemRemoved(MapItem item)
        {
            if (_ignoreContentsChangedEvents || item != _itemBeingProcessed)
                return;
            _itemBeingProcessed = null;

            TreeNode node = FindNode(item);
            if (node == null)
                return;

            RemoveItems(item);

            TreeNode parent = node.Parent;
            node.Remove();
            if (parent != null)
                parent.StateImageIndex = DetermineStateImage(parent);
        }

        /// <summary>
        /// Recursively removes lookup entries for the item's subtree; children with their own
        /// children recurse, which also removes the child's own entry at the end of that call.
        /// </summary>
        private void RemoveItems(MapItem item)
        {
            MapItemCollection children = GetChildItems(item);
            if (children != null)
            {
                foreach (MapItem child in children)
                {
                    IMapItemParent childParent = child as IMapItemParent;
                    if (childParent != null && childParent.ChildItems.Count > 0)
                        RemoveItems(child);
                    else
                        _nodeLookup.Remove(child);
                }
            }
            _nodeLookup.Remove(item);
        }

        void ChildItemRemoving(MapItem item)
        {
        }

        /// <summary>
        /// Reacts only to notes and feature layers. Outside an edit the current symbol's cached
        /// image is discarded and rebuilt immediately; during an edit the node is queued and the
        /// first symbol kept for explorerCore_EditOperationStopped.
        /// </summary>
        void ItemSymbolized(MapItem item)
        {
            if (_ignoreContentsChangedEvents)
                return;

            if (!(item is Note || item is FeatureLayer))
                return;

            TreeNode node = FindNode(item);
            if (node == null)
                return;

            // For feature layers the symbol image sits on the first child node, which
            // ProcessMapItemLegend creates, or on the layer node itself when it has no children.
            if (item is FeatureLayer)
            {
                if (_delaySymbolUpdates)
                {
                    if (node.Nodes.Count == 0)
                        _updateNodeSymbols.Add(node);
                    else if (node.Nodes[0] != null)
                        _updateNodeSymbols.Add(node.Nodes[0]);
                    if (_newSymbol == null)
                        _newSymbol = ((FeatureLayer)item).Renderer.GetSymbol();
                }
                else
                {
                    // The renderer already holds the changed symbol here; dropping its cache entry
                    // makes GetImage return a newly rendered bitmap rather than the previous
                    // index.
                    Symbol oldSymbol = ((FeatureLayer)item).Renderer.GetSymbol();
                    if (oldSymbol != null && _symbols != null && _symbols.ContainsKey(oldSymbol))
                        _symbols.Remove(oldSymbol);
                    if (node.Nodes.Count > 0 && node.Nodes[0] != null)
                        node.Nodes[0].ImageIndex = node.Nodes[0].SelectedImageIndex = GetImage(oldSymbol);
                    else
                        node.ImageIndex = node.SelectedImageIndex = GetImage(oldSymbol);
                }
            }
            else // must be a Note
            {
                if (_delaySymbolUpdates)
                {
                    _updateNodeSymbols.Add(node);
                    if (_newSymbol == null)
                        _newSymbol = ((Note)item).Graphic.Symbol;
                }
                else
                {
                    Symbol oldSymbol = ((Note)item).Graphic.Symbol;
                    if (oldSymbol != null && _symbols != null && _symbols.ContainsKey(oldSymbol))
                        _symbols.Remove(oldSymbol);
                    node.ImageIndex = node.SelectedImageIndex = GetImage(oldSymbol);
                }
            }
        }

        /// <summary>
        /// Starts a new lookup and rebuilds the tree from the map's top-level items inside
        /// BeginUpdate and EndUpdate so it repaints once.
        /// </summary>
        private void InsertMapContents(Map map)
        {
            _nodeLookup = new Dictionary<MapItem, TreeNode>();
            _treeView.BeginUpdate();
            _treeView.Nodes.Clear();
            foreach (MapItem item in map.ChildItems)
            {
                InsertItem(item, null, -1);
            }

            // The basemap is appended last, so it always starts at the bottom of the top level.
            if (map.Basemap != null)
            {
                InsertItem(map.Basemap, null, -1);
            }

            _treeView.EndUpdate();
        }

        /// <summary>
        /// Returns the image-list index for a symbol, rendering and appending a 16x16 bitmap the
        /// first time that symbol is seen; returns -1 for null, which shows no image.
        /// </summary>
        private int GetImage(Symbol symbol)
        {
            if (symbol == null)
                return -1;

            if (_symbols == null)
                _symbols = new Dictionary<Symbol, int>();

            // Images are only appended, never removed, so each index stays valid for as long as
            // the image list exists.
            if (!_symbols.ContainsKey(symbol))
            {
                Image img = null;

                img = symbol.GetBitmap(_iconSize, _iconSize, _treeView.ImageList.TransparentColor);

                // In right-to-left layout the tree is mirrored, so the bitmap is flipped
                // horizontally to appear the right way round.
                if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                {
                    img.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }

                _treeView.ImageList.Images.Add(img);
                _symbols.Add(symbol, _treeView.ImageList.Images.Count - 1);
            }
            return _symbols[symbol];
        }

        /// <summary>
        /// Chooses a KML node's image. Polygon, path and model images are recolored copies of the
        /// base image for that type, cached per type and color; other types use the node's own
        /// image scaled to 16x16 and cached per Image instance, or the base index when the node has
        /// no image.
        /// </summary>
        private int GetImage(KmlNode kmlNode, MapItemImage itemImage)
        {
            if (itemImage == MapItemImage.KmlPolygon ||
                itemImage == MapItemImage.KmlPath ||
                itemImage == MapItemImage.KmlModel)
            {
                //use the image color as the key here
                if (_kmlGraphicImages == null)
                {
                    _kmlGraphicImages = new Dictionary<ImageColorKey, int>();
                }
                Color nodeColor = kmlNode.Color;
                ImageColorKey kmlGraphicColorKey = new ImageColorKey() 
                { 
                    ItemImage = itemImage,
                    Color = nodeColor
                };
                if (_kmlGraphicImages.ContainsKey(kmlGraphicColorKey))
                {
                    return _kmlGraphicImages[kmlGraphicColorKey];
                }
                else
                {
                    // The base image for the type sits at the index equal to the enum value;
                    // RecolorImage replaces the list's replaceable color with the node's color, so
                    // two polygons colored differently get two entries.
                    Color replaceableColor = MapItemImages.GetReplaceableColor(this._treeView.ImageList);
                    Image originalImage = this._treeView.ImageList.Images[(int)itemImage];
                    Bitmap bitmap = GraphicsUtils.RecolorImage(originalImage, replaceableColor, nodeColor);

                    originalImage.Dispose();

                    if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                    {
                        bitmap.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                    }

                    this._treeView.ImageList.Images.Add(bitmap);
                    int nodeImageIndex = this._treeView.ImageList.Images.Count - 1;
                    _kmlGraphicImages.Add(kmlGraphicColorKey, nodeImageIndex);
                    return nodeImageIndex;
                }
            } // else image kml node
            // Image-type KML nodes without their own image fall back to the enum value as the
            // index.
            Image icon = kmlNode.Image;
            if (icon == null)
                return (int)itemImage;

            if (!_iconImages.ContainsKey(icon))
            {
                Image scaledImg = GraphicsUtils.ScaleImage(icon, _iconSize, _iconSize);
                if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                {
                    scaledImg.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                }
                _treeView.ImageList.Images.Add(scaledImg);
                _iconImages.Add(icon, _treeView.ImageList.Images.Count - 1);
            }
            return _iconImages[icon];
        }

        /// <summary>
        /// Picks a node's image index in priority order: the item's own Icon, scaled and cached; an
        /// installed IconSource whose ImageId parses as a MapItemImage name; the looked-up type
        /// image; a note's symbol image; and for KML nodes a deferred image.
        /// </summary>
        private int GetImageListIndex(MapItem item, TreeNode parentNode)
        {
            int imageIndex = 0;
            if (item.Icon != null)
            {
                if (!_iconImages.ContainsKey(item.Icon))
                {
                    Image scaledImg = GraphicsUtils.ScaleImage(item.Icon, _iconSize, _iconSize);
                    if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                    {
                        scaledImg.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                    }
                    _treeView.ImageList.Images.Add(scaledImg);
                    _iconImages.Add(item.Icon, _treeView.ImageList.Images.Count - 1);
                    imageIndex = _treeView.ImageList.Images.Count - 1;
                }
                else
                    imageIndex = _iconImages[item.Icon];
                return imageIndex;
            }
            // ImageId is parsed without regard to case; a name that is not a MapItemImage member
            // throws, is caught, and falls through to the type lookup.
            if (item.IconSource != null &&
                item.IconSource.Location == ImageSourceLocation.Install &&
                !String.IsNullOrEmpty(item.IconSource.ImageId))
            {
                bool successful = false;
                try
                {
                    imageIndex = (int)Enum.Parse(typeof(MapItemImage), item.IconSource.ImageId, true);
                    successful = true;
                }
                catch
                {
                }
                if (successful)
                    return imageIndex;
            }

            MapItemImage mapImage = MapItemImages.LookupImage(item);
            imageIndex = (int)mapImage;

            // Notes with a graphic symbol show that symbol instead of the generic note image; any
            // failure reading it keeps the generic index.
            if (mapImage == MapItemImage.Note)
            {
                try
                {
                    if (((Note)item).Graphic != null && ((Note)item).Graphic.Symbol != null)
                        imageIndex = GetImage(((Note)item).Graphic.Symbol);
                }
                catch
                {
                }
            }
            // KML images can be costly to build, so nodes under a collapsed parent get -1 here;
            // _treeView_BeforeExpand fills them in the first time the parent opens.
            if (item is KmlNode)
            {
                // don't load kml node images until immediate parent node is expanded
                if (parentNode.IsExpanded)
                {
                    imageIndex = GetImage(item as KmlNode, MapItemImages.LookupImage(item));
                }
                else
                {
                    imageIndex = -1;
                }
            }
            return imageIndex;
        }

        /// <summary>
        /// Adds legend or symbol subnodes under a layer node according to the item's type. Package
        /// and service layers and their child layers, and raster layers, use LegendInfo; feature
        /// layers get one symbol subnode. Other items get nothing.
        /// </summary>
        private void ProcessMapItemLegend(MapItem item, TreeNode node)
        {
            if (item is PackageLayer || item is PackageChildLayer)
            {
                LegendInfo legendInfo = null;
                if (item is PackageLayer)
                {
                    legendInfo = LegendInfo.CreateFromLayer(item as PackageLayer);
                }
                else
                {
                    legendInfo = ((PackageChildLayer)item).GetLegendInfo();
                }
                if (legendInfo != null)
                {
                    AddLegendToTOC(legendInfo, node, -1);
                }
            }
            else
            // services and rasters w/ renderers show legend
            if (item is ServiceLayer || item is ServiceChildLayer)
            {
                LegendInfo legendInfo = null;
                if (item is ServiceLayer)
                {
                    legendInfo = LegendInfo.CreateFromLayer(item as ServiceLayer);
                }
                else
                {
                    legendInfo = ((ServiceChildLayer)item).GetLegendInfo();
                }
                if (legendInfo != null)
                {
                    AddLegendToTOC(legendInfo, node, -1);
                }
            }
            else if (item is FeatureLayer)
            {
                // The symbol subnode carries the layer as its Tag, which is why other handlers
                // treat a node whose Tag equals its parent's Tag as a legend or symbol row.
                Symbol symbol = ((FeatureLayer)item).Renderer.GetSymbol();
                if (symbol != null)
                {
                    // insert a new image in the tree-view's image list
                    _treeView.ImageList.Images.Add(symbol.GetBitmap());
                    TreeNode subNode = new TreeNode("", _treeView.ImageList.Images.Count - 1,
                                                     _treeView.ImageList.Images.Count - 1);
                    subNode.Tag = item;
                    node.Nodes.Add(subNode);
                }
            }
            else if (item is RasterLayer)
            {
                LegendInfo legendInfo = LegendInfo.CreateFromLayer(item as RasterLayer);
                if (legendInfo != null)
                {
                    AddLegendToTOC(legendInfo, node, -1);
                }
            }
        }

        /// <summary>
        /// Appends legend rows for each group: an optional heading row with image 0, then either
        /// one downloaded image for a WMS group or one row per legend item. Every row carries the
        /// parent node's Tag.
        /// </summary>
        private void AddLegendToTOC(LegendInfo legendInfo, TreeNode parentNode, int index)
        {
            TreeNodeCollection subNodes = parentNode == null ? _treeView.Nodes : parentNode.Nodes;

            ReadOnlyCollection<LegendGroup> legendGroups = null;
            // just in case the property getter for LegendGroups fails, protect this block
            try
            {
                legendGroups = legendInfo.LegendGroups;
            }
            catch
            {
            }
            if(legendGroups == null)
                return;

            // Null groups are skipped; a missing or empty heading adds no heading row.
            foreach (LegendGroup group in legendGroups)
            {
                if (group != null)
                {
                    string heading = group.Heading;
                    if (!String.IsNullOrEmpty(heading))
                    {
                        TreeNode legendGroupHeading = new TreeNode(heading, 0, 0);
                        legendGroupHeading.Tag = parentNode.Tag;
                        // always add the legend group heading
                        subNodes.Add(legendGroupHeading);
                    }

                    // A WMS legend is a single image fetched from the group URL; when the download
                    // returns null, the group adds nothing and moves on.
                    if (group.IsWMSLegend)
                    {
                        string url = group.URL;
                        Bitmap bitmap = Downloader.TryDownloadBitmap(url);
                        if (bitmap != null)
                        {
                            _treeView.ImageList.Images.Add(bitmap);
                            int x = _treeView.ImageList.Images.Count - 1;
                            // Only images larger than a normal row in either dimension are
                            // registered for owner drawing; smaller ones use the default renderer.
                            if (bitmap.Height > REG_NODE_HEIGHT || bitmap.Width > REG_NODE_HEIGHT)
                            {
                                _legendImages.Add(x, bitmap);
                                CalculateMaxWidth();
                            }
                            TreeNode y = new TreeNode("", x, x);
                            y.Tag = parentNode.Tag;
                            subNodes.Add(y);
                        }

                        continue;
                    }

                    // If any thumbnail in the group is large, every row of the group is
                    // owner-drawn so the group's images line up in the same column.
                    ReadOnlyCollection<LegendItem> legendItems = group.LegendItems;
                    bool largeClassBreakImages = false;
                    foreach (LegendItem li in legendItems)
                    {
                        if (li.Thumbnail.Height > REG_NODE_HEIGHT || li.Thumbnail.Width > REG_NODE_HEIGHT)
                            largeClassBreakImages = true;
                    }
                    foreach (LegendItem legendItem in legendItems)
                    {
                        // insert a new image in the tree-view's image list
                        _treeView.ImageList.Images.Add(legendItem.Thumbnail);
                        int x = _treeView.ImageList.Images.Count - 1;
                        if (largeClassBreakImages)
                        {
                            _legendImages.Add(x, legendItem.Thumbnail);
                            CalculateMaxWidth();
                        }
                        TreeNode y = new TreeNode(legendItem.Label, x, x);
                        y.Tag = parentNode.Tag;
                        subNodes.Add(y);
                    }
                }
            }
        }
        
        // Adding WMS layer and flitering the ON/OFF WMS child layers
        private TreeNode AddWMSLayerToTOC(MapItem item)
        {
            // Exclude WMS layers and wms child layers(marked as on-map Automatically) “Hide” property
            // Refrence Bug : NIS #170395
            int imgIndex = 14;
            // Builds a node, and recursively its subtree, for a WMS service layer or service child
            // layer, always with image 14; child layers marked Hide return null, and their whole
            // subtree is left out.
            TreeNode node = null;
            ServiceLayer wmsLayer = null;
            ServiceChildLayer wmsChildLayer = null;

            if (item is ServiceLayer)
            {
                wmsLayer = item as ServiceLayer;
                node = new TreeNode(item.Name, imgIndex, imgIndex);
                node.Tag = wmsLayer;
            }
            else if (item is ServiceChildLayer)
            {
                wmsChildLayer = item as ServiceChildLayer;
                if (wmsChildLayer.Hide)
                {
                    return null;
                }

                node = new TreeNode(item.Name, imgIndex, imgIndex);
                node.Tag = wmsChildLayer;
            }

            // Items that cannot toggle get no checkbox. The state is computed before children are
            // added, so it reflects only the item's own visibility at this point.
            if (!CanToggleVisibility(item))
            {
                node.StateImageIndex = -1;
            }
            else
            {
                node.StateImageIndex = DetermineStateImage(node);
            }
            ProcessMapItemLegend(item, node);
            // Each child that produced a node is registered in the lookup and appended; children
            // returning null are skipped without breaking the loop.
            if (wmsLayer != null)
            {
                for (int i = 0; i < wmsLayer.ChildItems.Count; i++)
                {
                    MapItem child = wmsLayer.ChildItems[i];
                    TreeNode subNode = AddWMSLayerToTOC(child);
                    if (subNode != null)
                    {
                        if (!_nodeLookup.ContainsKey(child))
                        {
                            _nodeLookup.Add(child, subNode);
                        }

                        node.Nodes.Add(subNode);
                    }
                }
            }
            else if (wmsChildLayer != null)
            {
                for (int i = 0; i < wmsChildLayer.ChildItems.Count; i++)
                {
                    MapItem child = wmsChildLayer.ChildItems[i];
                    TreeNode subNode = AddWMSLayerToTOC(child);
                    if (subNode != null)
                    {
                        if (!_nodeLookup.ContainsKey(child))
                        {
                            _nodeLookup.Add(child, subNode);
                        }

                        node.Nodes.Add(subNode);
                    }
                }
            }
            // The recursive call has already registered this item when it was reached as a child,
            // so the check keeps the dictionary from throwing on a duplicate key.
            if (!_nodeLookup.ContainsKey(item))
                _nodeLookup.Add(item, node);

            return node;
        }

        /// <summary>
        /// Creates the node for an item and all its descendants under the given parent, or at the
        /// top level for null, appending when index is -1 and inserting at that position otherwise.
        /// Returns the new node.
        /// </summary>
        private TreeNode InsertItem(MapItem item, TreeNode parentNode, int index)
        {
            TreeNodeCollection subNodes = parentNode == null ? _treeView.Nodes : parentNode.Nodes;

            // WMS service layers take the separate builder so that hidden child layers are
            // filtered out.
            if (item is ServiceLayer && ((ServiceLayer)item).ServiceConnectionProperties.ServiceType == ServiceType.Wms) // WMS
            {
                TreeNode wmsNode = AddWMSLayerToTOC(item);
                if (index == -1)
                {
                    subNodes.Add(wmsNode);
                }
                else
                {
                    subNodes.Insert(index, wmsNode);
                }
                if (!_nodeLookup.ContainsKey(item))
                    _nodeLookup.Add(item, wmsNode);
                return wmsNode;
            }

            // Computed before the node exists; for KML items the parent node's expanded state
            // decides whether the image is deferred.
            int imageIndex = GetImageListIndex(item, parentNode);

            TreeNode node = new TreeNode(item.Name, imageIndex, imageIndex);
            node.Tag = item;

            // Registering before the children are built means handlers triggered during the build
            // can already find this node.
            if (!_nodeLookup.ContainsKey(item))
                _nodeLookup.Add(item, node);

            UpdateNodeForeColorAndTooltip(node);

            if (index == -1)
            {
                subNodes.Add(node);
            }
            else
            {
                subNodes.Insert(index, node);
            }

            // Legend rows are added before child items, so they sit above any child nodes.
            ProcessMapItemLegend(item, node);

            MapItemCollection children = GetChildItems(item);
            if (children != null)
            {
                foreach (MapItem child in children)
                {
                    InsertItem(child, node, -1);
                }
            }

            // The checkbox is set after the children exist so that DetermineStateImage can see
            // their states and show mixed when they differ.
            if (!CanToggleVisibility(item))
                node.StateImageIndex = -1;
            else
                node.StateImageIndex = DetermineStateImage(node);

            // expand nodes representing expanded map folders
            if (item is Folder && ((Folder)item).Expanded)
                node.Expand();

            return node;
        }

        /// <summary>
        /// Returns the item's child collection only when it has at least one child; KML nodes that
        /// hide their children and items that are not parents return null.
        /// </summary>
        private MapItemCollection GetChildItems(MapItem item)
        {
            if (item is KmlNode && ((KmlNode)item).HideChildren)
            {
                return null;
            }
            IMapItemParent itemParent = item as IMapItemParent;
            if (itemParent != null)
            {
                if (itemParent.ChildItems.Count > 0)
                    return itemParent.ChildItems;
            }
            return null;
        }

        /// <summary>
        /// Check if a nodes visibility state can be toggled
        /// </summary>
        /// <param name="item">The map item in question.</param>
        /// <returns>True if the toggle visibility checkbox should be shown.</returns>
        private bool CanToggleVisibility(MapItem item)
        {
            // disable visibility toggle for notes with no valid symbol (these are children of placemarks which can't be displayed themselves)
            if (item is Note)
            {
                return ((Note)item).Graphic != null && ((Note)item).Graphic.Symbol != null;
            }
            else if (item is ServiceChildLayer)
            {
                // Children of a cached service layer get no checkbox, whatever the general type
                // rule below would say.
                ServiceLayer wmtsLayer = Util.GetServiceChildParent(item) as ServiceLayer;
                if (wmtsLayer != null)
                {
                    // KML: NIS #171100 : check/uncheck sublayer of the WMTS has no affect in 2D
                    if (wmtsLayer.IsServiceLayerCached)
                    {
                        return false;
                    }
                }
            }

            return item is Layer || item is Folder || item is KmlNode || item is PackageChildLayer
                    || item is ImageOverlay || item is ServiceChildLayer || item is TextNote;
        }

        /// <summary>
        /// Only views, folders, layers, notes, links, image overlays and text notes can be dragged;
        /// one other selected item blocks the whole drag.
        /// </summary>
        private bool CanMove(MapItem item)
        {
            return item is View || item is Folder || item is Layer || item is Note || item is Link || item is ImageOverlay || item is TextNote;
        }

        /// <summary>
        /// A folder accepts any item not already directly inside it; a note accepts only links and
        /// views; any other parent accepts nothing.
        /// </summary>
        private bool CanAddItem(MapItem parentItem, MapItem item)
        {
            if (parentItem is Folder)
            {
                return item.Parent != parentItem;
            }
            else
            {
                return ((parentItem is Note) && ((item is Link) || (item is View)));
            }
        }

        /// <summary>
        /// A radio node is a KML node whose parent KML node is a radio folder; the parent must
        /// exist, so top-level nodes must not be passed here.
        /// </summary>
        private bool IsRadioNode(TreeNode node)
        {
            return node.Tag is KmlNode && node.Parent.Tag is KmlNode
                && ((KmlNode)node.Parent.Tag).IsRadioFolder;
        }

        /// <summary>
        /// Computes a node's checkbox. Radio nodes show radio states, and non-cascading items show
        /// their own visibility. Cascading items combine their children's states, skipping children
        /// without a checkbox and radio children.
        /// </summary>
        private int DetermineStateImage(TreeNode node)
        {
            if (IsRadioNode(node))
            {
                // radio kml folder select node state image
                if (!Util.IsVisible(node.Tag as MapItem))
                    return StateImage.RadioUnchecked;
                else
                    return StateImage.RadioChecked;
            }

            // use default state image based solely on node's visible state
            if (!ItemSupportsCascading(node.Tag as MapItem))
                return Util.IsVisible(node.Tag as MapItem) ? StateImage.Checked : StateImage.Unchecked;

            List<TreeNode> nodesToConsider = new List<TreeNode>();

            IMapItemParent nodeItem = node.Tag as IMapItemParent;
            if (nodeItem != null)
            {
                foreach (TreeNode n in node.Nodes)
                {
                    // Skipped children include legend rows and hidden checkboxes, so only real
                    // toggleable children affect the folder.
                    if (n.StateImageIndex == StateImage.None || IsRadioNode(n))
                        continue;
                    nodesToConsider.Add(n);
                }
            }

            // A cascading item with no countable children falls back to its own visibility.
            if (nodesToConsider.Count == 0)
                return Util.IsVisible(node.Tag as MapItem) ? StateImage.Checked : StateImage.Unchecked;

            // All equal states yield that state; any difference or any mixed child yields Mixed.
            // Example: children Checked, Checked, Unchecked give first = 1, the third differs, so
            // Mixed (2) is returned.
            int first = nodesToConsider[0].StateImageIndex;
            foreach (TreeNode n in nodesToConsider)
            {
                int state = n.StateImageIndex;
                if (state == StateImage.Mixed || state != first)
                    return StateImage.Mixed;
            }

            return first;
        }

        /// <summary>
        /// Shows or hides the node's item and everything it cascades to, updating checkboxes first
        /// and then the map, with the map display suspended throughout.
        /// </summary>
        private void SetVisbility(TreeNode node, bool visible)
        {
            // The checkboxes are set directly below, so the visibility events caused by these
            // calls must not be handled again by ItemVisibility.
            _ignoreVisibleChanged = true;

            //KML: suspend display while setting visibility recursively
            using (IDisposable mapDisplaySuspensionHandle = MapView.ActiveView.MapDisplay.SuspendDisplay())
            {
                // KmlNode overrides SetVisible and handles kml-specific logic there
                if (node.Tag is KmlNode)
                {
                    KmlNode kmlNode = node.Tag as KmlNode;

                    ProgressHelper progressHelper = null;

                    // check kml nodes for lazy loading
                    if (kmlNode.NodeType == KmlNodeType.NetworkLink && kmlNode.ChildItems.Count == 0)
                    {
                        // A network link with no children yet loads its content on first show, so
                        // its checkbox is set at once and a progress window is shown while
                        // Util.SetVisible runs.
                        if (visible)
                        {
                            node.StateImageIndex = IsRadioNode(node) ? StateImage.RadioChecked : StateImage.Checked;
                            progressHelper = new ProgressHelper(ExplorerCore.Properties.Resources.RetrievingData,
                                ExplorerCore.Properties.Resources.RetrievingDataMsg, kmlNode.Name, 250);
                        }
                    }

                    Util.SetVisible(node.Tag as MapItem, visible);
                    // KML visibility may change siblings and descendants, for example in radio
                    // folders, so every checkbox under the topmost KML ancestor is recomputed.
                    RecursiveUpdateStateImage(GetRootKmlNode(node));

                    if (progressHelper != null)
                        progressHelper.Close();
                }
                else
                {
                    MapView mv = MapView.ActiveView;
                    Stack<TreeNode> nodes = new Stack<TreeNode>();
                    Stack<TreeNode> theNodesIHaveSeen = new Stack<TreeNode>();
                    // Holding Ctrl applies the change to every node at this level from the first
                    // sibling down, leaving out basemap nodes after the first.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        node = FirstNodeSameLevel(node);
                        nodes.Push(node);
                        while (node.NextNode != null)
                        {
                            node = node.NextNode;
                            if (!(node.Tag is Basemap))  // BUG: 89317
                            {
                                nodes.Push(node);
                            }
                        }
                    }
                    else
                    {
                        nodes.Push(node);
                    }
                    ServiceChildLayer wmsChild = null;
                    // Visits the nodes depth-first and sets each checkbox. Visited nodes are
                    // pushed onto a second stack so map visibility is applied afterward, in
                    // reverse visiting order.
                    while (nodes.Count > 0)
                    {
                        TreeNode current = nodes.Pop();
                        theNodesIHaveSeen.Push(current);
                        if (current.Parent != null)
                        {
                            // A legend or symbol row shares its parent's Tag, so its parent's
                            // checkbox changes instead of the row's.
                            if (current.Parent.Tag == current.Tag)
                                current.Parent.StateImageIndex = visible ? StateImage.Checked : StateImage.Unchecked;
                            else
                                current.StateImageIndex = visible ? StateImage.Checked : StateImage.Unchecked;
                        }
                        else
                        {
                            current.StateImageIndex = visible ? StateImage.Checked : StateImage.Unchecked;
                        }
                        if (current.Tag is ServiceChildLayer && wmsChild == null)
                        {
                            wmsChild = current.Tag as ServiceChildLayer;
                        }
                        // Only cascading items pass the change on, and only to children that have
                        // a checkbox.
                        if (ItemSupportsCascading(current.Tag as MapItem))
                        {
                            foreach (TreeNode child in current.Nodes)
                            {
                                if (child.StateImageIndex != StateImage.None)
                                    nodes.Push(child);
                            }
                        }
                    }
                    _treeView.Update();

                    ServiceLayer parentWmsLayer = null;
                    bool needToTurnOffParent = false;
                    // The first service child layer visited decides how its parent service layer
                    // is handled: turned off during the changes in 2D, or queued for a delayed
                    // cache clear in 3D.
                    if (wmsChild != null)
                    {
                        parentWmsLayer = Util.GetServiceChildParent(wmsChild) as ServiceLayer;

                        if (parentWmsLayer != null)
                        {
                            // In 2D a visible parent is hidden while its children change and shown
                            // again at the end, so the layer is reloaded once rather than for
                            // every child.
                            if (mv.MapDisplay.DisplayMode == DisplayMode.Display2D)
                            {
                                if (parentWmsLayer.Visible)
                                {
                                    parentWmsLayer.Visible = false;
                                    needToTurnOffParent = true;
                                }
                            }
                            else
                            {
                                if (_refreshServiceLayers3D == null)
                                {
                                    _refreshServiceLayers3D = new List<ServiceLayer>();
                                    _refreshServiceLayers3D.Add(parentWmsLayer);
                                }
                                else if (!_refreshServiceLayers3D.Contains(parentWmsLayer))
                                {
                                    _refreshServiceLayers3D.Add(parentWmsLayer);
                                }
                            }
                        }
                    }
                    // Applies visibility to each visited item, then refreshes the checkboxes of
                    // every cascading ancestor of node. With Ctrl, node is by then the last
                    // sibling, which has the same ancestors.
                    while (theNodesIHaveSeen.Count > 0)
                    {
                        TreeNode source = theNodesIHaveSeen.Pop();

                        if (source.Tag is ServiceChildLayer)
                        {
                            // In 3D each toggle restarts the one-second timer, so the queued cache
                            // clear runs only after toggling has paused.
                            if (mv.MapDisplay.DisplayMode == DisplayMode.Display3D)
                            {
                                _timerToggleNodes3D.Stop();
                                _timerToggleNodes3D.Start();
                                Util.SetVisibleServiceLayer(source.Tag as MapItem, visible, false);
                            }
                            else
                            {
                                ToggleServiceLayerVisibility(source.Tag as MapItem, visible);
                            }
                        }
                        else if (source.Tag is ServiceLayer)
                        {
                            ToggleServiceLayerVisibility(source.Tag as MapItem, visible);
                        }
                        else
                        {
                            Util.SetVisible(source.Tag as MapItem, visible);
                        }
                        for (TreeNode parent = node.Parent;
                            parent != null && ItemSupportsCascading(parent.Tag as MapItem);
                            parent = parent.Parent)
                        {
                            parent.StateImageIndex = DetermineStateImage(parent);
                        }
                    }
                    // Showing the parent service layer again is the step that reloads it, and the
                    // wait cursor is restored even if that throws.
                    if (needToTurnOffParent)
                    {
                        try
                        {
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                            ToggleServiceLayerVisibility(parentWmsLayer, true);
                        }
                        finally
                        {
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                        }
                    }
                }
            } // end using: mapDisplaySuspensionHandle

            _ignoreVisibleChanged = false;
        }

        /// <summary>
        /// Walks back through previous siblings to the first node at this level.
        /// </summary>
        private TreeNode FirstNodeSameLevel(TreeNode node)
        {
            if (node.PrevNode == null)
                return node;
            return FirstNodeSameLevel(node.PrevNode);
        }

        /// <summary>
        /// Toggle wms child layers Visible/Hide state.
        /// </summary>
        /// <param name="item">MapItem</param>
        /// <param name="visible">layer visibility state</param>
        private void ToggleServiceLayerVisibility(MapItem item, bool visible)
        {
            // For a child layer the last argument passed to Util.SetVisibleServiceLayer is true
            // when its parent is visible; when the parent is hidden it is false and
            // _refreshServerLayer is set. The next non-child call then uses true and clears the
            // flag. Example: SetVisbility hides the parent, toggles children with false, then
            // shows the parent with true.
            if (item is ServiceChildLayer)
            {
                ServiceLayer wmsLayer = Util.GetServiceChildParent(item) as ServiceLayer;
                if (wmsLayer != null)
                {
                    if (((Layer)wmsLayer).Visible)
                    {
                        Util.SetVisibleServiceLayer(item, visible, true);
                    }
                    else
                    {
                        _refreshServerLayer = true;
                        Util.SetVisibleServiceLayer(item, visible, false);
                    }
                }
                else
                    Util.SetVisibleServiceLayer(item, visible, true);
            }
            else
            {
                if (_refreshServerLayer)
                {
                    Util.SetVisibleServiceLayer(item, visible, true);
                    _refreshServerLayer = false;
                }
                else
                    Util.SetVisible(item, visible);
            }
        }

        /// <summary>
        /// Climbs while the parent's Tag is a KML node and returns the topmost one, or null when
        /// the node is not KML; the chain must end below a non-KML node.
        /// </summary>
        private TreeNode GetRootKmlNode(TreeNode node)
        {
            if (!(node.Tag is KmlNode))
                return null;

            while (node.Parent.Tag is KmlNode)
                node = node.Parent;
            return node;
        }

        /// <summary>
        /// Post-order walk so every child's checkbox is current before its parent's mixed state is
        /// computed from it.
        /// </summary>
        private void RecursiveUpdateStateImage(TreeNode node)
        {
            foreach (TreeNode subNode in node.Nodes)
            {
                RecursiveUpdateStateImage(subNode);
            }
            node.StateImageIndex = DetermineStateImage(node);
        }

        /// <summary>
        /// Cascading items pass visibility changes to their children and take a mixed checkbox from
        /// them: folders, package child layers, and KML documents, folders and network links that
        /// do not hide their children.
        /// </summary>
        private bool ItemSupportsCascading(MapItem mapItem)
        {
            if (mapItem is Folder)
                return true;

            var packageChildLayer = mapItem as PackageChildLayer;
            if (packageChildLayer != null)
                return true;

            var kmlNode = mapItem as KmlNode;
            if (kmlNode != null)
            {
                if (kmlNode.NodeType == KmlNodeType.Document ||
                    kmlNode.NodeType == KmlNodeType.Folder ||
                    kmlNode.NodeType == KmlNodeType.NetworkLink)
                {
                    return !kmlNode.HideChildren;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns null for a null item or an item without a node.
        /// </summary>
        private TreeNode FindNode(MapItem item)
        {
            if (item == null || !_nodeLookup.ContainsKey(item))
                return null;
            return _nodeLookup[item];
        }

        #region Tree View Events
        /// <summary>
        /// Double-clicking a checkbox does nothing extra because the click itself already toggled
        /// it. Otherwise links open, toggleable items are switched on, broken layers open the
        /// broken-layers form, and other items show a popup, play a KML tour or are zoomed to.
        /// </summary>
        private void _treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeViewHitTestInfo info = _treeView.HitTest(e.Location);
            if (info.Location == TreeViewHitTestLocations.StateImage)
                return;

            MapItem item = e.Node.Tag as MapItem;

            if (item is Link)
            {
                NavigateLink(item as Link);
            }

            // Double-clicking a hidden item always shows it; double-clicking never hides anything.
            if (!(item is ServiceChildLayer) && CanToggleVisibility(item))
                // WMS Child-containers cannot be turn on/off
                SetVisbility(e.Node, true);

            if (item is Layer && (item as Layer).IsBroken())
            {
                BrokenLayersForm.Show(item as Layer, false);
            }
            else
            {
                // Open popups are hidden before the zoom, popup or tour action that follows.
                AppCore.PopupManager.HidePopups(false);

                if ((item is Note) && !Note.HasValidGeometry(item as Note))
                {
                    (item as Note).Popup.Activate();
                }
                else if ((item is KmlNode) && ((KmlNode)item).HasTourPrimitives)
                {
                    PlayTourButton.PerformKmlNodeTourPlaylist((KmlNode)item);
                }
                else
                {
                    MapView.ActiveView.ZoomTo(item);
                }
            }
        }

        /// <summary>
        /// Opens the link's path with the shell; any failure shows a warning that names the link
        /// instead of throwing.
        /// </summary>
        private void NavigateLink(Link link)
        {
            try
            {
                System.Diagnostics.Process.Start(link.Path);
            }
            catch
            {
                string message = String.Format(ExplorerCore.Properties.Resources.LinkNotFoundMsg, ((MapItem)link).Name);
                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, message, ExplorerCore.Properties.Resources.LinkNotFound,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private bool CanRename(MapItem item)
        {
            return item is Layer || item is Folder || item is View || item is Note
                || item is Link || item is ImageOverlay;
        }

        /// <summary>
        /// Cancels editing on legend and symbol rows, which share their parent's Tag, and on items
        /// that CanRename rejects.
        /// </summary>
        private void _treeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Node.Parent != null && e.Node.Parent.Tag == e.Node.Tag)
            {
                e.CancelEdit = true;
            }

            MapItem item = e.Node.Tag as MapItem;
            if (!CanRename(item))
            {
                e.CancelEdit = true;
            }
        }

        private void _treeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null label means the edit was cancelled or left unchanged, so the item keeps its
            // name.
            if (e.Label == null)
                return;

            // Renaming raises a Name change on the map; the flag stops ItemRenamed from writing
            // the same text back. A note's popup title is set to the new name as well.
            _ignoreContentsChangedEvents = true;
            MapItem item = e.Node.Tag as MapItem;
            item.Name = e.Label;
            Note note = item as Note;
            if (note != null)
            {
                note.Popup.Title = item.Name;
            }
            _ignoreContentsChangedEvents = false;
        }

        /// <summary>
        /// Joins the dragged node texts with ", ", for example "A, B, C"; needs at least one
        /// dragged node.
        /// </summary>
        private string CreateDragLabel()
        {
            string label = "";
            for (int i = 0; i < _dragNodes.Count - 1; i++)
                label += _dragNodes[i].Text + ", ";
            label += _dragNodes[_dragNodes.Count - 1].Text;
            return label;
        }

        // DRAG DROP ------------------------
        private void _treeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Dragging a node outside the current selection first makes it the only selected node.
            TreeNode node = e.Item as TreeNode;
            if (!_treeView.SelectedNodes.Contains(node))
            {
                _treeView.SelectedNode = node;
            }

            foreach (TreeNode temp in _treeView.SelectedNodes)
            {
                MapItem item = temp.Tag as MapItem;
                if (!CanMove(item))
                    // Don't allow any drag of all of the selected items in the list are allowed to be dragged
                    return;
            }

            // Selection changes during the drag stay inside the tree until CleanupAfterDrag lowers
            // this flag.
            _ignoreSelectionChange = true;
            _dragNodes.Clear();
            _dragNodeIndices.Clear();
            foreach (TreeNode temp in _treeView.SelectedNodes)
            {
                _dragNodes.Add(temp);
                _dragNodeIndices.Add(temp.Index);
            }
            _dragParent = _dragNodes[0].Parent;
            // A single node is dragged as itself; several nodes are replaced by one placeholder
            // inserted where the first node was, and the real nodes are taken out of the tree
            // until the drop or leave handler restores them.
            if (_dragNodes.Count == 1)
            {
                _dragNode = _dragNodes[0];
            }
            else
            {
                // we want the other nodes to appear to be in the collection just like the first node
                // when they are dragged so create the fake node, put it in the same place as the 
                // first node and move the nodes to it
                _dragNode = new TreeNode(CreateDragLabel(), _iconSize, _iconSize);
                TreeNodeCollection parentOfDragNode = _dragParent == null ? _treeView.Nodes : _dragParent.Nodes;
                parentOfDragNode.Insert(_dragNodes[0].Index, _dragNode);
                _dragNode.StateImageIndex = -1;

                // move the items to the fake node
                foreach (TreeNode n in _dragNodes)
                    n.Remove();

                _treeView.SelectedNode = _dragNode;
            }

            // DoDragDrop returns only after the drag ends, by which time DragDrop or DragLeave has
            // reset the drag state.
            _treeView.DoDragDrop(_dragNode, DragDropEffects.Move);
        }

        /// <summary>
        /// True when treeNode lies anywhere below parentNode, checked by walking up the parent
        /// chain.
        /// </summary>
        private bool IsChildOf(TreeNode treeNode, TreeNode parentNode)
        {
            while (treeNode != null)
            {
                if (treeNode.Parent == parentNode)
                    return true;
                treeNode = treeNode.Parent;
            }
            return false;
        }

        /// <summary>
        /// Moves the dragged node live as the pointer passes over other nodes, so the tree shows
        /// the result before the drop.
        /// </summary>
        private void _treeView_DragOver(object sender, DragEventArgs e)
        {
            // Any horizontal movement, or vertical movement while the timer runs, stops a pending
            // folder expansion so a folder only opens if the pointer rests on it.
            if (_x != -1 && _y != -1)
            {
                //timer may kick off even though a new node got selected so stop it in this case
                if (_x != e.X || (_y != e.Y && _timerExpandFolder.Enabled))
                    _timerExpandFolder.Stop();
            }

            _x = e.X;
            _y = e.Y;

            Point pt = _treeView.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = _treeView.GetNodeAt(pt);

            e.Effect = DragDropEffects.Move;

            // Dropping onto the dragged node or its own descendants would create a cycle, so those
            // targets leave the tree unchanged.
            if (targetNode == null || (targetNode == _dragNode) || IsChildOf(targetNode, _dragNode))
                return;

            MapItem targetItem = targetNode.Tag as MapItem;

            if (targetItem is Folder)
            {
                Folder folder = targetItem as Folder;
                // A collapsed folder is expanded after the timer delay; meanwhile
                // DragToCollapsedFolder may place the node above or below it.
                if (!folder.Expanded)
                {
                    _timerTargetNode = targetNode;
                    _timerExpandFolder.Start();
                    DragToCollapsedFolder(targetNode, pt);
                }
                else
                {
                    DragToFolder(targetNode);
                }
            }
            else if (targetItem is Basemap)
            {
                DragToBasemap(targetNode);
            }
            else
            {
                DragToNonFolder(targetNode);
            }

            // The dragged node stays selected, and its neighbours are scrolled into view so the
            // user can see where it landed.
            _treeView.SelectedNode = _dragNode;
            TreeNode previousNode = _dragNode.PrevVisibleNode;
            if (previousNode != null)
                previousNode.EnsureVisible();
            TreeNode nextNode = _dragNode.NextVisibleNode;
            if (nextNode != null)
                nextNode.EnsureVisible();
        }

        /// <summary>
        /// Fires once when the pointer has rested on a collapsed folder, moving the dragged node
        /// into that folder.
        /// </summary>
        private void _timerExpandFolder_Tick(object sender, System.EventArgs e)
        {
            _timerExpandFolder.Stop();

            DragToFolder(_timerTargetNode);

            if (_dragNode == null)
                return;

            _treeView.SelectedNode = _dragNode;
            TreeNode previousNode = _dragNode.PrevVisibleNode;
            if (previousNode != null)
                previousNode.EnsureVisible();
            TreeNode nextNode = _dragNode.NextVisibleNode;
            if (nextNode != null)
                nextNode.EnsureVisible();
        }

        /// <summary>
        /// Clears the cache of each parent service layer queued in 3D, then empties the queue.
        /// </summary>
        private void _timerToggleNodes3D_Tick(object sender, System.EventArgs e)
        {
            _timerToggleNodes3D.Stop();

            foreach (ServiceLayer parentWmsLayer in _refreshServiceLayers3D)
            {
                Util.ClearServiceLayerCache(parentWmsLayer, false);
            }

            _refreshServiceLayers3D.Clear();
        }

        /// <summary>
        /// Moves the dragged node into the target folder as its first child and expands it. If it
        /// is already the first child there, it moves out to just before the folder instead, so
        /// resting on the folder again steps back up a level.
        /// </summary>
        private void DragToFolder(TreeNode targetNode)
        {
            if (_dragNode == null)
                return;

            _treeView.BeginUpdate();
            // Example: folder F at index 2 holding the node at index 0; the node is removed and
            // inserted at index 2 of F's parent, which pushes F to index 3.
            if ((targetNode == _dragNode.Parent) && (_dragNode.Index == 0))
            {
                // move up level
                int index = targetNode.Index;
                _dragNode.Remove();
                TreeNodeCollection parentNodesCollection = targetNode.Parent == null ? _treeView.Nodes : targetNode.Parent.Nodes;
                parentNodesCollection.Insert(index, _dragNode);
            }
            else
            {
                // move into folder
                _dragNode.Remove();
                targetNode.Nodes.Insert(0, _dragNode);
                targetNode.Expand();
            }
            _treeView.EndUpdate();
        }

        /// <summary>
        /// Places the dragged node at the top level just above the basemap; if it is already there
        /// nothing moves.
        /// </summary>
        private void DragToBasemap(TreeNode targetNode)
        {
            if ((_dragNode.Parent == null) && (_dragNode.Index == targetNode.Index - 1))
                return;
            _treeView.BeginUpdate();
            //move the node to it's new location in the tree
            _dragNode.Remove();
            _treeView.Nodes.Insert(targetNode.Index, _dragNode);
            _treeView.EndUpdate();
        }

        /// <summary>
        /// Reorders only among top-level nodes or folder children; targets inside other parents,
        /// such as layers or notes, are refused.
        /// </summary>
        private void DragToNonFolder(TreeNode targetNode)
        {
            if (targetNode.Parent != null && !(targetNode.Parent.Tag is Folder))
                return;

            // The index is read before removal. Example: dragging from 1 over target 3 inserts at
            // 3, after the target, which slid to 2; dragging from 4 over target 2 inserts at 2,
            // before the target.
            int index = targetNode.Index;
            _treeView.BeginUpdate();
            _dragNode.Remove();
            TreeNodeCollection parentNodesCollection = targetNode.Parent == null ? _treeView.Nodes : targetNode.Parent.Nodes;
            parentNodesCollection.Insert(index, _dragNode);
            _treeView.EndUpdate();
        }

        /// <summary>
        /// Near a collapsed folder's middle row the pointer counts as dropping into the folder, so
        /// the expand timer keeps running; elsewhere the timer stops and the node is placed beside
        /// the folder.
        /// </summary>
        private void DragToCollapsedFolder(TreeNode targetNode, Point pt)
        {
            Rectangle bounds = targetNode.Bounds;
            int middle = bounds.Y + (bounds.Height / 2);
            // The zone is 5 pixels either side of the vertical middle; for a row of height 20 at Y
            // 100, the middle is 110 and pointer Y values 106 to 114 count as inside.
            if ((pt.Y < middle + 5) && (pt.Y > middle - 5))
                return;

            _timerExpandFolder.Stop();
            int index = _dragNode.Index;
            if (targetNode.Parent != null && !(targetNode.Parent.Tag is Folder))
                return;

            int targetIndex = targetNode.Index;
            TreeNodeCollection parentNodesCollection = targetNode.Parent == null ? _treeView.Nodes : targetNode.Parent.Nodes;
            // A drag coming from above moves only once the pointer is in the folder's lower half;
            // a drag from below moves once it is in the upper half.
            Rectangle draggedRect = _dragNode.Bounds;
            // are we moving down or up?
            if (draggedRect.Bottom <= targetNode.Bounds.Y)
            {
                // We are moving down..
                if (pt.Y > middle)
                {
                    _treeView.BeginUpdate();
                    _dragNode.Remove();
                    parentNodesCollection.Insert(targetIndex, _dragNode);
                    _treeView.EndUpdate();
                }
            }
            else
            {
                // Moving up...
                if (pt.Y < middle)
                {
                    _treeView.BeginUpdate();
                    _dragNode.Remove();
                    parentNodesCollection.Insert(targetIndex, _dragNode);
                    _treeView.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Cancels a drag that leaves the tree: the placeholder is removed and the real nodes
        /// return to their original parent and indices. The map items are not moved.
        /// </summary>
        private void _treeView_DragLeave(object sender, System.EventArgs e)
        {
            if (_dragNode == null)
                return;

            // The placeholder's Tag is replaced by a list of the dragged map items.
            if (_dragNodes.Count > 1)
            {
                // so the items in _dragNodes have to keep track of their parents
                // because they don't get to act like they got dropped somewhere
                // we will store the list of items that was being moved in the dummy
                // node's tag and then pull it out in ItemDropped

                // Kluge: In order for the TreeView not to crash (no error thrown)
                // we have to put the items back in the Nodes collection and then
                // and then realign their position.  Also since we ar removing and
                // inserting we have to restore the selectednodes
                List<MapItem> itemsTemp = new List<MapItem>();
                foreach (TreeNode tempNode in _dragNodes)
                {
                    if (tempNode != null && tempNode.Tag != null && tempNode.Tag is MapItem)
                    {
                        itemsTemp.Add(tempNode.Tag as MapItem);
                    }
                }
                _dragNode.Tag = itemsTemp;
            }

            // remove the dragNode
            _dragNode.Remove();

            // put the items back into the Nodes collection so the TreeView is in
            // a safe state and the move off can complete safely
            TreeNodeCollection parentOfDragNode = _dragParent == null ? _treeView.Nodes : _dragParent.Nodes;

            // Nodes are inserted back in the order they were recorded, each at its saved index,
            // and items that cannot toggle get their checkbox hidden again.
            for (int i = 0; i < _dragNodes.Count; i++)
            {
                parentOfDragNode.Insert(_dragNodeIndices[i], _dragNodes[i]);

                if (!CanToggleVisibility(_dragNodes[i].Tag as MapItem))
                    this._dragNodes[i].StateImageIndex = -1;
            }

            CleanupAfterDrag();
        }

        /// <summary>
        /// Ends the drag. For several nodes the real nodes go in consecutively where the
        /// placeholder sits and the placeholder is removed; then each map item is moved to match
        /// its node's final parent and index.
        /// </summary>
        private void _treeView_DragDrop(object sender, DragEventArgs e)
        {
            // Inserting at the placeholder's index plus i keeps the nodes in selection order just
            // above the placeholder, which is then removed.
            if (_dragNodes.Count != 1)
            {
                // Don't need this node anymore
                TreeNodeCollection parent = _dragNode.Parent == null ? _treeView.Nodes : _dragNode.Parent.Nodes;
                for (int i = 0; i < _dragNodes.Count; i++)
                {
                    parent.Insert(_dragNode.Index + i, _dragNodes[i]);

                    if (!CanToggleVisibility(_dragNodes[i].Tag as MapItem))
                        this._dragNodes[i].StateImageIndex = -1;
                }
                _dragNode.Remove();
            }

            // MoveTo raises map change events; the flag stops ItemRenamed and the add and remove
            // handlers from rebuilding nodes this control already placed. A node with no parent
            // maps to the map itself.
            _ignoreContentsChangedEvents = true;
            for (int i = 0; i < _dragNodes.Count; i++)
            {
                MapItem item = _dragNodes[i].Tag as MapItem;
                Map map = item.RootMap;
                IMapItemParent newParent = _dragNodes[i].Parent == null ? map : _dragNodes[i].Parent.Tag as IMapItemParent;
                item.MoveTo(newParent, _dragNodes[i].Index);
            }
            _ignoreContentsChangedEvents = false;

            // Checkboxes are recomputed up both the old parent chain and the new one, since each
            // folder lost or gained children.
            for (TreeNode node = _dragParent; node != null; node = node.Parent)
                node.StateImageIndex = DetermineStateImage(node);

            for (TreeNode node = _dragNodes[0].Parent; node != null; node = node.Parent)
                node.StateImageIndex = DetermineStateImage(node);

            CleanupAfterDrag();
        }

        /// <summary>
        /// Resets all drag state and lets selection changes reach the application again; called at
        /// the end of both DragDrop and DragLeave.
        /// </summary>
        private void CleanupAfterDrag()
        {
            _treeView.SelectedNodes = _dragNodes;

            _dragNodes.Clear();
            _dragNodeIndices.Clear();
            _dragParent = null;
            _dragNode = null;
            _ignoreSelectionChange = false;
        }

        /// <summary>
        /// Stops a double-click, which zooms or toggles the item, from also collapsing the node.
        /// </summary>
        private void _treeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            if (_treeView.ProcessingDoubleClick && e.Action == TreeViewAction.Collapse)
            {
                // node double-clicked, we don't want the node to collapse in this case
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Copies the tree selection into the application's selected items, clearing them when
        /// nothing is selected; skipped while the selection is being set from code.
        /// </summary>
        private void _treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_ignoreSelectionChange)
                return;

            // Selecting items raises the application's selection event; the flag stops
            // explorerCore_MapItemSelectionChanged from resetting the tree in response.
            _ignoreMapItemSelectionChanged = true;
            if (_treeView.SelectedNodes.Count == 0)
            {
                AppCore.Current.SelectedItems.Clear();
            }
            else
            {
                MapItemCollection items = new MapItemCollection();
                foreach (TreeNode n in _treeView.SelectedNodes)
                    items.Add(n.Tag as MapItem);
                AppCore.Current.SelectedItems.Select(items);
            }
            _ignoreMapItemSelectionChanged = false;
        }

        //KML: PERF: this check needs to be made for KML node only so that kml state image index is not re-calced on a kml folder being expanded
        //must be done _before_ node is expanded
        private void _treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Child KML nodes that GetImageListIndex left at -1 get their image now, just before
            // they first become visible.
            foreach (TreeNode n in e.Node.Nodes)
            {
                if (n.ImageIndex == -1 && n.Tag is KmlNode)
                {
                    _treeView.Cursor = Cursors.WaitCursor;

                    MapItemImage itemImage = MapItemImages.LookupImage(n.Tag as MapItem);
                    n.ImageIndex = n.SelectedImageIndex = GetImage(n.Tag as KmlNode, itemImage);
                }
            }

            _treeView.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the expanded state back to the folder so InsertItem can restore it when the map
        /// is loaded again.
        /// </summary>
        private void _treeView_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Node.Tag is Folder)
            {
                ((Folder)e.Node.Tag).Expanded = true;
            }
        }

        private void _treeView_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag is Folder)
            {
                ((Folder)e.Node.Tag).Expanded = false;
            }
        }

        /// <summary>
        /// Clicking a selected radio node does nothing, since one radio child must stay on.
        /// Unchecked and radio unchecked show the item; checked and mixed hide it, so clicking a
        /// mixed folder hides everything under it.
        /// </summary>
        private void ToggleVisibility(TreeNode node)
        {
            if (node.StateImageIndex == StateImage.RadioChecked)
                return; // no changes

            SetVisbility(node, node.StateImageIndex == StateImage.Unchecked
                                || node.StateImageIndex == StateImage.RadioUnchecked);
        }

        /// <summary>
        /// Left click on a checkbox toggles visibility; elsewhere it flashes a note's graphic or,
        /// on the label of a KML node with a popup, opens that popup. Right click shows the context
        /// menu.
        /// </summary>
        private void _treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_treeView.HitTest(e.Location).Location == TreeViewHitTestLocations.StateImage)
                {
                    ToggleVisibility(e.Node);
                }
                else
                {
                    Note note = e.Node.Tag as Note;
                    if (Note.HasValidGeometry(note))
                    {
                        Util.FlashGraphic(note.Graphic);
                    }
                    else if (e.Node.Tag is KmlNode && ((KmlNode)e.Node.Tag).HasPopup
                        && (_treeView.HitTest(e.Location).Location == TreeViewHitTestLocations.Label))
                    {
                        AppCore.PopupManager.Activate(e.Node.Tag as MapItem);
                    }
                }
            }

            // The context menu is marked as coming from the tree rather than the map before it is
            // shown.
            if (e.Button == MouseButtons.Right)
            {
                AppCore.Current.ContextMenuFromMap = false;

                // since the treeview will select a node on right-click after a mousedown
                // we will select it before hand to match the List-view behavior and change
                // the menus accordingly
                if (!_treeView.SelectedNodes.Contains(e.Node))
                {
                    _treeView.SelectedNode = e.Node;
                    // since the mouse click paints off, we cannot paint until we are complete
                    // so this timer will paint the tree right after the selection
                    ExplorerTimer timer = new ExplorerTimer();
                    // A node not yet selected is selected first and the menu is shown 100 ms later
                    // at the position captured now, giving the tree time to paint the new
                    // selection.
                    timer.Interval = 100;
                    int x = Control.MousePosition.X;
                    int y = Control.MousePosition.Y;
                    timer.Tick += new EventHandler((s, ea) =>
                    {
                        timer.Enabled = false;
                        AppCore.Current.ShowPopupMenu(x, y);
                    });
                    timer.Start();
                }
                else
                {
                    AppCore.Current.ShowPopupMenu(Control.MousePosition.X,
                            Control.MousePosition.Y);
                }
            }
        }

        /// <summary>
        /// Delete removes the selected items; Space toggles visibility only with exactly one
        /// selected node that has a checkbox.
        /// </summary>
        private void _treeView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    RemoveButton.RemoveSelectedItems();
                    break;

                case Keys.Space:
                    // KML: Spacebar toggles node visibility
                    if (_treeView.SelectedNodes.Count == 1)
                    {
                        TreeNode node = _treeView.SelectedNode;
                        if (node.StateImageIndex != StateImage.None)
                        {
                            ToggleVisibility(node);
                        }
                    }
                    break;

                default:
                    break;
            }
        }
        #region Tree Node Handling
        /// <summary>
        /// Owner-draws rows whose image is a registered large legend image inside an expanded
        /// parent; every other row, and rows with no image, use default drawing.
        /// </summary>
        private void _treeView_DrawNode(object sender, System.Windows.Forms.DrawTreeNodeEventArgs e)
        {
            Int32 selectedIndex = e.Node.SelectedImageIndex;
            if (selectedIndex == -1)
            {
                e.DrawDefault = true;
                return;
            }

            if (_legendImages.ContainsKey(selectedIndex))
            {
                // A legend row under a collapsed parent is not shown, so default drawing is
                // enough.
                if (e.Node.Parent != null && !e.Node.Parent.IsExpanded)
                {
                    e.DrawDefault = true;
                    return;
                }

                Bitmap bitmap = _legendImages[selectedIndex];
                if (bitmap != null)
                {
                    // The ratio picks the row height in units of the 20-pixel item height.
                    // Example: a 50-pixel bitmap gives 2.5, so three units (60 px); a 30-pixel
                    // bitmap gives 1.5, so two units (40 px); above three units the bitmap is also
                    // resized to 60x60.
                    double heightRatio = bitmap.Height / REG_NODE_HEIGHT;

                    if (heightRatio > 3)
                    {
                        Rectangle boundsVar = e.Node.Bounds;
                        if (boundsVar.Height != MAX_NODE_SIZE)
                            SetNodeHeight(e.Node, 3);

                        bitmap = ESRI.ArcGISExplorer.Internal.BitmapHelper.ResizeBitmap(bitmap, MAX_NODE_SIZE, MAX_NODE_SIZE, System.Drawing.Color.Transparent);
                    }
                    else if (heightRatio > 2)
                    {
                        Rectangle boundsVar = e.Node.Bounds;
                        if (boundsVar.Height != MAX_NODE_SIZE)
                            SetNodeHeight(e.Node, 3);
                    }
                    else if (heightRatio > 1)
                    {
                        Rectangle boundsVar = e.Node.Bounds;
                        if (boundsVar.Height != 40)
                            SetNodeHeight(e.Node, 2);
                    }


                    // Text starts 60 pixels past the indent of 20 per level; for taller bitmaps it
                    // moves down by half the bitmap's height, so a 40-pixel bitmap puts the text
                    // 20 pixels below the row top.
                    int rectX = e.Bounds.Left + e.Node.Level * 20 + MAX_NODE_SIZE;
                    int rectY = e.Bounds.Top;
                    if (bitmap.Height > REG_NODE_HEIGHT)
                        rectY = e.Bounds.Top + bitmap.Height / 2;

                    // If a node is selected, draw highlighting for the text. Don't do the default highlight.
                    if (e.State == TreeNodeStates.Selected)
                    {
                        // Whether dwmapi.dll loads decides the highlight: a non-zero handle draws
                        // the visual-style button background with a white wash, otherwise a plain
                        // system highlight rectangle is filled behind the text. A failed load is
                        // caught and leaves the handle at zero.
                        IntPtr handle = IntPtr.Zero;
                        try
                        {
                            handle = Win32.LoadLibrary("dwmapi.dll");
                        }
                        catch { }
                        if (handle != IntPtr.Zero)
                        {
                            Size textSize = TextRenderer.MeasureText(e.Node.Text, _treeView.Font);
                            Rectangle rect = new Rectangle(rectX - 5, rectY - 5, textSize.Width + 10, textSize.Height + 10);
                            // basic Windows Vista blue
                            System.Windows.Forms.VisualStyles.VisualStyleRenderer r = new System.Windows.Forms.VisualStyles.VisualStyleRenderer(System.Windows.Forms.VisualStyles.VisualStyleElement.Button.PushButton.Hot);
                            r.DrawBackground(e.Graphics, rect);

                            // slightly take the "edge" off the blue
                            using (SolidBrush b = new SolidBrush(Color.FromArgb(128, 255, 255, 255)))
                                e.Graphics.FillRectangle(b, rect);
                        }
                        else
                        {
                            using (SolidBrush b = new SolidBrush(SystemColors.Highlight))
                            {
                                Size textSize = TextRenderer.MeasureText(e.Node.Text, _treeView.Font);
                                e.Graphics.FillRectangle(b, new Rectangle(rectX, rectY, textSize.Width + 5, textSize.Height + 5));
                            }
                        }
                    }

                    // central align the legend image
                    e.Graphics.DrawImage(bitmap, new Point(e.Node.Level * 20 + (_maxLegendImageWidth - bitmap.Width) / 2, e.Bounds.Top));
                    // The label is drawn in black at the computed position after the highlight and
                    // image.
                    e.Graphics.DrawString(e.Node.Text, _treeView.Font, Brushes.Black, new PointF(rectX, rectY));
                    return;
                }
            }
            e.DrawDefault = true;
        }

        /// <summary>
        /// Scans all registered legend images and raises the maximum width, capping it at 60; it
        /// never lowers it. Example: widths 30 then 90 give 30, then 60.
        /// </summary>
        private void CalculateMaxWidth()
        {
            foreach (KeyValuePair<int, Bitmap> keyPair in _legendImages)
            {
                if (keyPair.Value.Width > _maxLegendImageWidth)
                {
                    if (keyPair.Value.Width > MAX_NODE_SIZE)
                        _maxLegendImageWidth = MAX_NODE_SIZE;
                    else
                        _maxLegendImageWidth = keyPair.Value.Width;
                }
            }
        }
        /// <summary>
        /// Sets a row's height as a multiple of the tree's item height by sending TVM_SETITEM with
        /// the integral-height mask; a height of 3 makes a 60-pixel row.
        /// </summary>
        public void SetNodeHeight(TreeNode node, int height)
        {
            Win32.TVITEM item = new Win32.TVITEM();
            item.mask = Win32.TVITEM_mask.TVIF_INTEGRAL;
            item.hItem = node.Handle;
            item.iIntegral = height;

            Win32.SendMessage(node.TreeView.Handle, Win32.TVM_SETITEM, 0, ref item);
        }
        #endregion
    }
}
