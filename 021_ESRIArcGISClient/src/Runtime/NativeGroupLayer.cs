/*
 * Mirrors a group layer's child collection into a native group. Initialize creates the group, adds
 * a native layer for each existing child and then subscribes to collection changes. Each later
 * move, removal or addition is replayed on the native group under Lock and in the managed
 * nativeLayers list. A child whose native layer fails to initialize gets no entry in either.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace ESRI.ArcGIS.Client.Runtime
{
    /// <summary>
    /// The native counterpart of a group layer: a native group holding the native layers of the
    /// child layers, kept in step with the child layer collection.
    /// </summary>
    internal class NativeGroupLayer : NativeLayer
    {
        private readonly GroupLayerBase owner;
        private readonly RequestQueue queue;
        /// <summary>
        /// Same order as the native group's contents; positions here are the indexes passed to the
        /// native add, move and remove calls.
        /// </summary>
        private readonly List<NativeLayer> nativeLayers = new List<NativeLayer>();

        public NativeGroupLayer(GroupLayerBase layer, RequestQueue queue)
            : base(layer)
        {
            owner = layer;
            this.queue = queue;
        }

        /// <summary>The native layers of the children, in order.</summary>
        public IEnumerable<NativeLayer> NativeLayers { get { return nativeLayers; } }

        public override bool Initialize()
        {
            IntPtr pLayer;
            if (!NativeGroupLayerMethods.Create(out pLayer))
                return false;
            // Children are added only after this, and AddChild passes NativeLayerPointer as the
            // group handle.
            SetCommonProperties(pLayer);
            if (owner.ChildLayers != null)
            {
                foreach (var child in owner.ChildLayers)
                    AddChild(child, nativeLayers.Count);
                owner.ChildLayers.CollectionChanged += ChildLayers_CollectionChanged;
            }
            return true;
        }

        private void AddChild(Layer child, int index)
        {
            if (child == null) return;
            var nl = Create(child, queue);
            // The map is assigned before Initialize runs.
            nl.Map = Map;
            // On failure, nothing is added natively and child.NativeLayer stays unset.
            if (!nl.Initialize()) return;
            using (Lock)
                NativeGroupLayerMethods.AddLayer(NativeLayerPointer, nl.NativeLayerPointer, index);
            nativeLayers.Insert(index, nl);
            child.NativeLayer = nl;
        }

        private void ChildLayers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A move is replayed natively first, then in the list by remove-then-insert. Moving 0
            // to 2 in [A,B,C] gives [B,C] then [B,C,A].
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                using (Lock)
                    NativeGroupLayerMethods.MoveLayer(NativeLayerPointer, e.OldStartingIndex, e.NewStartingIndex);
                var moved = nativeLayers[e.OldStartingIndex];
                nativeLayers.RemoveAt(e.OldStartingIndex);
                nativeLayers.Insert(e.NewStartingIndex, moved);
                return;
            }
            if (e.OldItems != null)
                foreach (Layer child in e.OldItems)
                {
                    // Removed children are looked up by layer, not by OldStartingIndex; one with
                    // no entry, such as a child whose native layer never initialized, is skipped.
                    int i = nativeLayers.FindIndex(nl => nl.Layer == child);
                    if (i < 0) continue;
                    using (Lock)
                        NativeGroupLayerMethods.RemoveLayer(NativeLayerPointer, i);
                    // The native group drops the layer before the managed wrapper is disposed.
                    nativeLayers[i].Dispose();
                    nativeLayers.RemoveAt(i);
                }
            // New children are appended at the end, whatever NewStartingIndex says; a Replace runs
            // both the removal and this addition.
            if (e.NewItems != null)
                foreach (Layer child in e.NewItems)
                    AddChild(child, nativeLayers.Count);
        }

        public override void Refresh()
        {
            foreach (var nl in nativeLayers) nl.Refresh();
        }

        internal override void Dispose(bool disposing)
        {
            // Unsubscribing first keeps collection changes from reaching a layer being torn down;
            // children are disposed before base.Dispose runs.
            if (disposing && owner.ChildLayers != null)
                owner.ChildLayers.CollectionChanged -= ChildLayers_CollectionChanged;
            if (disposing)
                foreach (var nl in nativeLayers) nl.Dispose();
            base.Dispose(disposing);
        }
    }
}
