namespace Esri.ArcGISRuntime.Controls
{
    using Esri.ArcGISRuntime.Layers;
    using RuntimeCoreNet;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Represents the collection of core layers
    /// </summary>
    internal class CoreLayerCollection
    {
        private readonly ICoreLayerContainer m_container;
        /// <summary>
        /// Invariant: this list holds the layers whose core layers are in the container's core
        /// list, at the same indices. Insert, remove and move below always change both at the same
        /// index.
        /// </summary>
        private readonly List<Layer> m_layersAddedToCore = new List<Layer>();

        public CoreLayerCollection(ICoreLayerContainer container)
        {
            this.m_container = container;
        }

        /// <summary>
        /// 1. The top-most layer is at index 0, so if the layer to add is at the top of the layer list, just
        ///     add it at index 0. Otherwise,
        /// 2. Find the layer that is below the layer to add in the layer list
        /// 3. Check if the below layer is added in the core layer list
        /// 4. If so, insert the layer into the core layer list at the position right after (visually above) the below layer.
        /// 5. If not, go further down the layer list to find a layer that is in the core layer list
        /// 6. Finally, if the bottom-most layer is not added in the core layer list, this is the layer to add. So insert it at index 0.
        /// </summary>
        /// <param name="layer"></param>
        /// <returns></returns>
        internal int CalculateInsertIndex(Layer layer)
        {
            int insertIndex = 0;

            int layerIndex = m_container.IndexOf(layer);
            if (layerIndex > 0) // at index 0, (top-most location) don't look further
            {
                // Finds the nearest earlier layer in Layers that is already in core, skipping
                // layers that are not. Example: Layers [A,B,C] with core [A,C]; adding B finds A
                // at core index 0, so B goes to 1, giving [A,B,C].
                var belowLayer = m_container.Layers.Take(layerIndex).Reverse().FirstOrDefault((l) => m_layersAddedToCore.Contains(l));
                if (belowLayer != null)
                {
                    insertIndex = m_layersAddedToCore.IndexOf(belowLayer) + 1;
                }
            }
            return insertIndex;
        }

        /// <summary>
        /// Adds the specified layer to the core layer collection at the appropriate index
        /// </summary>
        /// <param name="layer"></param>
        public void AddLayer(Layer layer, ICoreLayer coreLayer)
        {
            int insertIndex = CalculateInsertIndex(layer);

            //insert into core container and list of contained layers
            m_container.Insert(insertIndex, coreLayer);
            m_layersAddedToCore.Insert(insertIndex, layer);
        }

        /// <summary>
        /// Clears the layers.
        /// </summary>
        public void Clear()
        {
            // Empties only the tracking list; m_container is not touched here.
            m_layersAddedToCore.Clear();
        }

        /// <summary>
        /// Removes the specified Layer from the core layer collection
        /// </summary>
        /// <param name="layer"></param>
        public void RemoveLayer(Layer layer)
        {
            int index = m_layersAddedToCore.IndexOf(layer);
            // A layer that was never added to core is ignored.
            if (index == -1) return; // this layer is not contained in the core

            m_layersAddedToCore.RemoveAt(index);
            // Removing by the tracked index keeps the container aligned with the list.
            m_container.Remove(index);
        }

        public void MoveLayer(Layer layer)
        {
            // p1: Find container index.
            int newIndex = m_container.IndexOf(layer);
            // Layers not found in the container are left alone, as are layers never added to core
            // (checked below).
            if (newIndex < 0) return;

            // p2: Find index in core collection.
            var oldIndex = m_layersAddedToCore.IndexOf(layer);

            // p3: Exit if in correct location
            if (oldIndex < 0) return;

            // p4: Re-order and move core layers.
            m_layersAddedToCore.RemoveAt(oldIndex);
            newIndex = CalculateInsertIndex(layer);
            m_layersAddedToCore.Insert(newIndex, layer);
            if (newIndex == oldIndex) return;
            m_container.Move(oldIndex, newIndex);
        }
    }
}
