/*
 * Wraps a native map-image sublayer: each settable property writes the new value to the native
 * object and then raises a change notification, while its getter reads the base class's member of
 * the same name. The source, label definitions and feature table are built from the native
 * sublayer on first use and kept in fields guarded by _thisLock, and the table is only produced
 * once the sublayer is loaded. Child sublayers are wrapped through CreateSublayers with the same
 * synchronization context.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    public sealed class ArcGISMapImageSublayer : ArcGISSublayer
    {
        private readonly CoreArcGISMapImageSublayer _coreReference;
        /// <summary>
        /// Never null after construction; given to child sublayer collections and the table
        /// wrapper.
        /// </summary>
        private SynchronizationContext _context;
        private SublayerSource? _lazySource;
        private bool _lazySourceInitialized;
        private LabelDefinitionList? _lazyLabelDefinitions;
        private ServiceFeatureTable? _lazyTable;
        /// <summary>
        /// Lets a null table result be kept once it has been produced.
        /// </summary>
        private bool _lazyTableInitialized;

        [return: NotNullIfNotNull("coreSublayer")]
        internal static ArcGISMapImageSublayer? CreateFromCore(CoreArcGISMapImageSublayer? coreSublayer, SynchronizationContext? context = null)
        {
            // Null in gives null out; otherwise the lambda tells CreateInstanceOwner how to build
            // the wrapper.
            return coreSublayer?.CreateInstanceOwner(c => new ArcGISMapImageSublayer((CoreArcGISMapImageSublayer)c, context));
        }

        private ArcGISMapImageSublayer(CoreArcGISMapImageSublayer coreSublayer, SynchronizationContext? context = null)
            : base (coreSublayer, context)
        {
            // Same fallback order as the base receives: explicit context, then the current one,
            // then EventHelper.NoSyncContext.
            _context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext;
            _coreReference = coreSublayer;
        }

        /// <summary>
        /// Makes a fresh native sublayer for the given id and picks up the calling thread's
        /// synchronization context.
        /// </summary>
        public ArcGISMapImageSublayer(long id)
            : this(new CoreArcGISMapImageSublayer(id), null)
        {
        }

        public bool DefaultVisibility => _coreReference.DefaultVisibility;

        #region Set properties
        /// <summary>
        /// Hides the base property to add a setter; the getter still reads base.MaxScale, while the
        /// setter writes the native object directly.
        /// </summary>
        public new double MaxScale
        {
            get => base.MaxScale;
            set
            {
                _coreReference.MaxScale = value;
                OnPropertyChanged();
            }
        }

        public new double MinScale
        {
            get => base.MinScale;
            set
            {
                _coreReference.MinScale = value;
                OnPropertyChanged();
            }
        }

        public new string Name
        {
            get => base.Name;
            set
            {
                _coreReference.Name = value;
                OnPropertyChanged();
            }
        }

        public new string DefinitionExpression
        {
            get => base.DefinitionExpression;
            set
            {
                _coreReference.DefinitionExpression = value;
                OnPropertyChanged();
            }
        }

        public new double Opacity
        {
            get => base.Opacity;
            set
            {
                // The native opacity is a float, so precision beyond single precision is lost.
                _coreReference.Opacity = (float)value;
                OnPropertyChanged();
            }
        }

        public new Renderer? Renderer
        {
            get => base.Renderer;
            set
            {
                // SetRenderer is given a callback that stores the native renderer; a null renderer
                // clears it on the native sublayer.
                SetRenderer(value, r =>
                {
                    _coreReference.Renderer = r?.CoreRenderer;
                });
            }
        }

        public new bool ScaleSymbols
        {
            get => base.ScaleSymbols;
            set
            {
                _coreReference.ScaleSymbols = value;
                OnPropertyChanged();
            }
        }

        public new bool LabelsEnabled
        {
            get => base.LabelsEnabled;
            set
            {
                _coreReference.LabelsEnabled = value;
                OnPropertyChanged();
            }
        }
        #endregion

        /// <summary>
        /// A null native source gives whatever SublayerSource.CreateFromCore returns for null, and
        /// that result is kept.
        /// </summary>
        public SublayerSource? Source => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreReference, c => SublayerSource.CreateFromCore(c.Source));

        internal override SublayerCollection CreateSublayers() => new SublayerCollection(_coreReference.Sublayers, _context);

        /// <summary>
        /// Built once around the native label definition list and then returned on every read.
        /// </summary>
        public IList<LabelDefinition> LabelDefinitions => RuntimeLazy.GetNonNull(ref _lazyLabelDefinitions, _thisLock, _coreReference, c => new LabelDefinitionList(c.LabelDefinitions));

        /// <summary>
        /// Before load the result is null and nothing is kept, so the first read after loading
        /// builds and keeps the table wrapper.
        /// </summary>
        public ServiceFeatureTable? Table => LoadStatus == LoadStatus.Loaded ? RuntimeLazy.Get(ref _lazyTable, ref _lazyTableInitialized, _thisLock, _coreReference, c => FeatureTable.CreateFromCore(c.Table, _context) as ServiceFeatureTable) : null;
    }
}
