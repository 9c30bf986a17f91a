/*
 * Builds a tree of map-service layer ids from flat layer info, where an entry may list sub-layer
 * ids, and keeps a visibility flag on each node. Each level is its own LayerTree, and items link
 * back to their Parent, so updates can walk down through Descendants or up through Parent.
 */
using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.ArcGISServices;

namespace Esri.ArcGISRuntime.WebMap
{
    internal sealed class LayerTree
    {
        #region Nested Types

        private sealed class LayerTreeItem
        {
            public int LayerID;
            public bool Visible;
            public LayerTree Children;
            public LayerTreeItem Parent;
        }

        #endregion Nested Types

        #region Constructors

        public LayerTree()
        {
            _treeItems = new List<LayerTreeItem>();
        }

        /// <summary>
        /// Runs two passes over layerInfos, so the sequence must be enumerable twice: first every
        /// layer becomes a top-level item, then each layer with sub-layer ids gets a new child
        /// tree, and its children are moved into it and removed from the top level. Example: layers
        /// 0 (sub-layers 1, 2), 1 and 2 end as top level [0] with children [1, 2].
        /// </summary>
        public LayerTree(IEnumerable<LayerServiceInfo> layerInfos)
            : this()
        {
            foreach (var info in layerInfos)
            {
                Add(new LayerTreeItem { LayerID = info.ID });
            }
            foreach (var info in layerInfos)
            {
                if (info.SubLayerIds == null)
                {
                    continue;
                }

                // GetItem searches the whole tree, so a group already moved under another group is
                // still found, while Remove only touches this top-level list.
                var parent = GetItem(info.ID);
                parent.Children = new LayerTree();
                foreach (var childId in info.SubLayerIds)
                {
                    var item = GetItem(childId);
                    if (item == null)
                    {
                        continue;
                    }

                    parent.Children.Add(item);
                    item.Parent = parent;
                    Remove(item);
                }
            }
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// A null array leaves every flag as it is; otherwise all nodes are hidden first, then each
        /// listed id turns on itself, all its sub-layers and all its ancestors. Example: with 0
        /// over [1, 2], passing [1] makes 0 and 1 visible and 2 hidden; unknown ids are skipped.
        /// </summary>
        public void SetVisibleLayers(int[] visibleLayers)
        {
            if (visibleLayers == null)
            {
                return;
            }

            foreach (var item in Descendants)
            {
                item.Visible = false;
            }

            foreach (var layerID in visibleLayers)
            {
                var item = GetItem(layerID);
                if (item == null)
                {
                    continue;
                }

                if (item.Children != null)
                {
                    foreach (var itt in item.Children.Descendants)
                    {
                        itt.Visible = true;
                    }
                }
                do
                {
                    item.Visible = true;
                    item = item.Parent;
                }
                while (item != null);
            }
        }

        /// <summary>
        /// Returns only leaf ids in tree order: a hidden node hides its whole subtree, and a
        /// visible group adds its visible leaves instead of its own id. Example: 0 and 1 visible
        /// and 2 hidden, over [1, 2], gives [1].
        /// </summary>
        public IEnumerable<int> GetVisibleLayers()
        {
            var result = new List<int>();
            foreach (var item in _treeItems)
            {
                if (!item.Visible)
                {
                    continue;
                }

                if (item.Children == null)
                {
                    result.Add(item.LayerID);
                }
                else
                {
                    result.AddRange(item.Children.GetVisibleLayers());
                }
            }
            return result;
        }

        /// <summary>
        /// Reads only the node's own flag, ignoring its ancestors; unknown ids give false.
        /// </summary>
        public bool GetLayerVisibility(int layerID)
        {
            var item = GetItem(layerID);
            return item != null && item.Visible;
        }

        /// <summary>
        /// Changes one node's flag without touching sub-layers or ancestors, and returns true only
        /// if the flag actually changed.
        /// </summary>
        public bool SetLayerVisibility(int layerID, bool visible)
        {
            var item = GetItem(layerID);
            if (item == null)
            {
                return false;
            }

            var isChanged = item.Visible != visible;
            item.Visible = visible;
            return isChanged;
        }

        #endregion Public Methods

        #region Private Methods

        private void Add(LayerTreeItem item)
        {
            _treeItems.Add(item);
        }

        private void Remove(LayerTreeItem item)
        {
            _treeItems.Remove(item);
        }

        private LayerTreeItem GetItem(int layerID)
        {
            return Descendants.FirstOrDefault(item => item.LayerID == layerID);
        }

        /// <summary>
        /// Pre-order walk: each item is yielded before its sub-layers, with child trees read
        /// lazily.
        /// </summary>
        private IEnumerable<LayerTreeItem> Descendants
        {
            get
            {
                foreach (var item in _treeItems)
                {
                    yield return item;
                    if (item.Children == null)
                    {
                        continue;
                    }

                    foreach (var child in item.Children.Descendants)
                    {
                        yield return child;
                    }
                }
            }
        }

        #endregion Private Methods

        #region Private Variables

        private readonly List<LayerTreeItem> _treeItems;

        #endregion
    }
}
