/*
 * Shared base for aggregation feature reductions, exposing popup, label, field, renderer and scale
 * settings of a core aggregation reduction. Derived types supply the core object through the
 * abstract CoreAggregationFeatureReduction property, and every member here reads or writes that
 * object. Object-valued settings are held in managed wrappers under _thisLock, while scalar
 * settings pass straight through. Every setter raises the base class's property-changed
 * notification after the core is updated.
 */
using System;

namespace Esri.ArcGISRuntime.Reduction {
    public abstract class AggregationFeatureReduction : Esri.ArcGISRuntime.Reduction.FeatureReduction, Esri.ArcGISRuntime.Mapping.Popups.IPopupSource {
        private Esri.ArcGISRuntime.Mapping.Popups.PopupDefinition? _lazyPopupDefinition;
        /// <summary>
        /// Paired with _lazyPopupDefinition because a null popup definition is a valid value. The
        /// renderer and list caches have no flag because they are fetched with GetNonNull.
        /// </summary>
        private bool _lazyPopupDefinitionInitialized;
        private Esri.ArcGISRuntime.Internal.AggregateFieldList _lazyAggregateFields;
        private Esri.ArcGISRuntime.Internal.LabelDefinitionList _lazyLabelDefinitions;
        private Esri.ArcGISRuntime.Symbology.Renderer _lazyRenderer;
        /// <summary>
        /// Guards the lazy caches and the setters that update a cache together with its core value.
        /// </summary>
        private readonly object _thisLock = new object();
        internal abstract RuntimeCoreNet.GeneratedWrappers.CoreAggregationFeatureReduction CoreAggregationFeatureReduction { get; }

        public bool IsPopupEnabled
        {
            get => CoreAggregationFeatureReduction.IsPopupEnabled;
            // The notification follows the core write, so handlers that read the property see the
            // new value.
            set { CoreAggregationFeatureReduction.IsPopupEnabled = value; OnPropertyChanged(); }
        }
        public Esri.ArcGISRuntime.Mapping.Popups.PopupDefinition? PopupDefinition
        {
            get => Esri.ArcGISRuntime.Internal.RuntimeLazy.Get<Esri.ArcGISRuntime.Mapping.Popups.PopupDefinition, RuntimeCoreNet.GeneratedWrappers.CoreAggregationFeatureReduction>(ref _lazyPopupDefinition, ref _lazyPopupDefinitionInitialized, _thisLock, CoreAggregationFeatureReduction, c => Esri.ArcGISRuntime.Mapping.Popups.PopupDefinition.CreateFromCore(c.PopupDefinition));
            // The lock covers only the core write and the cache update. OnPropertyChanged runs
            // after the lock is released, so handlers never execute while it is held.
            set { lock(_thisLock) { CoreAggregationFeatureReduction.PopupDefinition = value != null ? value.CorePopupDefinition : null; _lazyPopupDefinition = value; _lazyPopupDefinitionInitialized = true; } OnPropertyChanged(); }
        }
        /// <summary>
        /// No setter: these lists are created once from the core collections, and callers edit
        /// their contents rather than replacing them.
        /// </summary>
        public System.Collections.Generic.IList<Esri.ArcGISRuntime.Reduction.AggregateField> AggregateFields => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull<Esri.ArcGISRuntime.Internal.AggregateFieldList, RuntimeCoreNet.GeneratedWrappers.CoreAggregationFeatureReduction>(ref _lazyAggregateFields, _thisLock, CoreAggregationFeatureReduction, c => new Esri.ArcGISRuntime.Internal.AggregateFieldList(c.AggregateFields));
        public System.Collections.Generic.IList<Esri.ArcGISRuntime.Mapping.LabelDefinition> LabelDefinitions => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull<Esri.ArcGISRuntime.Internal.LabelDefinitionList, RuntimeCoreNet.GeneratedWrappers.CoreAggregationFeatureReduction>(ref _lazyLabelDefinitions, _thisLock, CoreAggregationFeatureReduction, c => new Esri.ArcGISRuntime.Internal.LabelDefinitionList(c.LabelDefinitions));
        
        public double MaxScale
        {
            get => CoreAggregationFeatureReduction.MaxScale;
            set { CoreAggregationFeatureReduction.MaxScale = value; OnPropertyChanged(); }
        }
        public Esri.ArcGISRuntime.Symbology.Renderer Renderer
        {
            get => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull<Esri.ArcGISRuntime.Symbology.Renderer, RuntimeCoreNet.GeneratedWrappers.CoreAggregationFeatureReduction>(ref _lazyRenderer, _thisLock, CoreAggregationFeatureReduction, c => Esri.ArcGISRuntime.Symbology.Renderer.CreateFromCore(c.Renderer));
            // If the renderer's CoreRenderer is null, ArgumentNullException is thrown before any
            // assignment, so the core, the cache and listeners are left untouched.
            set { lock(_thisLock) { CoreAggregationFeatureReduction.Renderer = value.CoreRenderer ?? throw new System.ArgumentNullException(nameof(value)); _lazyRenderer = value; } OnPropertyChanged(); }
        }
        public bool ShowLabels
        {
            get => CoreAggregationFeatureReduction.ShowLabels;
            set { CoreAggregationFeatureReduction.ShowLabels = value; OnPropertyChanged(); }
        }
    }
}
