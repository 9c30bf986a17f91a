using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents a rendering algorithm for a <see cref="RasterLayer"/>.
/// </summary>
/// <remarks>
/// <para>
/// The base class for various raster renderer classes defines functionality common to all raster renderers.
/// </para>
/// <para>
/// When concrete implementations are instantiated, e.g., <see cref="BlendRenderer"/> or <see cref="ColormapRenderer"/>,
/// resulting objects can be assigned to instances of type <see cref="RasterLayer.Renderer"/>.
/// This provides flexible and dynamic control over most aspects of rendering including filtering,
/// stretching, pan-sharpening, and mathematical operations.
/// </para>
/// </remarks>
public abstract class RasterRenderer
{
	/// <summary>
	/// A null sequence gives a null vector, so the core constructor receives "not specified" and
	/// not an empty list.
	/// </summary>
	[return: NotNullIfNotNull(nameof(items))]
	internal static CoreVector? ToVector<T>(IEnumerable<T>? items)
	{
		CoreVector? result = null;
		if (items != null)
		{
			// The element type is picked from T once, and every item is then converted with
			// Convert.ChangeType; for example, a List<int> of {1, 2, 3} becomes a vector of three
			// Int32 elements.
			if (typeof(T) == typeof(int))
			{
				result = new CoreVector(CoreElementType.Int32);
				foreach (var item in items)
				{
					result.Add(CoreElement.FromInt32((int)(Convert.ChangeType(item, typeof(int)) ?? throw new InvalidCastException())));
				}
			}
			else if (typeof(T) == typeof(double))
			{
				result = new CoreVector(CoreElementType.Float64);
				foreach (var item in items)
				{
					result.Add(CoreElement.FromFloat64((double)(Convert.ChangeType(item, typeof(double)) ?? throw new InvalidCastException())));
				}
			}
			else if (typeof(T) == typeof(Color))
			{
				result = new CoreVector(CoreElementType.Color);
				foreach (var item in items)
				{
					// Colors go through FromColorToCore before being wrapped, so the core gets its
					// own colour form.
					result.Add(CoreElement.FromColor(((Color)(Convert.ChangeType(item, typeof(Color)) ?? throw new InvalidCastException())).FromColorToCore()));
				}
			}
			else
			{
				// Only int, double and Color are handled; any other T throws, even for an empty
				// sequence.
				throw new NotSupportedException();
			}
		}
		return result;
	}

	// Internal constructor to set the core renderer
	internal RasterRenderer(CoreRasterRenderer renderer)
	{
		_coreReference = renderer;
	}

	// Static method to create a appropriate instance of RasterRenderer from a CoreRasterRenderer
	[return: NotNullIfNotNull(nameof(coreRenderer))]
	internal static RasterRenderer? CreateFromCore(CoreRasterRenderer? coreRenderer)
	{
		if (coreRenderer == null)
		{
			return null;
		}
		// Each core subtype is checked in turn and mapped to its matching managed renderer. A new
		// renderer kind needs a branch here, or it falls through to the exception.
		if (coreRenderer is CoreBlendRenderer c1)
		{
			return BlendRenderer.CreateFromCore(c1);
		}
		if (coreRenderer is CoreColormapRenderer c2)
		{
			return ColormapRenderer.CreateFromCore(c2);
		}
		if (coreRenderer is CoreHillshadeRenderer c3)
		{
			return HillshadeRenderer.CreateFromCore(c3);
		}
		if (coreRenderer is CoreRGBRenderer c4)
		{
			return RgbRenderer.CreateFromCore(c4);
		}
		if (coreRenderer is CoreStretchRenderer c5)
		{
			return StretchRenderer.CreateFromCore(c5);
		}
		// The message carries the core object type, which shows which renderer kind had no
		// mapping.
		throw new InvalidCastException(coreRenderer.ObjectType.ToString());
	}

	// Internal property to get the core renderer
	internal CoreRasterRenderer CoreRasterRenderer => _coreReference;

	private readonly CoreRasterRenderer _coreReference;
}
