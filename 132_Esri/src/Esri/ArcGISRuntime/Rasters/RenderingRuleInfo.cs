using System;
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Defines a set of rendering operations that can be applied to a <see cref="MosaicRaster"/>.
/// </summary>
/// <remarks>
/// <para>
/// Represents information relating to a rendering rule.
/// </para>
/// </remarks>
public sealed class RenderingRuleInfo
{
	/// <summary>
	/// Initializes a new instance of the <see cref="RenderingRuleInfo"/> class with the specified name.
	/// </summary>
	/// <param name="name">The name of the rule.</param>
	public RenderingRuleInfo(string name) : this(new CoreRenderingRuleInfo(name ?? throw new ArgumentNullException(nameof(name))))
	{
	}

	// Internal constructor with the core object
	private RenderingRuleInfo(CoreRenderingRuleInfo coreRenderingRuleInfo)
	{
		_coreReference = coreRenderingRuleInfo;
	}

	// Static method to create a new RenderingRuleInfo from a CoreRenderingRuleInfo
	[return: NotNullIfNotNull(nameof(coreRenderingRuleInfo))]
	internal static RenderingRuleInfo? CreateFromCore(CoreRenderingRuleInfo? coreRenderingRuleInfo)
	{
		// A null core info gives null; the name constructor rejects null before reaching the core.
		if (coreRenderingRuleInfo != null)
		{
			return new RenderingRuleInfo(coreRenderingRuleInfo);
		}
		return null;
	}

	/// <summary>
	/// Gets the description of this rule.
	/// </summary>
	public string Description => _coreReference.Description;

	/// <summary>
	/// Gets documentation for this rule.
	/// </summary>
	public string Help => _coreReference.Help;

	/// <summary>
	/// Gets the name of this rule.
	/// </summary>
	public string Name => _coreReference.Name;

	// Internal property to access the core instance
	internal CoreRenderingRuleInfo CoreRenderingRuleInfo => _coreReference;

	/// <summary>
	/// The only state this class holds; every property reads through it.
	/// </summary>
	private readonly CoreRenderingRuleInfo _coreReference;
}
