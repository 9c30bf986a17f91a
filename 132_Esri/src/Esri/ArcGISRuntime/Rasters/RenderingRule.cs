using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents a rule for rendering the <see cref="MosaicRaster"/>.
/// </summary>
/// <remarks>
/// <para>
/// Represents a rendering rule associated with a <see cref="MosaicRasterFunction"/>.
/// Rendering rules can be provided by the <a href="https://doc.arcgis.com/en/arcgis-online/manage-data/raster-functions.htm">mosaic dataset.</a>
/// </para>
/// </remarks>
public sealed class RenderingRule
{
	/// <summary>
	/// Initializes a new instance of the <see cref="RenderingRule"/> class with the specified JSON.
	/// </summary>
	/// <param name="renderingRuleJson">The JSON defining the rule.</param>
	public RenderingRule(string renderingRuleJson) : this(new CoreRenderingRule(renderingRuleJson ?? throw new ArgumentNullException(nameof(renderingRuleJson))))
	{
	}

	// Internal Constructor with the core renderer
	private RenderingRule(CoreRenderingRule coreRenderingRule)
	{
		_coreReference = coreRenderingRule;
	}

	// Static method to create a new RenderingRule from a CoreRenderingRule
	[return: NotNullIfNotNull(nameof(coreRenderingRule))]
	internal static RenderingRule? CreateFromCore(CoreRenderingRule? coreRenderingRule)
	{
		// A null core rule gives null; otherwise a new wrapper is made each time, so two wrappers
		// can share one core object.
		if (coreRenderingRule != null)
		{
			return new RenderingRule(coreRenderingRule);
		}
		return null;
	}

	/// <summary>
	/// Gets the object for this RenderingRule.
	/// </summary>
	/// <value>
	/// The <see cref="RenderingRuleInfo"/> object for this rule.
	/// </value>
	public RenderingRuleInfo? RenderingRuleInfo => RuntimeLazy.Get(ref _lazyRenderingRuleInfo, ref _lazyRenderingRuleInfoInitialized, _thisLock, _coreReference, c => Rasters.RenderingRuleInfo.CreateFromCore(c.RenderingRuleInfo));

	/// <summary>
	/// Gets this rendering rule's JSON.
	/// </summary>
	/// <value>The JSON used to create this rule.</value>
	public string RenderingRuleJson => _coreReference.RenderingRuleJSON;

	// Internal property to access the core instance
	internal CoreRenderingRule CoreRenderingRule => _coreReference;

	private readonly CoreRenderingRule _coreReference;
	private RenderingRuleInfo? _lazyRenderingRuleInfo;
	private bool _lazyRenderingRuleInfoInitialized;
	/// <summary>
	/// Guards only the lazy RenderingRuleInfo cache; RenderingRuleJson is read straight from the
	/// core every time.
	/// </summary>
	private readonly object _thisLock = new object();
}
