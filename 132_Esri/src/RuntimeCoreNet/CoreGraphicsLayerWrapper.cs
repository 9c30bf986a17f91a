using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Symbology;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Wraps a managed GraphicsLayer and mirrors its graphics into the native layer; edits are
    /// queued in m_pendingChanges and flushed in one batch by UpdatePendingGraphics.
    /// </summary>
    internal class CoreGraphicsLayerWrapper : CoreGraphicsLayerWrapperBase
    {
        protected GraphicsLayer GraphicsLayer
        {
            get { return (GraphicsLayer)ManagedLayer; }
        }

        /// <summary>
        /// A graphic in need of reprojection has a non-null geometry with a spatial reference different from the map's spatial reference.
        /// </summary>
        private bool NeedsReproject(Graphic graphic, SpatialReference mapSR)
        {
            // A null geometry never needs reprojection; a null spatial reference on either side
            // counts as equal to the default, so it is not reprojected either.
            return graphic.Geometry != null &&
                !SpatialReference.AreEqual(mapSR, graphic.Geometry.SpatialReference, findNullEqualsDefault: true);
        }



        /// <summary>
        /// Reprojects the geometries at the specified indices to the output spatial reference.
        /// </summary>
        /// <param name="geomArray">
        /// An array of geometries, to be modified by the projection that takes place within this method.
        /// </param>
        /// <param name="inSRArray">
        /// The input spatial reference for the each geometry in geomArray; must have the same length as geomArray.
        /// </param>
        /// <param name="outSR">
        /// The spatial reference to which the geometries at the specified indices in geomArray will be reprojected.
        /// </param>
        /// <param name="reprojectionIndices">
        /// A list of the indices in geomArray that need reprojection.
        /// </param>
        private void ReprojectGeoms(ICoreGeometry[] geomArray, CoreSpatialReference[] inSRArray, CoreSpatialReference outSR, List<int> reprojectionIndices)
        {
            // Only the flagged geometries go to the engine, packed into dense arrays; for example,
            // indices [1, 4] of a five-element array become a two-element request.
            ICoreGeometry[] geomsToProject = new ICoreGeometry[reprojectionIndices.Count];
            CoreSpatialReference[] inSRToProject = new CoreSpatialReference[reprojectionIndices.Count];

            int i = 0;
            foreach (int ind in reprojectionIndices)
            {
                geomsToProject[i] = geomArray[ind];
                inSRToProject[i] = inSRArray[ind];
                i++;
            }

            ICoreGeometry[] projectedGeoms = RuntimeCoreNet.CoreGeometryEngine.ProjectForDisplay(geomsToProject, inSRToProject, outSR);

            // Results come back in the same order as reprojectionIndices, so the i-th projected
            // geometry is written back to the i-th listed index.
            i = 0;
            foreach (int ind in reprojectionIndices)
            {
                geomArray[ind] = projectedGeoms[i];
                i++;
            }
        }

        /// <summary>
        /// Ensures the caller is on the thread associated with the graphics layer's dispatcher.
        /// </summary>
        private void CheckCallingThread()
        {
            // With no layer or no dispatcher the check is skipped; otherwise any call from a
            // thread other than the dispatcher's throws.
            if (GraphicsLayer != null && GraphicsLayer.Dispatcher != null && !GraphicsLayer.Dispatcher.CheckAccess())
            {
                throw new InvalidOperationException("The calling thread cannot safely modify content of a GraphicsLayer. GraphicsLayer content should be modified on the thread associated with the GraphicsLayer.Dispatcher instance.");
            }
        }

        /// <summary>
        /// Information collected on the graphics which are pending removal.
        /// </summary>
        /// <remarks>
        /// These properties may remain null if no graphics are pending removal.
        /// </remarks>
        private class RemovalInfo
        {
            private int m_capacity;

            /// <summary>
            /// Creates a new instance.
            /// </summary>
            public RemovalInfo(int capacity = 10)
            {
                m_capacity = capacity;
            }

            /// <summary>
            /// All graphics removed from the map since the last refresh.
            /// </summary>
            public List<Graphic> Removals { get; private set; }

            /// <summary>
            /// The graphic IDs of graphics cooresponding to <see cref="Removals"/>.
            /// </summary>
            public List<int> RemovalGraphicIds { get; private set; }

            /// <summary>
            /// Stores the given <paramref name="graphic"/> and the corresponding <paramref name="graphicId"/> to be processed in the pending removal batch.
            /// </summary>
            public void StoreRemoval(Graphic graphic, int graphicId)
            {
                if (Removals == null)
                {
                    Removals = new List<Graphic>(m_capacity);
                }

                Removals.Add(graphic);

                // A graphic with id -1 is still kept in Removals, so its Changed subscription is
                // dropped, but it is not sent to the native removal call.
                if (graphicId != -1)
                {
                    if (RemovalGraphicIds == null)
                    {
                        RemovalGraphicIds = new List<int>(m_capacity);
                    }

                    RemovalGraphicIds.Add(graphicId);
                }
            }
        }

        /// <summary>
        /// Information collected on the graphics which are pending addition.
        /// </summary>
        /// <remarks>
        /// These graphics are unknown, and almost certainly do not have IDs associated with them.
        /// The graphics will be transformed into internal data structures (arrays of geometries, symbols, etc), and will eventually be given IDs.
        /// Once IDs have been associated, methods of <see cref="CoreGraphicsLayer"/> can reference the graphics directly using the IDs.
        /// </remarks>
        private class AdditionInfo
        {
            private int m_capacity;

            /// <summary>
            /// Creates a new instance of <see cref="AdditionInfo"/>.
            /// </summary>
            public AdditionInfo(int capacity = 10)
            {
                m_capacity = capacity;
            }

            /// <summary>
            /// All graphics added to the map since the last refresh.
            /// </summary>
            public List<Graphic> Additions { get; private set; }

            /// <summary>
            /// A list of indices in the <see cref="Additions"/> list which need to be reprojected.
            /// </summary>
            public List<int> AdditionReprojectionIndices { get; private set; }

            /// <summary>
            /// Stores the given <paramref name="graphic"/> and whether it <paramref name="needsReprojection"/> to be processed in the pending addition batch.
            /// </summary>
            public void StoreAddition(Graphic graphic, bool needsReprojection)
            {
                if (Additions == null)
                {
                    Additions = new List<Graphic>(m_capacity);
                }

                Additions.Add(graphic);

                if (needsReprojection)
                {
                    if (AdditionReprojectionIndices == null)
                    {
                        AdditionReprojectionIndices = new List<int>(m_capacity);
                    }

                    // Records the position just appended, so the indices line up with the geometry
                    // arrays built later from Additions.
                    AdditionReprojectionIndices.Add(Additions.Count - 1);
                }
            }
        }

        /// <summary>
        /// Information collected on the graphics which are pending change.
        /// </summary>
        /// <remarks>
        /// At the C/C++ level, we may treat graphics that have been moved somewhat differently than those which have had general changes.
        /// So the lists here may contain different graphics.
        /// The overall change will be the bit-wise OR of all changes that are known to have occurred to any graphic.
        /// </remarks>
        private class ChangeInfo
        {
            private int m_capacity;

            /// <summary>
            /// Creates a new instance.
            /// </summary>
            /// <param name="capacity"></param>
            public ChangeInfo(int capacity = 10)
            {
                m_capacity = capacity;
            }

            /// <summary>
            /// The overall change, bitwise ORed.
            /// </summary>
            public CoreGraphicChangeType OverallChange { get; private set; }

            /// <summary>
            /// The graphics that were changed.
            /// </summary>
            public List<Graphic> Changes { get; private set; }

            /// <summary>
            /// The graphic IDs of the graphics that were changed.
            /// </summary>
            public List<int> ChangeGraphicIds { get; private set; }

            /// <summary>
            /// The type of change exhibited by the graphics in <see cref="Changes"/>.
            /// </summary>
            public List<CoreGraphicChangeType> ChangeType { get; private set; }

            /// <summary>
            /// A list of indices in the <see cref="Changes"/> list which changed and need to be reprojected.
            /// </summary>
            public List<int> ChangeReprojectionIndices { get; private set; }

            /// <summary>
            /// The graphics that were moved.
            /// </summary>
            public List<Graphic> Moves { get; private set; }

            /// <summary>
            /// The graphic IDs of the graphics that were moved.
            /// </summary>
            public List<int> MoveGraphicIds { get; private set; }


            /// <summary>
            /// Store the given <paramref name="graphic"/>, the corresponding <paramref name="graphicId"/>, and the corresponding change type in the appropriate collections.
            /// </summary>
            public void StoreChange(Graphic graphic, int graphicId, CoreGraphicChangeType change, bool needsReprojection)
            {
                // Only a pure geometry change of a point already in the map's spatial reference
                // takes the move path, where a bare coordinate is enough; anything else goes
                // through the full update.
                if (change == CoreGraphicChangeType.Geometry &&
                    !needsReprojection &&
                    graphic.Geometry != null &&
                    graphic.Geometry.GeometryType == GeometryType.Point)
                {
                    if (Moves == null)
                    {
                        Moves = new List<Graphic>(m_capacity);
                        MoveGraphicIds = new List<int>(m_capacity);
                    }

                    Moves.Add(graphic);
                    MoveGraphicIds.Add(graphicId);
                }
                else
                {
                    // Update the overall change.
                    OverallChange |= change;

                    if (Changes == null)
                    {
                        Changes = new List<Graphic>(m_capacity);
                        ChangeGraphicIds = new List<int>(m_capacity);
                        ChangeType = new List<CoreGraphicChangeType>(m_capacity);
                    }

                    Changes.Add(graphic);
                    ChangeGraphicIds.Add(graphicId);
                    ChangeType.Add(change);

                    if (needsReprojection)
                    {
                        if (ChangeReprojectionIndices == null)
                        {
                            ChangeReprojectionIndices = new List<int>(m_capacity);
                        }

                        ChangeReprojectionIndices.Add(Changes.Count - 1);
                    }
                }
            }
        }


        /// <summary>
        /// A lookup for all graphics added and their IDs.
        /// </summary>
        private GraphicIdMap m_displayedGraphics = new GraphicIdMap();

        /// <summary>
        /// The internally held GraphicsLayer which is wrapped.
        /// </summary>
        internal CoreGraphicsLayerWrapper(GraphicsLayer graphicsLayer, CoreGraphicsLayer coreGraphicsLayer)
            : base(coreGraphicsLayer, graphicsLayer)
        {
        }

        /// <summary>
        /// Adds the GraphicsLayer to the given map.
        /// </summary>
        /// <param name="view">The map view to which the new layer will be added.</param>
        public override void AddedToMap(ViewBase view)
        {
            // View is set before registering, and renderer updates are registered before graphics,
            // so the batch runs on this view with the renderer set first.
            base.AddedToMap(view);
            View = view;
            view.ViewPropertyChanged += HandleDisplayPropertyChanged;
            View.RegisterBatchAction(UpdatePendingRenderer);
            View.RegisterBatchAction(UpdatePendingGraphics);
            // Pushes the current extent at once instead of waiting for the first Extent change.
            HandleMapExtentChanged();
        }

        private void HandleMapExtentChanged()
        {
            var mapView = View as MapView;
            if (mapView != null)
            {
                Envelope extent = mapView.Extent;
                // Extent changes are not forwarded while the view is navigating.
                if (extent != null && !View.IsNavigating)
                {
                    GraphicsLayer.OnMapExtentChanged(extent);
                }
            }
        }

        /// <summary>
        /// Removes the GraphicsLayer from its map.
        /// </summary>
        public override void RemovedFromMap()
        {
            // Detaches before clearing View so the handler no longer runs on a layer without a
            // view.
            View.ViewPropertyChanged -= HandleDisplayPropertyChanged;
            View = null;
            base.RemovedFromMap();
        }

        /// <summary>
        /// Handles the Property Changed Event from the map.
        /// </summary>
        /// <param name="propertyName">Name of the changed Property</param>
        private void HandleDisplayPropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                case "SpatialReference":
                    // A spatial reference change marks every displayed graphic's geometry as
                    // changed, so the flush resends it in the new spatial reference.
                    foreach (Graphic g in m_displayedGraphics.Graphics)
                    {
                        CoreGraphicChangeType pending;
                        m_pendingChanges.TryGetValue(g, out pending);
                        m_pendingChanges[g] = pending | CoreGraphicChangeType.Geometry;
                    }
                    View.RegisterBatchAction(UpdatePendingGraphics);
                    break;
                case "Extent":
                    HandleMapExtentChanged();
                    break;
            }
        }

        /// <summary>
        /// Convenience method which returns all of the currently displayed graphics for the given graphic IDs.
        /// </summary>
        /// <param name="graphicIDs">The IDs for the graphics to retrieve.</param>
        /// <returns>A list (which may be empty) of all graphics associated with the given IDs.</returns>
        public override List<Graphic> GetGraphics(IEnumerable<int> graphicIDs)
        {
            return m_displayedGraphics.LookupRange(graphicIDs);
        }

        /// <summary>
        /// Registers for render changes, and forwards these changes to the underlying layer.
        /// </summary>
        /// <param name="renderer">The renderer that will be registered for the layer.</param>
        public void UpdateRenderer(Renderer renderer)
        {
            CheckCallingThread();
            // The old renderer is unhooked first, so a replaced renderer can no longer trigger
            // updates on this layer.
            if (m_renderer != null)
            {
                m_renderer.Changed -= RendererChangedEventHandler;
            }
            m_renderer = renderer;
            // Without a view the new renderer is only stored; AddedToMap registers
            // UpdatePendingRenderer later.
            if (View != null)
            {
                View.RegisterBatchAction(UpdatePendingRenderer);
            }
            if (m_renderer != null)
            {
                m_renderer.Changed += RendererChangedEventHandler;
            }
        }

        /// <summary>
        /// Disposes the wrapped layer.
        /// </summary>
        public override void Dispose()
        {
            // Pending edits are dropped rather than flushed, and displayed graphics are
            // unsubscribed before their ids are removed from the native layer.
            m_pendingChanges.Clear();
            if (m_displayedGraphics.Graphics.Any())
            {
                foreach (Graphic g in m_displayedGraphics.Graphics)
                {
                    g.Changed -= GraphicChangedEventHandler;
                }
                CoreGraphicsLayer.RemoveGraphics(m_displayedGraphics.Ids.ToArray());
                m_displayedGraphics.Clear();
            }
            if (m_renderer != null)
            {
                m_renderer.Changed -= RendererChangedEventHandler;
            }
            m_renderer = null;
            // Let the base dispose.
            base.Dispose();
        }

        /// <summary>
        /// Adds the given graphics to the map.
        /// </summary>
        /// <param name="added">The graphics to add to the map; may be null.</param>
        public void AddGraphics(IEnumerable<Graphic> added)
        {
            CheckCallingThread();
            bool anyAdded = false;
            if (added != null)
            {
                foreach (Graphic g in added)
                {
                    // Overwrites any earlier pending flags, so adding after a removal in the same
                    // batch leaves only Added.
                    m_pendingChanges[g] = CoreGraphicChangeType.Added;
                    anyAdded = true;
                }
            }
            // Registers the flush only if at least one graphic came in; an empty or null sequence
            // queues nothing.
            if (anyAdded && View != null)
            {
                View.RegisterBatchAction(UpdatePendingGraphics);
            }
        }

        /// <summary>
        /// Removes the given graphics from the map.
        /// </summary>
        /// <param name="removed">The graphics to remove from the map; may be null.</param>
        public void RemoveGraphics(IEnumerable<Graphic> removed)
        {
            CheckCallingThread();
            bool anyRemoved = false;
            if (removed != null)
            {
                foreach (Graphic g in removed)
                {
                    // Overwrites any earlier pending flags, so the last of Add or Remove within a
                    // batch wins.
                    m_pendingChanges[g] = CoreGraphicChangeType.Removed;
                    anyRemoved = true;
                }
            }
            if (anyRemoved && View != null)
            {
                View.RegisterBatchAction(UpdatePendingGraphics);
            }
        }

        /// <summary>
        /// A dictionary containing all information about graphics that have been changed since the last
        /// time the map was asked to refresh.
        /// </summary>
        private readonly Dictionary<Graphic, CoreGraphicChangeType> m_pendingChanges = new Dictionary<Graphic, CoreGraphicChangeType>();

        /// <summary>
        /// Handles the graphic changed event for the given graphic.
        /// This may be triggered after a map refresh has occurred, in which case we need to add the graphic to our
        /// pending update dictionary, and make sure a future refresh triggers the appropriate code.
        /// </summary>
        /// <param name="graphic">The graphic that has been changed.</param>
        /// <param name="newChangeType">Flag describing the change that has occurred.</param>
        private void GraphicChangedEventHandler(Graphic graphic, CoreGraphicChangeType newChangeType)
        {
            // May fire after a flush, so the graphic is re-queued and a new batch registered.
            CheckCallingThread();
            CoreGraphicChangeType updatedChangeType;
            // Check if this graphic already has at least one pending change type.
            if (m_pendingChanges.TryGetValue(graphic, out updatedChangeType))
            {
                // If so, then bitwise OR it with the new change.
                updatedChangeType |= newChangeType;
            }
            else
            {
                // Otherwise just save away the change.
                updatedChangeType = newChangeType;
            }
            // Save away the value, either replacing it, or it for the first time.
            m_pendingChanges[graphic] = updatedChangeType;

            if (View != null)
            {
                View.RegisterBatchAction(UpdatePendingGraphics);
            }
            // Only a change that is exactly Selection raises the event, and only when the layer
            // does not suppress it.
            if (newChangeType == CoreGraphicChangeType.Selection && GraphicsLayer != null && !GraphicsLayer.SuppressRaiseSelectionChanged)
            {
                GraphicsLayer.RaiseSelectionChanged();
            }
        }

        /// <summary>
        /// Handles the Renderer Changed event.
        /// </summary>
        private void RendererChangedEventHandler()
        {
            CheckCallingThread();
            // Re-render the current graphics with the new renderer.
            if (View != null)
            {
                View.RegisterBatchAction(UpdatePendingRenderer);
            }
        }

        /// <summary>
        /// Splits pending edits into removals, additions and changes; each out value stays null
        /// when its category is empty. Lists are sized to the whole pending count.
        /// </summary>
        private void AnalyzePendingGraphics(SpatialReference mapSR, out RemovalInfo removals, out AdditionInfo additions, out ChangeInfo changes)
        {
            removals = null;
            additions = null;
            changes = null;
            int nGraphics = m_pendingChanges.Count;
            foreach (var kvp in m_pendingChanges)
            {
                var g = kvp.Key;
                var change = kvp.Value;

                var graphicId = m_displayedGraphics.Lookup(g);

                // Removed takes priority over all other flags for that graphic in this batch.
                if (change.HasFlag(CoreGraphicChangeType.Removed))
                {
                    // Only care about removals if the graphic is displayed.
                    if (graphicId != -1)
                    {
                        if (removals == null)
                        {
                            removals = new RemovalInfo(nGraphics);
                        }
                        removals.StoreRemoval(g, graphicId);
                    }
                    // If a graphic isn't displayed, it cannot have been added, so we let the outer
                    // foreach continue to the next graphic.
                }
                else
                {
                    // If the graphic is not already displayed, add it to the map.
                    if (graphicId == -1)
                    {
                        bool needsReprojection = NeedsReproject(g, mapSR);
                        if (additions == null)
                        {
                            additions = new AdditionInfo(nGraphics);
                        }
                        additions.StoreAddition(g, needsReprojection);
                    }
                    // Otherwise, prepare for changes.
                    else
                    {
                        // If the added flag is set, then this graphic is new (has been Removed since the last refresh),
                        // so we need to treat all the properties as if they changed.
                        if (change.HasFlag(CoreGraphicChangeType.Added))
                        {
                            // A displayed graphic flagged Added was removed and re-added before
                            // the flush, so every property is resent.
                            change = CoreGraphicChangeType.AllProperties;
                        }
                        // Reprojection is only considered when the geometry itself changed.
                        bool needsReprojection = NeedsReproject(g, mapSR) && change.HasFlag(CoreGraphicChangeType.Geometry);
                        if (changes == null)
                        {
                            changes = new ChangeInfo(nGraphics);
                        }
                        changes.StoreChange(g, graphicId, change, needsReprojection);
                    }
                }
            }
        }

        private void RemoveGraphicsInternal(RemovalInfo removals)
        {
            if (removals.Removals == null)
            {
                // Nothing to remove.
                return;
            }
            foreach (var removal in removals.Removals)
            {
                // Unsubscribes and forgets each graphic before the native ids are removed.
                removal.Changed -= GraphicChangedEventHandler;
                m_displayedGraphics.Remove(removal);
            }
            if (removals.RemovalGraphicIds != null)
            {
                CoreGraphicsLayer.RemoveGraphics(removals.RemovalGraphicIds.ToArray());
            }
        }

        /// <summary>
        /// An explicit WrapAround off on a MapView wins; once all layers are initialized and
        /// wraparound is set up, the view decides; otherwise pannable map spatial references count
        /// as wrapping.
        /// </summary>
        private bool InWrapAroundMode(SpatialReference mapSpatialReference)
        {
            if (View != null)
            {
                if (View is MapView && !(View as MapView).WrapAround)
                {
                    return false;
                }
                if (View.InternalLayers != null)
                {
                    // Is it possible wraparound is not initialized?
                    if (View.InternalLayers.All(l => l.Status == LayerStatus.Initialized) &&
                        View.WrapAroundStatus != WrapAroundStatus.WraparoundUninitialized)
                    {
                        return View.IsWrapAroundActive;
                    }
                }
            }
            return mapSpatialReference != null && mapSpatialReference.IsPannable;
        }

        private void AddGraphicsInternal(AdditionInfo additions, SpatialReference mapSR)
        {
            var pendingGraphics = additions.Additions;
            if (pendingGraphics == null)
            {
                // Nothing to add.
                return;
            }
            bool needsReprojection = additions.AdditionReprojectionIndices != null;
            var options = GraphicArraysOptions.Geometries | GraphicArraysOptions.Attributes | GraphicArraysOptions.Symbols | GraphicArraysOptions.Properties;
            if (needsReprojection)
            {
                options |= GraphicArraysOptions.SpatialReferences;
            }
            // Scene views always request wraparound handling; map views only when reprojection
            // happens and wraparound is active.
            bool needsWrapAround = (View is SceneView || (needsReprojection && InWrapAroundMode(mapSR)));
            var ga = GraphicUtils.GraphicsToArrays(options, pendingGraphics, null, needsWrapAround, mapSR);
            if (needsReprojection)
            {
                ga.Geometries.Clone();
            }
            if (needsReprojection)
            {
                ReprojectGeoms(ga.Geometries, ga.SpatialReferences, mapSR.GetCoreSpatialReference(), additions.AdditionReprojectionIndices);
                ga.SpatialReferences = null;
            }

            int low, high;
            // New ids are assumed to be the contiguous range starting at low, assigned in the same
            // order as pendingGraphics.
            CoreGraphicsLayer.AddGraphics(ga.Geometries, ga.Symbols, ga.Attributes, ga.Properties, out low, out high);

            // Retrieve all new IDs and cache the corresponding graphic.
            int nextId = low;
            // Ids are given out in list order, so the n-th graphic gets low + n; for example, low
            // = 20 gives three graphics 20, 21 and 22.
            foreach (var graphic in pendingGraphics)
            {
                m_displayedGraphics.Add(graphic, nextId);
                ++nextId;

                // Register to be told when the graphic's properties change.
                graphic.Changed += GraphicChangedEventHandler;
            }
        }

        private CoreCoordinate3D GetMoveCoord3D(Graphic g)
        {
            return ((MapPoint)g.Geometry).GetCoreCoordinate3D();
        }

        private CoreCoordinate3D[] GetMoveCoords3D(List<Graphic> moves)
        {
            int N = moves.Count;
            CoreCoordinate3D[] moveCoords = new CoreCoordinate3D[N];
            for (int i = 0; i < N; ++i)
            {
                moveCoords[i] =  GetMoveCoord3D(moves[i]);
            }
            return moveCoords;
        }

        private CoreCoordinate2D GetMoveCoord(Graphic g)
        {
            return ((MapPoint)g.Geometry).GetCoreCoordinate2D();
        }

        private CoreCoordinate2D[] GetMoveCoords(List<Graphic> moves)
        {
            int N = moves.Count;
            CoreCoordinate2D[] moveCoords = new CoreCoordinate2D[N];
            for (int i = 0; i < N; ++i)
            {
                moveCoords[i] = GetMoveCoord(moves[i]);
            }
            return moveCoords;
        }

        private void MoveGraphicsInternal(ChangeInfo changes)
        {
            if (changes.Moves == null)
            {
                // Nothing to move.
                return;
            }
            var moveGraphicIds = changes.MoveGraphicIds.ToArray();
            // Scene views move graphics with 3D coordinates, so z is kept; map views use 2D.
            if (View is SceneView)
            {
                CoreCoordinate3D[] moveCoords3D = GetMoveCoords3D(changes.Moves);
                CoreGraphicsLayer.MoveGraphics3D(moveGraphicIds, moveCoords3D);
            }
            else
            {
                CoreCoordinate2D[] moveCoords = GetMoveCoords(changes.Moves);
                CoreGraphicsLayer.MoveGraphics(moveGraphicIds, moveCoords);
            }
        }

        private void ChangeGraphicsInternal(ChangeInfo changes, SpatialReference mapSR)
        {
            // Moves are sent first and are independent of the Changes list, which may be null even
            // when moves exist.
            MoveGraphicsInternal(changes);

            if (changes.Changes == null)
            {
                // Nothing to change.
                return;
            }

            // Only geometry changes are reprojected, even if some changed graphics are in another
            // spatial reference.
            bool needsReprojection = changes.ChangeReprojectionIndices != null &&
                changes.OverallChange.HasFlag(CoreGraphicChangeType.Geometry);
            // Only the array kinds named in OverallChange are built; per-graphic ChangeType tells
            // the native side which of them apply.
            var options = GraphicUtils.FromCoreGraphicChangeType_To_GraphicArrayOptions(changes.OverallChange);
            if (needsReprojection)
            {
                options |= GraphicArraysOptions.SpatialReferences;
            }
            bool needsWrapAround = (View is SceneView || (needsReprojection && InWrapAroundMode(mapSR)));
            var ga = GraphicUtils.GraphicsToArrays(options, changes.Changes, changes.ChangeType, null, needsWrapAround, mapSR);
            if (needsReprojection)
            {
                ReprojectGeoms(ga.Geometries, ga.SpatialReferences, mapSR.GetCoreSpatialReference(), changes.ChangeReprojectionIndices);
                ga.SpatialReferences = null;
            }
            CoreGraphicsLayer.UpdateGraphics(changes.ChangeGraphicIds.ToArray(), changes.ChangeType.ToArray(), ga.Geometries, ga.Symbols, ga.Attributes, ga.Properties);
        }

        /// <summary>
        /// Gathers all the pending graphics, analyzes them, and batches up appropriate removal, addition, and
        /// update calls to the raw CoreGraphicsLayer.
        /// </summary>
        private void UpdatePendingGraphics()
        {
            // Queued batch actions can still run after the view is torn down, so they do nothing
            // here.
            if (!IsViewValid)
            {
                // This can happen in WPF when the map is removed from the display tree, but not yet garbage collected.
                return;
            }
            SpatialReference mapSR = null;
            if (View != null)
            {
                mapSR = View.SpatialReference;
            }
            RemovalInfo removals;
            AdditionInfo additions;
            ChangeInfo changes;
            AnalyzePendingGraphics(mapSR, out removals, out additions, out changes);
            // Pending edits are cleared before they are applied, so changes raised while applying
            // are queued for the next batch.
            m_pendingChanges.Clear();

            // Do the removals first, then the additions, so that graphics which are removed and re-added
            // get their change subscriptions and IDs set up again before any changes are applied.
            if (removals != null)
            {
                RemoveGraphicsInternal(removals);
            }
            if (additions != null)
            {
                AddGraphicsInternal(additions, mapSR);
            }
            // Handle changed graphics after addition, because the added graphics may have just been changed and not added.
            if (changes != null)
            {
                ChangeGraphicsInternal(changes, mapSR);
            }
        }

        private void UpdatePendingRenderer()
        {
            if (!IsViewValid)
            {
                // This can happen in WPF when the map is removed from the display tree, but not yet garbage collected.
                return;
            }
            ICoreRenderer coreRenderer = null;
            if (m_renderer != null)
            {
                coreRenderer = m_renderer.GetCoreRenderer();
            }
            // A null renderer clears the native renderer.
            CoreGraphicsLayer.Renderer = coreRenderer;
        }

        /// <summary>
        /// The renderer to use when rendering graphics in this layer.
        /// </summary>
        private Renderer m_renderer;
    }
}
