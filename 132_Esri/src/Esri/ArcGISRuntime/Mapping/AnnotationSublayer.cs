using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// An annotation sublayer that holds a <see cref="Esri.ArcGISRuntime.Data.ArcGISFeatureTable" /> that can be dynamically drawn.
    /// </summary>
    public sealed class AnnotationSublayer : ICoreInstanceOwner, ILayerContent, INotifyPropertyChanged, ICoreCallback_LayerContent_SubLayerContentChanged
    {
        private SynchronizationContext? _context;
        /// <summary>
        /// This is built on first read of SublayerContents. It is reset to null when the core
        /// reports a sublayer change, and the next read builds a new collection.
        /// </summary>
        private SublayerContentCollection? _lazySublayerContents;
        internal CoreAnnotationSublayer CoreAnnotationSublayer { get; }
        /// <summary>
        /// The lock guards the cached collection, which is shared between the lazy getter and the
        /// change callback.
        /// </summary>
        private readonly object _thisLock = new object();

        private AnnotationSublayer(CoreAnnotationSublayer coreAnnotationSublayer, System.Threading.SynchronizationContext? context = null)
        {
            // The context is fixed at construction. An explicit context wins, then the
            // constructing thread's current context, and otherwise NoSyncContext. The thread that
            // later raises the callback does not change it.
            _context = context ?? SynchronizationContext.Current ?? Esri.ArcGISRuntime.Internal.EventHelper.NoSyncContext;
            CoreAnnotationSublayer = coreAnnotationSublayer;
            // The wrapper is bound to its core object before it registers for sublayer-change
            // callbacks, so a callback is never delivered to an unbound wrapper.
            CoreAnnotationSublayer.SetInstanceOwner(this);
            CoreAnnotationSublayer.SetSubLayerContentChangedCallback(this);
        }

        /// <summary>
        /// A null core sublayer gives null. Otherwise the wrapper comes from CreateInstanceOwner
        /// with the given context, which may also be null.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreAnnotationSublayer))]
        internal static AnnotationSublayer? CreateFromCore(CoreAnnotationSublayer? coreAnnotationSublayer, SynchronizationContext? context = null) => coreAnnotationSublayer?.CreateInstanceOwner(c => new AnnotationSublayer((CoreAnnotationSublayer)c, context));

        /// <summary>
        /// Gets the SQL query string applied to filter the displayed features for this sublayer.
        /// </summary>
        public string DefinitionExpression => CoreAnnotationSublayer.DefinitionExpression;

        /// <summary>
        /// Gets the maximum display view scale denominator for the sublayer. The sublayer will be hidden if the map zooms out beyond the maximum scale (zooms in too much).
        /// </summary>
        /// <remarks>
        ///  When the maximum scale is set to 0 the sublayer will always be visible no matter how far the map zooms out.
        /// </remarks>
        public double MaxScale => CoreAnnotationSublayer.MaxScale;

        /// <summary>
        /// Gets the minimum display view scale denominator for the sublayer. The sublayer will be hidden if the map zooms in beyond the minimum scale (zooms out too much).
        /// </summary>
        /// <remarks>
        ///  When the minimum scale is set to 0 the sublayer will always be visible no matter how far the map zooms in.
        /// </remarks>
        public double MinScale => CoreAnnotationSublayer.MinScale;

        /// <summary>
        /// Gets the opacity value for the sublayer.
        /// </summary>
        public double Opacity => CoreAnnotationSublayer.Opacity;

        /// <summary>
        /// Whether the height of labels for this sublayer increases when zooming in the map.
        /// </summary>
        public bool ScaleSymbols => CoreAnnotationSublayer.ScaleSymbols;

        /// <summary>
        /// Gets the id of this annotation sublayer.
        /// </summary>
        /// <remarks>
        ///  This is the sublayer id corresponding to the sublayer within the source annotation features service.
        /// </remarks>
        public long SublayerId => CoreAnnotationSublayer.SublayerId;

        /// <summary>
        /// Gets a value indicating whether the layer's visibility can be changed, taking the service status and layer configuration into account.
        /// </summary>
        public bool CanChangeVisibility => CoreAnnotationSublayer.CanChangeVisibility;

        /// <summary>
        /// Gets or sets a value indicating whether the layer content is visible.
        /// </summary>
        public bool IsVisible 
        { 
            get => CoreAnnotationSublayer.IsVisible;
            set
            {
                CoreAnnotationSublayer.IsVisible = value;
                // This is raised on every set, even when the value is unchanged, and only after
                // the core value is updated.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the name of the layer content.
        /// </summary>
        public string Name => CoreAnnotationSublayer.Name;

        /// <summary>
        /// Gets or sets a value indicating whether the annotation is included in the map legend.
        /// </summary>
        /// <remarks>
        /// When true, the legend will list the title and the annotation's label symbology.
        /// </remarks>
        public bool ShowInLegend
        {
            get => CoreAnnotationSublayer.ShowInLegend;
            set
            {
                CoreAnnotationSublayer.ShowInLegend = value;
                // Like IsVisible, this notifies directly on the calling thread rather than through
                // the stored context.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the sub-layer contents of the layer content. 
        /// </summary>
        /// <remarks>
        /// For most types of <see cref="ILayerContent"/> this collection is read-only and empty, except for <see cref="GroupLayer"/>.
        /// For a <see cref="Mapping.GroupLayer"/>, the layer content returns the sub-layers it contains.
        /// </remarks>
        public IReadOnlyList<ILayerContent> SublayerContents => RuntimeLazy.GetNonNull(ref _lazySublayerContents, _thisLock, CoreAnnotationSublayer, c => new SublayerContentCollection(c.SubLayerContents));

        /// <summary>
        /// Gets legend information for the layer content.
        /// </summary>
        /// <returns>Returns the <see cref="LegendInfo"/> collection if successful</returns>
        public Task<IReadOnlyList<LegendInfo>> GetLegendInfosAsync() => CoreAnnotationSublayer.FetchLegendInfosAsync().AsTask<IReadOnlyList<LegendInfo>>();

        /// <summary>
        /// Gets whether the layer content is visible at a specific scale.
        /// </summary>
        public bool IsVisibleAtScale(double scale) => CoreAnnotationSublayer.IsVisibleAtScale(scale);

        #region INotifyPropertyChanged
        /// <summary>
        /// Occurs when a property value changes either directly or as part of pre-fetching.
        /// </summary>
        event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler? _propertyChanged;
        /// <summary>
        /// This path posts the event through the captured context. The core callback uses it
        /// instead of raising the event on its own thread.
        /// </summary>
        private void OnPropertyChangedSyncContext(string propertyName) => Esri.ArcGISRuntime.Internal.EventHelper.InvokeSyncContext(_propertyChanged, _context, this, propertyName);

        /// <summary>
        /// Property setters raise the event directly on the caller's thread. CallerMemberName
        /// supplies the property name, for example "IsVisible".
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string? propertyName = null) => _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        #endregion

        #region ICoreAnnotationSublayerCallback
        void ICoreCallback_LayerContent_SubLayerContentChanged.SubLayerContentChanged()
        {
            // The cache is cleared under the same lock the getter uses, so a read that is in
            // progress cannot put the old collection back after the clear.
            lock (_thisLock)
            {
                _lazySublayerContents = null;
            }

            // This is raised outside the lock and after the clear, so a handler that reads
            // SublayerContents gets a freshly built collection.
            OnPropertyChangedSyncContext("SublayerContents");
        }
        #endregion
    }
}
