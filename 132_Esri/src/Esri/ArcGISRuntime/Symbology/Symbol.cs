using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Represents a 2D or 3D symbol as used by the <see cref="Esri.ArcGISRuntime.Mapping.Renderer"/>.
    /// </summary>
    public abstract class Symbol : INotifyPropertyChanged, ICoreInstanceOwner
    {
        /// <summary>
        /// The native symbol this wrapper forwards to. It is set once here and never replaced.
        /// </summary>
        internal CoreSymbol CoreSymbol { get; }

        /// <summary>
        /// <see cref="Symbol"/> base constructor.
        /// </summary>
        private protected Symbol(CoreSymbol coreSymbol)
        {
            // Sets the core reference.
            CoreSymbol = coreSymbol;
            // Makes this wrapper the instance owner of the core symbol. CreateFromCore resolves
            // wrappers through CreateInstanceOwner on the core object, so every subclass
            // constructor must pass through here.
            CoreSymbol.SetInstanceOwner(this);
        }

        /// <summary>
        /// A null core symbol yields null. A non-null one yields a wrapper chosen by its
        /// ObjectType.
        /// </summary>
        [return: NotNullIfNotNull("symbol")]
        internal static Symbol? CreateFromCore(CoreSymbol? symbol)
        {
            return symbol?.CreateInstanceOwner<Symbol>(coreSymbol =>
          {
              // Each case casts to the matching core type, so the tag and the cast must stay in
              // step. Any type not listed becomes an UnknownSymbol rather than throwing.
              return coreSymbol.ObjectType switch
              {
                  CoreSymbolType.SimpleMarkerSymbol => SimpleMarkerSymbol.CreateFromCore((CoreSimpleMarkerSymbol)coreSymbol),
                  CoreSymbolType.SimpleLineSymbol => SimpleLineSymbol.CreateFromCore((CoreSimpleLineSymbol)coreSymbol),
                  CoreSymbolType.SimpleFillSymbol => SimpleFillSymbol.CreateFromCore((CoreSimpleFillSymbol)coreSymbol),
                  CoreSymbolType.TextSymbol => TextSymbol.CreateFromCore((CoreTextSymbol)coreSymbol),
                  CoreSymbolType.PictureMarkerSymbol => PictureMarkerSymbol.CreateFromCore((CorePictureMarkerSymbol)coreSymbol),
                  CoreSymbolType.PictureFillSymbol => PictureFillSymbol.CreateFromCore((CorePictureFillSymbol)coreSymbol),
                  CoreSymbolType.SimpleMarkerSceneSymbol => SimpleMarkerSceneSymbol.CreateFromCore((CoreSimpleMarkerSceneSymbol)coreSymbol),
                  CoreSymbolType.ModelSceneSymbol => ModelSceneSymbol.CreateFromCore((CoreModelSceneSymbol)coreSymbol),
                  CoreSymbolType.DistanceCompositeSceneSymbol => DistanceCompositeSceneSymbol.CreateFromCore((CoreDistanceCompositeSceneSymbol)coreSymbol),
                  CoreSymbolType.CompositeSymbol => CompositeSymbol.CreateFromCore((CoreCompositeSymbol)coreSymbol),
                  CoreSymbolType.MultilayerPointSymbol => MultilayerPointSymbol.CreateFromCore((CoreMultilayerPointSymbol)coreSymbol),
                  CoreSymbolType.MultilayerPolylineSymbol => MultilayerPolylineSymbol.CreateFromCore((CoreMultilayerPolylineSymbol)coreSymbol),
                  CoreSymbolType.MultilayerPolygonSymbol => MultilayerPolygonSymbol.CreateFromCore((CoreMultilayerPolygonSymbol)coreSymbol),
                  CoreSymbolType.MultilayerMeshSymbol => MultilayerMeshSymbol.CreateFromCore((CoreMultilayerMeshSymbol)coreSymbol),
                  _ => UnknownSymbol.CreateFromCore(coreSymbol),
              };
          });
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        internal void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // The event is raised after the core value has been written, so handlers read the new
            // value.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Creates a symbol from its JSON presentation.
        /// </summary>
        /// <param name="json">The JSON serialized Symbol.</param>
        /// <returns>A new <see cref="Symbol"/> from the JSON.</returns>
        /// <remarks>
        /// You can load any type of symbol from json.
        /// </remarks>
        public static Symbol FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json)
        {
            // The null-forgiving operator assumes FromJSON returns a core symbol, because
            // CreateFromCore returns null only for null input.
            return CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSymbol.FromJSON(json))!;
        }

        /// <summary>
        /// Serializes the current symbol to its JSON presentation.
        /// </summary>
        /// <returns>The JSON serialized symbol.</returns>
        /// <exception cref="NotSupportedException">
        /// Serialization is not supported for some 3D symbols whose symbol children are all unknown for the runtime, e.g a Composite symbol
        /// with unknown children. Binary model symbols do return a dummy JSON and don't throw any exceptions.
        /// </exception>
        public string ToJson()
        {
            // Any failure from core serialization, whatever its type, is reported as
            // NotSupportedException.
            try
            {
                return CoreSymbol.ToJSON();
            }
            catch
            {
                // The original exception is not kept as the inner exception, so its details are
                // lost here.
                throw new NotSupportedException(Resources.GetString(ResourceKeys.Symbol_JsonSerializationNotSupported));
            }
        }

        /// <summary>
        /// Clones the symbol.
        /// </summary>
        /// <remarks>
        /// Note: The clone operation is shallow, meaning that sub-elements (SymbolLayers) are just cloned by reference.
        /// </remarks>
        public Symbol Clone()
        {
            // Clone wraps a new core object, so the result is a separate wrapper from this one.
            return CreateFromCore(CoreSymbol.Clone())!;
        }

        /// <summary>
        /// Generates a swatch from the symbol at 96dpi.
        /// </summary>
        /// <param name="dpi">The resolution (dots-per-inch) of the output image.</param>
        /// <returns>A swatch from the symbol.</returns>
        /// <remarks>
        /// Note: this overload uses a transparent background, if you want to set your own use <see cref="CreateSwatchAsync(Color, double)"/>
        /// </remarks>
        public virtual Task<RuntimeImage> CreateSwatchAsync(double dpi = 96.0)
        {
            // DPI becomes a scale factor relative to 96. For example, 144 dpi gives 1.5 and 96 dpi
            // gives 1.0. The background is transparent.
            return CreateSwatchAsyncInternal(Color.Transparent, (float)(dpi / 96.0));
        }

        /// <summary>
        /// Generates a swatch from the symbol at 96dpi.
        /// </summary>
        /// <param name="backgroundColor">The background color for the symbol's swatch.</param>
        /// <param name="dpi">The dots-per-inch resolution of the output swatch image.</param>
        /// <returns>A swatch from the symbol.</returns>
        public Task<RuntimeImage> CreateSwatchAsync(Color backgroundColor, double dpi = 96.0)
        {
            // Same DPI-to-scale conversion as above, but with the caller's background color.
            return CreateSwatchAsyncInternal(backgroundColor, (float)(dpi / 96.0));
        }

        /// <summary>
        /// Generates a swatch image from a symbol with a background color, a geometry type and the pixel size of the swatch and resoultion dpi.
        /// </summary>
        /// <param name="widthPixels">The width of the symbol's swatch image.</param>
        /// <param name="heightPixels">The height of the symbol's swatch image.</param>
        /// <param name="dpi">The dots-per-inch resolution of the output swatch image.</param>
        /// <param name="backgroundColor">The background color for the symbol's swatch.</param>
        /// <param name="geometry">The desired geometry type to be used for the resulting swatch.</param>
        public Task<RuntimeImage> CreateSwatchAsync(int widthPixels, int heightPixels, float dpi, Color backgroundColor, Geometry.Geometry geometry)
        {
            return CreateSwatchAsyncInternal(widthPixels, heightPixels, dpi, backgroundColor, geometry);
        }

        /// <summary>
        /// Generates a swatch image from a symbol with a background color and the pixel size of the swatch and resoultion dpi.
        /// </summary>
        /// <param name="widthPixels">The width of the symbol's swatch image.</param>
        /// <param name="heightPixels">The height of the symbol's swatch image.</param>
        /// <param name="dpi">The dots-per-inch resolution of the output swatch image.</param>
        /// <param name="backgroundColor">The background color for the symbol's swatch.</param>
        public Task<RuntimeImage> CreateSwatchAsync(int widthPixels, int heightPixels, double dpi, Color backgroundColor)
        {
            return CreateSwatchAsyncInternal(widthPixels, heightPixels, (float)dpi, backgroundColor);
        }

        /// <summary>
        /// An internal method used to create a swatch image from a symbol with a background color.
        /// </summary>
        internal virtual async Task<RuntimeImage> CreateSwatchAsyncInternal(Color backgroundColor, float scaleFactor)
        {
            var nullableBackgroundColor = GraphicUtils.ToNullableCoreColor(backgroundColor);
            // The image resolution is rebuilt from the scale factor. For example, 1.5 gives 96 ×
            // 1.5 = 144 dpi, which matches the requested DPI.
            return RuntimeImage.CreateFromCore(await CoreSymbol.CreateSwatchAsync(nullableBackgroundColor, scaleFactor).AsTask(), 96f * scaleFactor);
        }

        /// <summary>
        /// An internal method used to create a swatch image from a symbol with a background color, a geometry type and the pixel size of the swatch and resoultion dpi.
        /// </summary>
        internal virtual async Task<RuntimeImage> CreateSwatchAsyncInternal(int widthPixels, int heightPixels, float dpi, Color backgroundColor, Geometry.Geometry geometry)
        {
            // DPI must be positive because it is the divisor of the scale below. Zero or negative
            // throws before any work is done.
            if (dpi <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(dpi));
            }
            // A geometry is required here. Its core geometry is used as the swatch shape.
            if (geometry == null)
            {
                throw new ArgumentNullException(nameof(geometry));
            }

            var nullableBackgroundColor = GraphicUtils.ToNullableCoreColor(backgroundColor);
            CoreGeometry coreGeometry = geometry.CoreGeometry;

            // A zero width or height falls back to 32 pixels. Negative values are not replaced and
            // pass through unchanged.
            if (widthPixels == 0)
            {
                widthPixels = 32;
            }

            if (heightPixels == 0)
            {
                heightPixels = 32;
            }

            // The core takes the size in device-independent units plus a scale. For example, 64 ×
            // 64 pixels at 192 dpi gives a scale of 2, so it asks for 32 × 32 units rendered at
            // 2x.
            float scale = dpi / 96f;
            return RuntimeImage.CreateFromCore(await CoreSymbol.CreateSwatchAsync(widthPixels / scale, heightPixels / scale, scale, nullableBackgroundColor, coreGeometry).AsTask(), dpi);
        }

        /// <summary>
        /// An internal method used to create a swatch image from a symbol with a background color and the pixel size of the swatch and resoultion dpi.
        /// </summary>
        internal virtual async Task<RuntimeImage> CreateSwatchAsyncInternal(int widthPixels, int heightPixels, float dpi, Color backgroundColor)
        {
            // Unlike the geometry overload, this one does not default a zero width or height to
            // 32. Zero sizes go to the core as they are.
            if (dpi <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(dpi));
            }

            var nullableBackgroundColor = GraphicUtils.ToNullableCoreColor(backgroundColor);
            float scale = dpi / 96f;
            return RuntimeImage.CreateFromCore(await CoreSymbol.CreateSwatchAsync(widthPixels / scale, heightPixels / scale, scale, nullableBackgroundColor).AsTask(), dpi);
        }
    }
}
