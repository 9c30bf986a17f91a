#nullable enable
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Base class for renderers that apply stretch statistics to raster data.
    /// </summary>
    /// <since>200.6</since>
    public abstract class BaseStretchRenderer : RasterRenderer
    {
        /// <summary>
        /// A typed core reference is kept so stretch-specific members need no cast from the base
        /// reference.
        /// </summary>
        internal BaseStretchRenderer(CoreBaseStretchRenderer coreRenderer) : base(coreRenderer)
        {
            _coreReference = coreRenderer;
        }

        /// <summary>
        /// Gets the gamma fine-tunings for stretched values.
        /// </summary>
        /// <since>200.6</since>
        public IReadOnlyList<double> Gammas => RuntimeLazy.Get(
            ref _lazyGammas,
            ref _lazyGammasInitialized,
            _thisLock,
            _coreReference,
            static c => c.Gammas?.AsReadOnlyList(v => v.GetValueAsFloat64())
        );

        /// <summary>
        /// Gets whether statistics are estimated for stretches.
        /// </summary>
        /// <since>200.6</since>
        public bool EstimateStatistics => _coreReference.EstimateStatistics;

        /// <summary>
        /// Gets the parameters defining how stretch statistics are applied.
        /// </summary>
        /// <since>200.6</since>
        public StretchParameters StretchParameters => RuntimeLazy.Get(
            ref _lazyStretchParameters,
            ref _lazyStretchParametersInitialized,
            _thisLock,
            _coreReference,
            static c => StretchParameters.CreateFromCore(c.StretchParameters)
        );

        #region Private
        /// <summary>
        /// EstimateStatistics reads this live each time. Gammas and StretchParameters are cached on
        /// first read.
        /// </summary>
        private readonly CoreBaseStretchRenderer _coreReference;

        private IReadOnlyList<double>? _lazyGammas;
        /// <summary>
        /// The flag tells "not yet read" apart from a cached null result.
        /// </summary>
        private bool _lazyGammasInitialized;
        private StretchParameters? _lazyStretchParameters;
        private bool _lazyStretchParametersInitialized;

        /// <summary>
        /// Guards the caches above. It is private protected, so derived renderers can use it.
        /// </summary>
        private protected readonly object _thisLock = new object();
        #endregion Private
    }
}
