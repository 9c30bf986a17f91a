/*
 * Wraps native symbol, renderer and symbol-layer objects from RuntimeCoreNet.GeneratedWrappers in
 * public .NET types for 3D and 2D markers, a single-symbol renderer, and solid fill and stroke
 * layers. Each wrapper keeps its native object, through its base class or, for SimpleRenderer, its
 * own field, and exposes a typed accessor that casts it back. Getters read the native object
 * directly, converting colors through GraphicUtils and enums by numeric cast, and setters write
 * back and raise OnPropertyChanged. Internal CreateFromCore methods turn a native object into a
 * wrapper, while public constructors and static factories build a native object first and then
 * wrap it. Child objects such as a marker's outline, a renderer's symbol and a stroke's geometric
 * effects are wrapped lazily through RuntimeLazy and cached in fields tied to _thisLock.
 */
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Labeling;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UtilityNetworks;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
#nullable enable
namespace Esri.ArcGISRuntime.Symbology
{
	public  sealed partial class SimpleMarkerSceneSymbol : global::Esri.ArcGISRuntime.Symbology.MarkerSceneSymbol
	{
		/// <summary>
		/// Casts the base class's native symbol on every read; the cast holds because the only
		/// constructor passes a CoreSimpleMarkerSceneSymbol to the base.
		/// </summary>
		internal RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol CoreSimpleMarkerSceneSymbol => (RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol)CoreSymbol;
		internal SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol symbol)
			: base(symbol)
		{
		}
		/// <summary>
		/// A null argument gives null, and NotNullIfNotNull tells the compiler that a non-null
		/// argument gives a non-null result. The wrapper is built by the lambda handed to
		/// CreateInstanceOwner, which casts through object to reach the concrete native type.
		/// </summary>
		[return: NotNullIfNotNull("symbol")]
		internal static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol? symbol)
		{
			return symbol?.CreateInstanceOwner<global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol>((c) => new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(((RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol)(object)c)));
		}
		/// <summary>
		/// Builds the native symbol with no arguments, so Style and the other values come from the
		/// native side.
		/// </summary>
		public SimpleMarkerSceneSymbol()
			: this(new RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol()) { }
		/// <summary>
		/// Enums cross to the native side by numeric value, so each public member must share its
		/// number with the native one; for example, a style whose value is 2 becomes native style
		/// 2. Height, width and depth pass through unchanged as doubles.
		/// </summary>
		public SimpleMarkerSceneSymbol(global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbolStyle style, global::System.Drawing.Color color, double height, double width, double depth, global::Esri.ArcGISRuntime.Symbology.SceneSymbolAnchorPosition anchorPosition)
			: this(new RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol(((RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbolStyle)(int)style), ((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), height, width, depth, ((RuntimeCoreNet.GeneratedWrappers.CoreSceneSymbolAnchorPosition)(int)anchorPosition))) { }
		public global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbolStyle Style
		{
			get
			{
				return (global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbolStyle)this.CoreSimpleMarkerSceneSymbol.Style;
			}

			// Writes the style and raises the notice on every assignment, even an unchanged one,
			// unlike SimpleMarkerSymbol.Style, which compares first.
			set
			{
				this.CoreSimpleMarkerSceneSymbol.Style = (RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbolStyle)value;
				this.OnPropertyChanged("Style");
			}

		}
		/// <summary>
		/// Each shape factory comes in a pair: this one omits the anchor and leaves it to the
		/// native overload, and the next passes it explicitly. The result goes through the public
		/// constructor, not CreateFromCore.
		/// </summary>
		public static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol CreateCone(global::System.Drawing.Color color, double diameter, double height)
		{
			return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol.Cone(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), diameter, height));
		}

		public static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol CreateCone(global::System.Drawing.Color color, double diameter, double height, global::Esri.ArcGISRuntime.Symbology.SceneSymbolAnchorPosition anchorPosition)
		{
			return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol.Cone(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), diameter, height, ((RuntimeCoreNet.GeneratedWrappers.CoreSceneSymbolAnchorPosition)(int)anchorPosition)));
		}

		/// <summary>
		/// Cube and sphere take a single dimension, while cone, cylinder, diamond and tetrahedron
		/// take two.
		/// </summary>
		public static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol CreateCube(global::System.Drawing.Color color, double size)
		{
			return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol.Cube(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), size));
		}

		public static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol CreateCube(global::System.Drawing.Color color, double size, global::Esri.ArcGISRuntime.Symbology.SceneSymbolAnchorPosition anchorPosition)
		{
			return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol.Cube(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), size, ((RuntimeCoreNet.GeneratedWrappers.CoreSceneSymbolAnchorPosition)(int)anchorPosition)));
		}

		public static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol CreateCylinder(global::System.Drawing.Color color, double diameter, double height)
		{
			return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol.Cylinder(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), diameter, height));
		}

		public static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol CreateCylinder(global::System.Drawing.Color color, double diameter, double height, global::Esri.ArcGISRuntime.Symbology.SceneSymbolAnchorPosition anchorPosition)
		{
			return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol.Cylinder(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), diameter, height, ((RuntimeCoreNet.GeneratedWrappers.CoreSceneSymbolAnchorPosition)(int)anchorPosition)));
		}

		public static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol CreateDiamond(global::System.Drawing.Color color, double size, double height)
		{
			return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol.Diamond(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), size, height));
		}

		public static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol CreateDiamond(global::System.Drawing.Color color, double size, double height, global::Esri.ArcGISRuntime.Symbology.SceneSymbolAnchorPosition anchorPosition)
		{
			return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol.Diamond(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), size, height, ((RuntimeCoreNet.GeneratedWrappers.CoreSceneSymbolAnchorPosition)(int)anchorPosition)));
		}

		public static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol CreateSphere(global::System.Drawing.Color color, double diameter)
		{
			return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol.Sphere(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), diameter));
		}

		public static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol CreateSphere(global::System.Drawing.Color color, double diameter, global::Esri.ArcGISRuntime.Symbology.SceneSymbolAnchorPosition anchorPosition)
		{
			return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol.Sphere(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), diameter, ((RuntimeCoreNet.GeneratedWrappers.CoreSceneSymbolAnchorPosition)(int)anchorPosition)));
		}

		public static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol CreateTetrahedron(global::System.Drawing.Color color, double size, double height)
		{
			return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol.Tetrahedron(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), size, height));
		}

		public static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol CreateTetrahedron(global::System.Drawing.Color color, double size, double height, global::Esri.ArcGISRuntime.Symbology.SceneSymbolAnchorPosition anchorPosition)
		{
			return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSceneSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSceneSymbol.Tetrahedron(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), size, height, ((RuntimeCoreNet.GeneratedWrappers.CoreSceneSymbolAnchorPosition)(int)anchorPosition)));
		}

	}

	public  partial class SimpleMarkerSymbol : global::Esri.ArcGISRuntime.Symbology.MarkerSymbol
	{
		/// <summary>
		/// Same cast pattern as the scene symbol; it holds because the only constructor takes a
		/// CoreSimpleMarkerSymbol.
		/// </summary>
		internal RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSymbol CoreSimpleMarkerSymbol => (RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSymbol)CoreSymbol;

		/// <summary>
		/// Passed to RuntimeLazy by the Outline getter and taken by the Outline setter, so the
		/// cached wrapper, its flag and the native outline are changed under one lock.
		/// </summary>
		private readonly object _thisLock = new object();
		private SimpleLineSymbol? _lazyOutline;
		/// <summary>
		/// Kept apart from the cached outline because null is a valid outline; the flag tells a
		/// cached null from an outline that has never been read.
		/// </summary>
		private bool _lazyOutlineInitialized;
		private SimpleMarkerSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSymbol coreSymbol)
			: base(coreSymbol)
		{
		}
		[return: NotNullIfNotNull("coreSymbol")]
		internal static global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSymbol? coreSymbol)
		{
			return coreSymbol?.CreateInstanceOwner<global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol>((c) => new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol(((RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSymbol)(object)c)));
		}
		/// <summary>
		/// Unlike the scene symbol, the parameterless form sets an explicit color and a size of 8
		/// on the native symbol instead of relying on its defaults.
		/// </summary>
		public SimpleMarkerSymbol()
			: this(new RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSymbol() { Color = new global::RuntimeCoreNet.GeneratedWrappers.CoreRGBColor(211, 211, 211, 255), Size = 8 }) { }
		/// <summary>
		/// Narrows size from double to float, as the Size setter does.
		/// </summary>
		public SimpleMarkerSymbol(global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbolStyle style, global::System.Drawing.Color color, double size)
			: this(new RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSymbol(((RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSymbolStyle)(int)style), ((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)), (float)size)) { }
		/// <summary>
		/// The native symbol does the conversion, and MultilayerPointSymbol.CreateFromCore wraps
		/// the result.
		/// </summary>
		public global::Esri.ArcGISRuntime.Symbology.MultilayerPointSymbol ToMultilayerSymbol()
		{
			return global::Esri.ArcGISRuntime.Symbology.MultilayerPointSymbol.CreateFromCore(this.CoreSimpleMarkerSymbol.ToMultilayerSymbol());
		}
		public global::Esri.ArcGISRuntime.Symbology.SimpleLineSymbol Outline
		{
			get
			{
				// RuntimeLazy receives the cache field, its flag and the lock, and the factory
				// wraps the native outline, which may be null; the flag and field let later reads
				// reuse the wrapper instead of building a new one.
				return RuntimeLazy.Get(ref _lazyOutline, ref _lazyOutlineInitialized, _thisLock, CoreSimpleMarkerSymbol, (c) => global::Esri.ArcGISRuntime.Symbology.SimpleLineSymbol.CreateFromCore(c.Outline));
			}

			set
			{
				// Compares native instance ids, not references, so assigning the outline already
				// held is a no-op and raises no change notice. A null value compares equal only
				// when the current outline is null, or when it has no native symbol.
				if (value?.CoreSymbol?.InstanceId != this.Outline?.CoreSymbol?.InstanceId)
				{
					// Writes the native outline, the cached wrapper and the flag under the lock
					// also passed to RuntimeLazy in the getter. Setting the flag stops a later
					// read from rebuilding the wrapper, so the getter returns the very object
					// assigned. Null clears the native outline and caches null.
					lock (_thisLock)
					{
						this.CoreSimpleMarkerSymbol.Outline = value?.CoreSimpleLineSymbol;
						_lazyOutline = value;
						_lazyOutlineInitialized = true;
					}
					// Raised after the lock is released, so handlers that read Outline run without
					// it held.
					this.OnPropertyChanged("Outline");
				}
			}

		}
		public global::System.Drawing.Color Color
		{
			get
			{
				return Esri.ArcGISRuntime.Internal.GraphicUtils.FromCoreToColor(this.CoreSimpleMarkerSymbol.Color);
			}

			// Performs no equality check, so every assignment writes the converted color and
			// raises the notice.
			set
			{
				this.CoreSimpleMarkerSymbol.Color = ((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(value));
				this.OnPropertyChanged("Color");
			}

		}
		public double Size
		{
			get
			{
				return this.CoreSimpleMarkerSymbol.Size;
			}

			set
			{
				// The native size is a float, so the comparison uses the widened value. For
				// example, after setting 8.1 the getter returns about 8.100000381; assigning 8.1
				// again compares unequal, writes again and raises the notice again.
				if (this.Size != value)
				{
					this.CoreSimpleMarkerSymbol.Size = (float)value;
					this.OnPropertyChanged("Size");
				}
			}

		}
		public global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbolStyle Style
		{
			get
			{
				return (global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbolStyle)this.CoreSimpleMarkerSymbol.Style;
			}

			set
			{
				// Skips both the native write and the notice when the style is unchanged.
				if (value != this.Style)
				{
					this.CoreSimpleMarkerSymbol.Style = (RuntimeCoreNet.GeneratedWrappers.CoreSimpleMarkerSymbolStyle)value;
					this.OnPropertyChanged("Style");
				}
			}

		}
	}

	[ContentProperty("Symbol")]
	public  partial class SimpleRenderer : global::Esri.ArcGISRuntime.Symbology.Renderer
	{
		/// <summary>
		/// Typed field, so the accessors below use the native renderer without casting from the
		/// base.
		/// </summary>
		private readonly RuntimeCoreNet.GeneratedWrappers.CoreSimpleRenderer _coreReference;
		internal RuntimeCoreNet.GeneratedWrappers.CoreSimpleRenderer CoreSimpleRenderer => _coreReference;
		/// <summary>
		/// Lets base Renderer code reach the same native object through the general type.
		/// </summary>
		internal override RuntimeCoreNet.GeneratedWrappers.CoreRenderer CoreRenderer => CoreSimpleRenderer;
		/// <summary>
		/// Cached symbol wrapper; null is a valid cached value, and the flag below marks whether it
		/// has been set or read.
		/// </summary>
		private Symbol? _lazySymbol;
		private bool _lazySymbolInitialized;
		private SimpleRenderer(RuntimeCoreNet.GeneratedWrappers.CoreSimpleRenderer coreRenderer)
			: base(coreRenderer)
		{
			_coreReference = coreRenderer;
		}
		[return: NotNullIfNotNull("coreRenderer")]
		internal static global::Esri.ArcGISRuntime.Symbology.SimpleRenderer? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSimpleRenderer? coreRenderer)
		{
			return coreRenderer?.CreateInstanceOwner<global::Esri.ArcGISRuntime.Symbology.SimpleRenderer>((c) => new global::Esri.ArcGISRuntime.Symbology.SimpleRenderer(((RuntimeCoreNet.GeneratedWrappers.CoreSimpleRenderer)(object)c)));
		}

		/// <summary>
		/// Hidden from editor completion; it wraps a native renderer built with no arguments.
		/// ContentProperty makes a XAML child element set Symbol.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SimpleRenderer() : this(new RuntimeCoreNet.GeneratedWrappers.CoreSimpleRenderer()) { }
		/// <summary>
		/// Seeds the symbol cache with the object passed in, so Symbol returns that same instance
		/// without reading the native side; a null symbol passes null natively and caches null.
		/// </summary>
		public SimpleRenderer(global::Esri.ArcGISRuntime.Symbology.Symbol symbol)
			: this(new RuntimeCoreNet.GeneratedWrappers.CoreSimpleRenderer(symbol?.CoreSymbol)) { _lazySymbol = symbol; _lazySymbolInitialized = true; }
		public string Description
		{
			get
			{
				return _coreReference.Description;
			}

			// Description and Label pass straight through and raise a notice on every assignment.
			set
			{
				_coreReference.Description = value;
				OnPropertyChanged("Description");
			}

		}
		public string Label
		{
			get
			{
				return _coreReference.Label;
			}

			set
			{
				_coreReference.Label = value;
				OnPropertyChanged("Label");
			}

		}
		public global::Esri.ArcGISRuntime.Symbology.Symbol Symbol
		{
			get
			{
				// Symbol.CreateFromCore chooses the wrapper type that matches the native symbol;
				// the result is cached through the field and flag above.
				return RuntimeLazy.Get(ref _lazySymbol, ref _lazySymbolInitialized, _thisLock, _coreReference, (c) => global::Esri.ArcGISRuntime.Symbology.Symbol.CreateFromCore(c.Symbol));
			}

			set
			{
				// Performs no equality check, so every assignment rewrites the native symbol and
				// cache and raises the notice; the native write and the cache update happen
				// together under the lock.
				lock (this._thisLock)
				{
					_coreReference.Symbol = value?.CoreSymbol;
					_lazySymbol = value;
					_lazySymbolInitialized = true;
				}
				this.OnPropertyChanged("Symbol");
			}

		}
	}

	public  sealed partial class SolidFillSymbolLayer : global::Esri.ArcGISRuntime.Symbology.FillSymbolLayer
	{
		/// <summary>
		/// Casts the base class's native layer; the cast holds because the only constructor takes a
		/// CoreSolidFillSymbolLayer.
		/// </summary>
		internal RuntimeCoreNet.GeneratedWrappers.CoreSolidFillSymbolLayer CoreSolidFillSymbolLayer => (RuntimeCoreNet.GeneratedWrappers.CoreSolidFillSymbolLayer)CoreSymbolLayer;
		private SolidFillSymbolLayer(RuntimeCoreNet.GeneratedWrappers.CoreSolidFillSymbolLayer coreSolidFillSymbolLayer)
			: base(coreSolidFillSymbolLayer)
		{
		}
		[return: NotNullIfNotNull("coreSolidFillSymbolLayer")]
		internal static global::Esri.ArcGISRuntime.Symbology.SolidFillSymbolLayer? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSolidFillSymbolLayer? coreSolidFillSymbolLayer)
		{
			// Builds a new wrapper on every call instead of going through CreateInstanceOwner, so
			// two calls with the same native layer give distinct objects.
			return coreSolidFillSymbolLayer is not null ? new global::Esri.ArcGISRuntime.Symbology.SolidFillSymbolLayer(coreSolidFillSymbolLayer) : null;
		}

		public SolidFillSymbolLayer()
			: this(new RuntimeCoreNet.GeneratedWrappers.CoreSolidFillSymbolLayer()) { }
		public SolidFillSymbolLayer(global::System.Drawing.Color color)
			: this(new RuntimeCoreNet.GeneratedWrappers.CoreSolidFillSymbolLayer(((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)))) { }
		public global::System.Drawing.Color Color
		{
			get
			{
				return Esri.ArcGISRuntime.Internal.GraphicUtils.FromCoreToColor(this.CoreSolidFillSymbolLayer.Color);
			}

			set
			{
				this.CoreSolidFillSymbolLayer.Color = ((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(value));
				this.OnPropertyChanged("Color");
			}

		}
	}

	public  sealed partial class SolidStrokeSymbolLayer : global::Esri.ArcGISRuntime.Symbology.StrokeSymbolLayer
	{
		/// <summary>
		/// Same cast pattern as the fill layer, backed by a constructor that takes only a
		/// CoreSolidStrokeSymbolLayer.
		/// </summary>
		internal RuntimeCoreNet.GeneratedWrappers.CoreSolidStrokeSymbolLayer CoreSolidStrokeSymbolLayer => (RuntimeCoreNet.GeneratedWrappers.CoreSolidStrokeSymbolLayer)CoreSymbolLayer;
		private SolidStrokeSymbolLayer(RuntimeCoreNet.GeneratedWrappers.CoreSolidStrokeSymbolLayer coreSolidStrokeSymbolLayer)
			: base(coreSolidStrokeSymbolLayer)
		{
		}
		[return: NotNullIfNotNull("coreSolidStrokeSymbolLayer")]
		internal static global::Esri.ArcGISRuntime.Symbology.SolidStrokeSymbolLayer? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSolidStrokeSymbolLayer? coreSolidStrokeSymbolLayer)
		{
			// Like the fill layer, creates a new wrapper each time; null gives null.
			return coreSolidStrokeSymbolLayer is not null ? new global::Esri.ArcGISRuntime.Symbology.SolidStrokeSymbolLayer(coreSolidStrokeSymbolLayer) : null;
		}

		public SolidStrokeSymbolLayer()
			: this(new RuntimeCoreNet.GeneratedWrappers.CoreSolidStrokeSymbolLayer()) { }
		/// <summary>
		/// Width goes to the native layer as a double, with none of the float narrowing applied to
		/// SimpleMarkerSymbol sizes.
		/// </summary>
		public SolidStrokeSymbolLayer(double width, global::System.Drawing.Color color)
			: this(new RuntimeCoreNet.GeneratedWrappers.CoreSolidStrokeSymbolLayer(width, ((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color)))) { }
		/// <summary>
		/// ToCoreVector is static because it runs inside the constructor initializer, before the
		/// instance exists. The 3D line style crosses by numeric enum cast.
		/// </summary>
		public SolidStrokeSymbolLayer(double width, global::System.Drawing.Color color, global::System.Collections.Generic.IList<global::Esri.ArcGISRuntime.Symbology.GeometricEffect> geometricEffects, global::Esri.ArcGISRuntime.Symbology.StrokeSymbolLayerLineStyle3D lineStyle3D)
			: this(new RuntimeCoreNet.GeneratedWrappers.CoreSolidStrokeSymbolLayer(width, Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(color),
				ToCoreVector(geometricEffects), (RuntimeCoreNet.GeneratedWrappers.CoreStrokeSymbolLayerLineStyle3D)lineStyle3D)) { }
		private static RuntimeCoreNet.GeneratedWrappers.CoreVector ToCoreVector(global::System.Collections.Generic.IList<global::Esri.ArcGISRuntime.Symbology.GeometricEffect>? geometricEffects)
		{
			// The vector is typed for geometric effects; a null list leaves it empty.
			var vector = new RuntimeCoreNet.GeneratedWrappers.CoreVector(RuntimeCoreNet.GeneratedWrappers.CoreElementType.GeometricEffect);
			foreach (var effect in geometricEffects ?? global::System.Array.Empty<global::Esri.ArcGISRuntime.Symbology.GeometricEffect>())
			{
				// Each temporary element is disposed at the end of its iteration, after Add. A
				// null entry in the list throws when its CoreGeometricEffect is read.
				using var element = RuntimeCoreNet.GeneratedWrappers.CoreElement.FromGeometricEffect(effect.CoreGeometricEffect);
				vector.Add(element);
			}
			return vector;
		}
		/// <summary>
		/// Defaults the 3D line style to Strip and otherwise follows the four-argument constructor.
		/// </summary>
		public SolidStrokeSymbolLayer(double width, global::System.Drawing.Color color, global::System.Collections.Generic.IList<global::Esri.ArcGISRuntime.Symbology.GeometricEffect> geometricEffects)
			: this(width, color, geometricEffects, Esri.ArcGISRuntime.Symbology.StrokeSymbolLayerLineStyle3D.Strip) { }
		public global::System.Drawing.Color Color
		{
			get
			{
				return Esri.ArcGISRuntime.Internal.GraphicUtils.FromCoreToColor(this.CoreSolidStrokeSymbolLayer.Color);
			}

			set
			{
				this.CoreSolidStrokeSymbolLayer.Color = ((RuntimeCoreNet.GeneratedWrappers.CoreRGBColor)Esri.ArcGISRuntime.Internal.GraphicUtils.FromColorToCore(value));
				this.OnPropertyChanged("Color");
			}

		}
		/// <summary>
		/// Needs no initialized flag, because the factory always returns a new collection and a
		/// null field can only mean the collection is not yet built.
		/// </summary>
		private IList<GeometricEffect>? _lazyGeometricEffects;
		public IList<GeometricEffect> GeometricEffects
		{
			get
			{
				// The collection wraps the native effect list; there is no setter, so callers
				// change effects through the list itself.
				return RuntimeLazy.GetNonNull(ref _lazyGeometricEffects, _thisLock, CoreSolidStrokeSymbolLayer, (c) => new Esri.ArcGISRuntime.Internal.GeometricEffectCollection(c.GeometricEffects));
			}

		}
	}

	public  abstract partial class StrokeSymbolLayer : global::Esri.ArcGISRuntime.Symbology.SymbolLayer
	{
		/// <summary>
		/// Casts the base class's native layer; the cast holds because the constructor takes a
		/// CoreStrokeSymbolLayer.
		/// </summary>
		internal RuntimeCoreNet.GeneratedWrappers.CoreStrokeSymbolLayer CoreStrokeSymbolLayer => (RuntimeCoreNet.GeneratedWrappers.CoreStrokeSymbolLayer)CoreSymbolLayer;
		internal StrokeSymbolLayer(RuntimeCoreNet.GeneratedWrappers.CoreStrokeSymbolLayer coreStrokeSymbolLayer)
			: base(coreStrokeSymbolLayer)
		{
		}
		[return: NotNullIfNotNull("coreStrokeSymbolLayer")]
		internal static global::Esri.ArcGISRuntime.Symbology.StrokeSymbolLayer? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreStrokeSymbolLayer? coreStrokeSymbolLayer)
		{
			// Delegates to SymbolLayer.CreateFromCore to choose the concrete wrapper, then uses
			// as, so a layer that is not a stroke layer gives null instead of throwing; null input
			// also gives null.
			return global::Esri.ArcGISRuntime.Symbology.SymbolLayer.CreateFromCore(coreStrokeSymbolLayer) as global::Esri.ArcGISRuntime.Symbology.StrokeSymbolLayer;
		}

		/// <summary>
		/// CapStyle and LineStyle3D cross by numeric enum cast and raise a notice on every set
		/// without comparing first.
		/// </summary>
		public global::Esri.ArcGISRuntime.Symbology.StrokeSymbolLayerCapStyle CapStyle
		{
			get
			{
				return (global::Esri.ArcGISRuntime.Symbology.StrokeSymbolLayerCapStyle)this.CoreStrokeSymbolLayer.CapStyle;
			}

			set
			{
				this.CoreStrokeSymbolLayer.CapStyle = (RuntimeCoreNet.GeneratedWrappers.CoreStrokeSymbolLayerCapStyle)value;
				this.OnPropertyChanged("CapStyle");
			}

		}
		public global::Esri.ArcGISRuntime.Symbology.StrokeSymbolLayerLineStyle3D LineStyle3D
		{
			get
			{
				return (global::Esri.ArcGISRuntime.Symbology.StrokeSymbolLayerLineStyle3D)this.CoreStrokeSymbolLayer.LineStyle3D;
			}

			set
			{
				this.CoreStrokeSymbolLayer.LineStyle3D = (RuntimeCoreNet.GeneratedWrappers.CoreStrokeSymbolLayerLineStyle3D)value;
				this.OnPropertyChanged("LineStyle3D");
			}

		}
		/// <summary>
		/// Width stays a double in both directions, so it is not rounded the way
		/// SimpleMarkerSymbol.Size is.
		/// </summary>
		public double Width
		{
			get
			{
				return this.CoreStrokeSymbolLayer.Width;
			}

			set
			{
				this.CoreStrokeSymbolLayer.Width = value;
				this.OnPropertyChanged("Width");
			}

		}
	}

}
