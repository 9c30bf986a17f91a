using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Drawing;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Base class for a scene symbol that can be used to visualize a graphic with a point geometry.
    /// </summary>
    /// <remarks>
    /// Derived types include simple symbols (rectangles, spheres, etc.) as well as 3D models. To instantiate 3D symbols or 3D symbols from SVG files, use the derived type <see cref="ModelSceneSymbol" />.
    /// </remarks>
    /// <since>200.0</since>
    public abstract class MarkerSceneSymbol : SceneSymbol
    {
        /// <summary>
        /// Kept typed so the accessors below avoid a cast on every call.
        /// </summary>
        private readonly CoreMarkerSceneSymbol _coreReference;

        internal MarkerSceneSymbol(CoreMarkerSceneSymbol symbol) : base(symbol)
        {
            _coreReference = symbol;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreSymbol")]
        internal static new MarkerSceneSymbol? CreateFromCore(CoreMarkerSceneSymbol? coreSymbol)
        {
            // The switch runs only when no managed owner exists yet; it picks the concrete wrapper
            // for the native type.
            return coreSymbol?.CreateInstanceOwner<MarkerSceneSymbol>(symbol =>
            {
                switch (symbol.ObjectType)
                {
                    case CoreSymbolType.SimpleMarkerSceneSymbol:
                        return SimpleMarkerSceneSymbol.CreateFromCore((CoreSimpleMarkerSceneSymbol)symbol);
                    case CoreSymbolType.ModelSceneSymbol:
                        return ModelSceneSymbol.CreateFromCore((CoreModelSceneSymbol)symbol);
                    default:
                        // Any other native marker type fails loudly rather than producing a wrong
                        // wrapper.
                        throw new NotSupportedException($"{symbol.ObjectType} is not a supported marker scene symbol");
                }
            });
        }

        /// <summary>
        /// The point along or within the graphic that sits at the origin of the geometry.
        /// </summary>
        /// <since>200.0</since>
        public SceneSymbolAnchorPosition AnchorPosition
        {
            get => (SceneSymbolAnchorPosition)_coreReference.AnchorPosition;
            set
            {
                _coreReference.AnchorPosition = (CoreSceneSymbolAnchorPosition)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The main color of the rendered symbol. If you change this color, certain materials from the symbol's associated stream resource might be overridden. (This is an experimental feature.)
        /// </summary>
        /// <since>200.0</since>
        public Color Color
        {
            get => GraphicUtils.FromCoreToColor(_coreReference.Color);
            set
            {
                _coreReference.Color = GraphicUtils.FromColorToCore(value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The size of the symbol in the z dimension, in meters.
        /// </summary>
        /// <since>200.0</since>
        public double Depth
        {
            get => _coreReference.Depth;
            set
            {
                _coreReference.Depth = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Rotation around the symbol's z axis in degrees.
        /// </summary>
        /// <since>200.0</since>
        public double Heading
        {
            get => _coreReference.Heading;
            set
            {
                // Heading, pitch and roll are stored natively as float, so values read back may
                // differ slightly from those set.
                _coreReference.Heading = (float)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The size of the symbol on its y axis, in meters.
        /// </summary>
        /// <since>200.0</since>
        public double Height
        {
            get => _coreReference.Height;
            set
            {
                _coreReference.Height = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Rotation around the symbol's x axis in degrees.
        /// </summary>
        /// <since>200.0</since>
        public double Pitch
        {
            get => _coreReference.Pitch;
            set
            {
                _coreReference.Pitch = (float)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Rotation around the symbol's y axis in degrees.
        /// </summary>
        /// <since>200.0</since>
        public double Roll
        {
            get => _coreReference.Roll;
            set
            {
                _coreReference.Roll = (float)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The size of the symbol on its x axis, in meters.
        /// </summary>
        /// <since>200.0</since>
        public double Width
        {
            get => _coreReference.Width;
            set
            {
                _coreReference.Width = value;
                OnPropertyChanged();
            }
        }
    }
}
