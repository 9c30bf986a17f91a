/*
 * Sets the contract for a container that inserts, removes and moves core layers by index and lists
 * its managed layers.
 */
using System.Collections.Generic;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Controls
{
    internal interface ICoreLayerContainer
    {
        void Insert(int idx, ICoreLayer coreLayer);

        void Remove(int idx);

        void Move(int oldIndex, int newIndex);

        int IndexOf(Layers.Layer layer);

        IEnumerable<Layers.Layer> Layers { get; }
    }
}
