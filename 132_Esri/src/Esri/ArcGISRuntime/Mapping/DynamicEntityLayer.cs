using System;
using System.Collections.Generic;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.RealTime;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks.Offline;
using Esri.ArcGISRuntime;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A generated wrapper around the core type Esri::ArcGISRuntime::DynamicEntityLayer.
    /// </summary>
    public sealed class DynamicEntityLayer : Layer, IPopupSource
    {
        private DynamicEntityDataSource? _lazyDataSource;
        private LabelDefinitionList? _lazyLabelDefinitions;
        private Renderer? _lazyRenderer;
        /// <summary>
        /// Records whether the renderer has been fetched or set, so a null renderer stays cached
        /// and the core is not asked again on every read.
        /// </summary>
        private bool _lazyRendererInitialized;
        private LayerSceneProperties? _lazySceneProperties;
        private TrackDisplayProperties? _lazyTrackDisplayProperties;
        private PopupDefinition? _lazyPopupDefinition;
        /// <summary>
        /// Records whether the popup definition has been fetched or set, so a null definition is
        /// cached just like a non-null one.
        /// </summary>
        private bool _lazyPopupDefinitionInitialized;

        /// <summary>
        /// The owned interop instance.
        /// </summary>
        internal CoreDynamicEntityLayer CoreDynamicEntityLayer => (CoreDynamicEntityLayer)CoreLayer;

        internal DynamicEntityLayer(CoreDynamicEntityLayer coreDynamicEntityLayer) : base(coreDynamicEntityLayer)
        {
        }

        /// <summary>
        /// Passing a null core layer gives back null; otherwise the core object builds or reuses
        /// its one owning wrapper through CreateInstanceOwner.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreLayer))]
        internal static DynamicEntityLayer CreateFromCore(CoreDynamicEntityLayer coreLayer) => coreLayer?.CreateInstanceOwner(c => new DynamicEntityLayer((CoreDynamicEntityLayer)c));

        /// <summary>
        /// Gets the data source.
        /// </summary>
        public DynamicEntityDataSource DataSource => RuntimeLazy.GetNonNull(ref _lazyDataSource, _thisLock, CoreDynamicEntityLayer, c => DynamicEntityDataSource.CreateFromCore(c.DataSource));
        /// <summary>
        /// Gets the collection of label definitions for the DynamicEntityLayer.
        /// </summary>
        public IList<LabelDefinition> LabelDefinitions => RuntimeLazy.GetNonNull(ref _lazyLabelDefinitions, _thisLock, CoreDynamicEntityLayer, c => new LabelDefinitionList(c.LabelDefinitions, SynchronizationContext, false));
        /// <summary>
        /// Gets or sets whether labels are enabled.
        /// To enable and disable rendering of labels, set the boolean to true or false.
        /// </summary>
        public bool LabelsEnabled
        {
            get => CoreDynamicEntityLayer.LabelsEnabled;
            set
            {
                CoreDynamicEntityLayer.LabelsEnabled = value;
                OnPropertyChanged(nameof(LabelsEnabled));
            }
        }
        /// <summary>
        /// Gets or sets the renderer.
        /// </summary>
        public Renderer? Renderer
        {
            // The first read builds the wrapper from the core renderer and caches it, null
            // included, using the initialized flag.
            get => RuntimeLazy.Get(ref _lazyRenderer, ref _lazyRendererInitialized, _thisLock, CoreDynamicEntityLayer, c => Renderer.CreateFromCore(c.Renderer));
            set
            {
                // The core assignment, the cache and the initialized flag are all updated under
                // the same lock the lazy getter uses, so no reader can see a core renderer that
                // differs from the cached wrapper.
                lock (_thisLock)
                {
                    // Null is allowed and clears the renderer on the core layer.
                    CoreDynamicEntityLayer.Renderer = value?.CoreRenderer;
                    _lazyRenderer = value;
                    _lazyRendererInitialized = true;
                }
                // The change notification is raised outside the lock, so handlers that read the
                // property back do not run while it is held.
                OnPropertyChanged(nameof(Renderer));
            }
        }
        /// <summary>
        /// Gets or sets the scene properties.
        /// </summary>
        public LayerSceneProperties SceneProperties
        {
            // The value is never null: the first read wraps the core scene properties and caches
            // them.
            get => RuntimeLazy.GetNonNull(ref _lazySceneProperties, _thisLock, CoreDynamicEntityLayer, c => LayerSceneProperties.CreateFromCore(c.SceneProperties));
            set
            {
                lock (_thisLock)
                {
                    // Null is rejected before anything changes, so the core and the cache keep
                    // their earlier value when the argument is null.
                    CoreDynamicEntityLayer.SceneProperties = value?.CoreLayerSceneProperties ?? throw new ArgumentNullException(nameof(value));
                    _lazySceneProperties = value;
                }
                // Raised after the lock is released, as for Renderer.
                OnPropertyChanged(nameof(SceneProperties));
            }
        }

        /// <summary>
        /// Gets the track display properties.
        /// </summary>
        public TrackDisplayProperties TrackDisplayProperties => RuntimeLazy.GetNonNull(ref _lazyTrackDisplayProperties, _thisLock, CoreDynamicEntityLayer, c => TrackDisplayProperties.CreateFromCore(c.TrackDisplayProperties));
        /// <summary>
        /// If true, the layer can be consulted for pop-up content when configured as a popup source. Otherwise, the layer is never used to provide popup content.
        /// </summary>
        public bool IsPopupEnabled
        {
            get => CoreDynamicEntityLayer.IsPopupEnabled;
            set
            {
                CoreDynamicEntityLayer.IsPopupEnabled = value;
                OnPropertyChanged(nameof(IsPopupEnabled));
            }
        }

        /// <summary>
        /// Gets or sets the current popup definition object.
        /// </summary>
        public PopupDefinition? PopupDefinition
        {
            // The first read wraps the core definition and caches it, null included, so later
            // reads return that same instance.
            get => RuntimeLazy.Get(ref _lazyPopupDefinition, ref _lazyPopupDefinitionInitialized, _thisLock, CoreDynamicEntityLayer, c => PopupDefinition.CreateFromCore(c.PopupDefinition));
            set
            {
                // Kept under the same lock as the lazy getter, so the cached definition always
                // matches the one on the core layer.
                lock (_thisLock)
                {
                    // Null is allowed and removes the popup definition from the core layer.
                    CoreDynamicEntityLayer.PopupDefinition = value?.CorePopupDefinition;
                    _lazyPopupDefinition = value;
                    _lazyPopupDefinitionInitialized = true;
                }
                OnPropertyChanged(nameof(PopupDefinition));
            }
        }

        /// <summary>
        /// Clears the current selection and any dynamic entity observations that are previously selected.
        /// </summary>
        public void ClearSelection() => CoreDynamicEntityLayer.ClearSelection();

        /// <summary>
        /// Gets the selected dynamic entity observations.
        /// </summary>
        public IEnumerable<DynamicEntityObservation> GetSelectedDynamicEntityObservations()
        {
            using CoreArray a = CoreDynamicEntityLayer.GetSelectedDynamicEntityObservations();
            // The elements are mapped into wrappers before the using declaration disposes the core
            // array at method exit.
            return a.AsReadOnlyList(coreElement => DynamicEntityObservation.CreateFromCore(coreElement.GetValueAsDynamicEntityObservation()));
        }
        /// <summary>
        /// Select multiple dynamic entity observations.
        /// </summary>
        /// <param name="dynamicEntityObservations">The dynamic entity observations.</param>
        public void SelectDynamicEntityObservations(IEnumerable<DynamicEntityObservation> dynamicEntityObservations)
        {
            // Fails early, before any core vector is allocated.
            if (dynamicEntityObservations == null)
            {
                throw new ArgumentNullException(nameof(dynamicEntityObservations));
            }
            using CoreVector a = dynamicEntityObservations.AsCoreVector(CoreElementType.DynamicEntityObservation, (e, f) => e.SetValueFromDynamicEntityObservation(f.CoreDynamicEntityObservation));
            CoreDynamicEntityLayer.SelectDynamicEntityObservations(a);
        }
        /// <summary>
        /// Select a single dynamic entity observation.
        /// </summary>
        /// <param name="dynamicEntityObservation">The dynamic entity observation.</param>
        public void SelectDynamicEntityObservation(DynamicEntityObservation dynamicEntityObservation)
        {
            // A null argument throws before the core layer is touched.
            var b = dynamicEntityObservation?.CoreDynamicEntityObservation ?? throw new ArgumentNullException(nameof(dynamicEntityObservation));
            CoreDynamicEntityLayer.SelectDynamicEntityObservation(b);
        }
        /// <summary>
        /// Un-selects multiple dynamic entity observations.
        /// </summary>
        /// <param name="dynamicEntityObservations">The dynamic entity observations to un-select.</param>
        public void UnselectDynamicEntityObservations(IEnumerable<DynamicEntityObservation> dynamicEntityObservations)
        {
            if (dynamicEntityObservations == null)
            {
                throw new ArgumentNullException(nameof(dynamicEntityObservations));
            }
            using CoreVector a = dynamicEntityObservations.AsCoreVector(CoreElementType.DynamicEntityObservation, (e, f) => e.SetValueFromDynamicEntityObservation(f.CoreDynamicEntityObservation));
            CoreDynamicEntityLayer.UnselectDynamicEntityObservations(a);
        }
        /// <summary>
        /// Un-selects a single dynamic entity observation.
        /// </summary>
        /// <param name="dynamicEntityObservation">The dynamic entity observation to un-select.</param>
        public void UnselectDynamicEntityObservation(DynamicEntityObservation dynamicEntityObservation)
        {
            var b = dynamicEntityObservation?.CoreDynamicEntityObservation ?? throw new ArgumentNullException(nameof(dynamicEntityObservation));
            CoreDynamicEntityLayer.UnselectDynamicEntityObservation(b);
        }
        /// <summary>
        /// Gets the selected dynamic entities.
        /// </summary>
        public IEnumerable<DynamicEntity> GetSelectedDynamicEntities()
        {
            using CoreArray a = CoreDynamicEntityLayer.GetSelectedDynamicEntities();
            // Same pattern as the observation list: the core array lives only until this method
            // returns.
            return a.AsReadOnlyList(coreElement => DynamicEntity.CreateFromCore(coreElement.GetValueAsDynamicEntity()));
        }
        /// <summary>
        /// Select multiple dynamic entities.
        /// </summary>
        /// <param name="dynamicEntities">The dynamic entities.</param>
        public void SelectDynamicEntities(IEnumerable<DynamicEntity> dynamicEntities)
        {
            if (dynamicEntities == null)
            {
                throw new ArgumentNullException(nameof(dynamicEntities));
            }
            using CoreVector a = dynamicEntities.AsCoreVector(CoreElementType.DynamicEntity, (e, f) => e.SetValueFromDynamicEntity(f.CoreDynamicEntity));
            CoreDynamicEntityLayer.SelectDynamicEntities(a);
        }
        /// <summary>
        /// Select a single dynamic entity.
        /// </summary>
        /// <param name="dynamicEntity">The dynamic entity.</param>
        public void SelectDynamicEntity(DynamicEntity dynamicEntity)
        {
            // Selection works per entity, while the observation methods above select single
            // reports.
            var b = dynamicEntity?.CoreDynamicEntity ?? throw new ArgumentNullException(nameof(dynamicEntity));
            CoreDynamicEntityLayer.SelectDynamicEntity(b);
        }
        /// <summary>
        /// Un-selects multiple dynamic entities.
        /// </summary>
        /// <param name="dynamicEntities">The dynamic entities to un-select.</param>
        public void UnselectDynamicEntities(IEnumerable<DynamicEntity> dynamicEntities)
        {
            if (dynamicEntities == null)
            {
                throw new ArgumentNullException(nameof(dynamicEntities));
            }
            using CoreVector a = dynamicEntities.AsCoreVector(CoreElementType.DynamicEntity, (e, f) => e.SetValueFromDynamicEntity(f.CoreDynamicEntity));
            CoreDynamicEntityLayer.UnselectDynamicEntities(a);
        }
        /// <summary>
        /// Un-selects a single dynamic entity.
        /// </summary>
        /// <param name="dynamicEntity">The dynamic entity to un-select.</param>
        public void UnselectDynamicEntity(DynamicEntity dynamicEntity)
        {
            // A null entity throws ArgumentNullException before the core layer is called.
            var a = dynamicEntity?.CoreDynamicEntity ?? throw new ArgumentNullException(nameof(dynamicEntity));
            CoreDynamicEntityLayer.UnselectDynamicEntity(a);
        }
    }
}
