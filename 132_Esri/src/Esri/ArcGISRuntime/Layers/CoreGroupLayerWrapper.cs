using Esri.ArcGISRuntime.Controls;
using RuntimeCoreNet;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Links a GroupLayer's child collection to the native group layer; LayerManager forwards
    /// collection edits through the ICoreLayerContainer members.
    /// </summary>
    internal class CoreGroupLayerWrapper : CoreLayerWrapper, ICoreLayerContainer
    {
        /// <summary>
        /// The GroupLayer item that this CoreLayer wraps up
        /// </summary>
        private GroupLayer GroupLayer
        {
            get { return (GroupLayer)ManagedLayer; }
        }

        /// <summary>
        /// The wrapped core group layer
        /// </summary>
        private RuntimeCoreNet.CoreGroupLayer CoreGroupLayer
        {
            get { return (RuntimeCoreNet.CoreGroupLayer)Layer; }
        }

        /// <summary>
        /// "Creates" the groupLayer which just initializes the layerManager
        /// </summary>
        /// <param name="coreGroupLayer"></param>
        /// <param name="groupLayer"></param>
        public CoreGroupLayerWrapper(RuntimeCoreNet.CoreGroupLayer coreGroupLayer, GroupLayer groupLayer)
            : base(coreGroupLayer, groupLayer)
        {
            LayerManager = new CoreLayerCollection(this);
        }

        /// <summary>
        /// Inserts a layer at the index idx in the collection.
        /// </summary>
        /// <param name="idx">The index in which the layer will be inserted.</param>
        /// <param name="coreLayer">The core layer to insert.</param>
        void ICoreLayerContainer.Insert(int idx, RuntimeCoreNet.ICoreLayer coreLayer)
        {
            // Indices are passed straight to the native layer, so they must match positions in
            // ChildLayers.
            CoreGroupLayer.InsertLayer(idx, coreLayer);
        }

        /// <summary>
        /// Removes the element from the collection at the specified index.
        /// </summary>
        /// <param name="idx"></param>
        void ICoreLayerContainer.Remove(int idx)
        {
            CoreGroupLayer.RemoveLayerAt(idx);
        }

        /// <summary>
        /// Moves the element to a different index in the collection.
        /// </summary>
        /// <param name="oldIndex">The index of the item to move.</param>
        /// <param name="newIndex">The index to move the item to.</param>
        void ICoreLayerContainer.Move(int oldIndex, int newIndex)
        {
            CoreGroupLayer.MoveLayer(oldIndex, newIndex);
        }

        /// <summary>
        /// Indexof the asked layer in the collection
        /// </summary>
        /// <param name="layer">The layer to ask the index for</param>
        int ICoreLayerContainer.IndexOf(Layer layer)
        {
            // Returns -1 when the layer is not a child.
            return GroupLayer.ChildLayers.IndexOf(layer);
        }

        /// <summary>
        /// Get the child layers
        /// </summary>
        IEnumerable<Layer> ICoreLayerContainer.Layers
        {
            get
            {
                return GroupLayer.ChildLayers;
            }
        }

        /// <summary>
        /// Contains the collection content and deals with all the collection operations
        /// </summary>
        public CoreLayerCollection LayerManager { get; private set; }
    }
}
