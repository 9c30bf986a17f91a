using Esri.ArcGISRuntime.Data;
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.ArcGISServices;

/// <summary>
/// A level of detail (LOD) defines the resolution and scale of a level that is used for displaying tiles in tile caches.
/// </summary>
public class LevelOfDetail
{
	/// <summary>
	/// Level, resolution and scale are all read from this object, so the class holds no copies of
	/// its own.
	/// </summary>
	private readonly CoreLevelOfDetail _coreReference;

	private LevelOfDetail(CoreLevelOfDetail coreLevelOfDetail)
	{
		_coreReference = coreLevelOfDetail;
	}
	/// <summary>
	/// Null core gives null, and anything else always yields a new wrapper.
	/// </summary>
	[return: NotNullIfNotNull(nameof(core))]
	internal static LevelOfDetail? CreateFromCore(CoreLevelOfDetail? core)
	{
		if (core == null)
		{
			return null;
		}
		return new LevelOfDetail(core);
	}
	internal CoreLevelOfDetail CoreLevelOfDetail
	{
		get
		{
			return _coreReference;
		}
	}
	/// <summary>
	/// Creates an instance of the <see cref="LevelOfDetail"/> class.
	/// </summary>
	public LevelOfDetail(int level, double resolution, double scale)
		: this(new CoreLevelOfDetail(level, resolution, scale))
	{
	}

	/// <summary>
	/// The level corresponding to the resolution and scale of the level in a tile cache.
	/// </summary>
	public int Level => _coreReference.Level;
	/// <summary>
	/// The resolution corresponding to the scale and level.
	/// </summary>
	public double Resolution => _coreReference.Resolution;
	/// <summary>
	/// The scale corresponding to the resolution and level.
	/// </summary>
	public double Scale => _coreReference.Scale;
}
