#nullable enable

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Esri.ArcGISRuntime.Internal;

using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Renders raster with multiple bands by blending in a Shader Raster Function.
    /// </summary>
    /// <since>200.6</since>
    public sealed class BlendRenderer : HillshadeRenderer
    {
        /// <summary>
        /// The same core object goes to the base class, so the inherited hillshade members and the
        /// blend members read one native renderer.
        /// </summary>
        private BlendRenderer(CoreBlendRenderer coreRenderer) : base(coreRenderer)
        {
            _coreReference = coreRenderer;
        }

        /// <summary>
        /// A null core gives null. Any other value gets a new wrapper on every call, with nothing
        /// cached.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreRenderer))]
        internal static BlendRenderer? CreateFromCore(CoreBlendRenderer? coreRenderer)
        {
            if (coreRenderer == null)
            {
                return null;
            }

            return new BlendRenderer(coreRenderer);
        }

        /// <summary>
        /// Initializes a blend renderer using the provided values.
        /// </summary>
        /// <param name="elevationRaster">The elevation raster to inform the hillshade. This raster gets stored in the renderer's ElevationRaster property.</param>
        /// <param name="outputMinValues">The minimum values of the output. This enumeration gets stored in the renderer's OutputMinValues property.</param>
        /// <param name="outputMaxValues">The maximum values of the output. This enumeration gets stored in the renderer's OutputMaxValues property.</param>
        /// <param name="sourceMinValues">The minimum values of the source image. This enumeration gets stored in the renderer's SourceMinValues property.</param>
        /// <param name="sourceMaxValues">The maximum values of the source image. This enumeration gets stored in the renderer's SourceMaxValues property.</param>
        /// <param name="noDataValues">The 'no data' values. This enumeration gets stored in the renderer's NoDataValues property.</param>
        /// <param name="gammas">The gamma values. This enumeration gets stored in the renderer's Gammas property.</param>
        /// <param name="colorRamp">The color ramp to apply to the hillshade. This ramp gets stored in the renderer's ColorRamp property.</param>
        /// <param name="altitude">The altitude of the illumination source. The values range from 0 to 90, with 0 degrees being the horizon and 90 degrees directly overhead.</param>
        /// <param name="azimuth">The compass direction of the illumination source. The values range from 0 to 360, with 0 degrees for north, 90 degrees for east, 180 degrees for south, and 270 degrees for west.</param>
        /// <param name="zfactor">The number of ground ground x- or y-units in one surface z-unit. This property modifies the z-values that the function uses to calculate slope and aspect. In general, if the z units are in feet and the x- and y- units are in meters, the z factor should the number of feet per meter, .3048.</param>
        /// <param name="slopeType">Corresponds to the algorithm to use to determine the slope of a pixel based on the angle of the cell in relation to its neighbors.</param>
        /// <param name="pixelSizeFactor">Multiplier for specifying the optimal distance at which the z factor is calculated.</param>
        /// <param name="pixelSizePower">The power or exponent of the multiplier for specifying the optimal distance at which the zfactor is calculated.</param>
        /// <param name="outputBitDepth">Bit depth of the output, either 8 or 32.</param>
        /// <since>200.6</since>
        public BlendRenderer(
            Raster? elevationRaster,
            IEnumerable<double> outputMinValues,
            IEnumerable<double> outputMaxValues,
            IEnumerable<double> sourceMinValues,
            IEnumerable<double> sourceMaxValues,
            IEnumerable<double> noDataValues,
            IEnumerable<double> gammas,
            ColorRamp? colorRamp,
            double altitude = 45.0,
            double azimuth = 315.0,
            double zfactor = 1.0,
            SlopeType slopeType = SlopeType.None,
            double pixelSizeFactor = 1.0,
            double pixelSizePower = 1.0,
            int outputBitDepth = 8)
            : this(new CoreBlendRenderer(
                elevationRaster?.CoreRaster,
                ToVector(outputMinValues),
                ToVector(outputMaxValues),
                ToVector(sourceMinValues),
                ToVector(sourceMaxValues),
                ToVector(noDataValues),
                ToVector(gammas),
                colorRamp?.CoreColorRamp,
                altitude,
                azimuth,
                zfactor,
                (CoreSlopeType)slopeType,
                pixelSizeFactor,
                pixelSizePower,
                outputBitDepth))
        {
            // Seeds the caches with the caller's objects, so the getters return the same instances
            // rather than new wrappers built from the core. The flag marks ElevationRaster as read
            // even when null was passed. Altitude, azimuth and outputBitDepth are not
            // range-checked here; they go straight to the core.
            _lazyElevationRaster = elevationRaster;
            _lazyElevationRasterInitialized = true;
            // ColorRamp is seeded without an initialized flag, unlike ElevationRaster.
            _lazyColorRamp = colorRamp;
        }

        /// <summary>
        /// Gets the elevation raster.
        /// </summary>
        /// <since>200.6</since>
        public Raster? ElevationRaster => RuntimeLazy.Get(
            ref _lazyElevationRaster,
            ref _lazyElevationRasterInitialized,
            _thisLock,
            _coreReference,
            static c => Raster.CreateFromCore(c.ElevationRaster)
        );

        /// <summary>
        /// Gets the gammas.
        /// </summary>
        /// <since>200.6</since>
        public IReadOnlyList<double> Gammas => RuntimeLazy.GetNonNull(
            ref _lazyGammas,
            _thisLock,
            _coreReference,
            static c => c.Gammas.AsReadOnlyList(v => v.GetValueAsFloat64())
        );

        /// <summary>
        /// Gets the output max values.
        /// </summary>
        /// <since>200.6</since>
        public IReadOnlyList<double> OutputMaxValues => RuntimeLazy.GetNonNull(
            ref _lazyOutputMaxValues,
            _thisLock,
            _coreReference,
            static c => c.OutputMaxValues.AsReadOnlyList(v => v.GetValueAsFloat64())
        );

        /// <summary>
        /// Gets the output min values.
        /// </summary>
        /// <since>200.6</since>
        public IReadOnlyList<double> OutputMinValues => RuntimeLazy.GetNonNull(
            ref _lazyOutputMinValues,
            _thisLock,
            _coreReference,
            static c => c.OutputMinValues.AsReadOnlyList(v => v.GetValueAsFloat64())
        );

        /// <summary>
        /// Gets the no data values.
        /// </summary>
        /// <since>200.6</since>
        public IReadOnlyList<double> NoDataValues => RuntimeLazy.GetNonNull(
            ref _lazyNoDataValues,
            _thisLock,
            _coreReference,
            static c => c.NoDataValues.AsReadOnlyList(v => v.GetValueAsFloat64())
        );

        /// <summary>
        /// Gets the source max values.
        /// </summary>
        /// <since>200.6</since>
        public IReadOnlyList<double> SourceMaxValues => RuntimeLazy.GetNonNull(
            ref _lazySourceMaxValues,
            _thisLock,
            _coreReference,
            static c => c.SourceMaxValues.AsReadOnlyList(v => v.GetValueAsFloat64())
        );

        /// <summary>
        /// Gets the source min values.
        /// </summary>
        /// <since>200.6</since>
        public IReadOnlyList<double> SourceMinValues => RuntimeLazy.GetNonNull(
            ref _lazySourceMinValues,
            _thisLock,
            _coreReference,
            static c => c.SourceMinValues.AsReadOnlyList(v => v.GetValueAsFloat64())
        );

        /// <summary>
        /// Gets the color ramp.
        /// </summary>
        /// <since>200.6</since>
        public ColorRamp? ColorRamp => RuntimeLazy.GetNonNull(
            ref _lazyColorRamp,
            _thisLock,
            _coreReference,
            static c => ColorRamp.CreateFromCore(c.ColorRamp)
        );

        #region Private implementation
        /// <summary>
        /// A typed core reference is kept so blend-specific properties read without casting.
        /// </summary>
        private readonly CoreBlendRenderer _coreReference;

        private Raster? _lazyElevationRaster;
        private bool _lazyElevationRasterInitialized;
        /// <summary>
        /// The list caches are never seeded. The constructor converts its sequences to core vectors
        /// and keeps no managed copy, so the lists are built from the core on first read.
        /// </summary>
        private IReadOnlyList<double>? _lazyGammas;
        private IReadOnlyList<double>? _lazyOutputMaxValues;
        private IReadOnlyList<double>? _lazyOutputMinValues;
        private IReadOnlyList<double>? _lazyNoDataValues;
        private IReadOnlyList<double>? _lazySourceMaxValues;
        private IReadOnlyList<double>? _lazySourceMinValues;
        private ColorRamp? _lazyColorRamp;

        /// <summary>
        /// Guards the lazy caches of this class.
        /// </summary>
        private readonly object _thisLock = new object();
        #endregion Private implementation
    }
}
