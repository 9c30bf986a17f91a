using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents the mosaic rule for raster.
/// </summary>
public class MosaicRule
{
	/// <summary>
	/// Initializes a new instance with the specified <paramref name="mosaicRule"/>.
	/// </summary>
	private MosaicRule(CoreMosaicRule mosaicRule)
	{
		// Only assignment of the native rule; every wrapper wraps exactly one native rule for its
		// lifetime.
		CoreMosaicRule = mosaicRule;
	}
	
	/// <summary>
	/// Returns null only when given null.
	/// </summary>
	[return: NotNullIfNotNull(nameof(mosaicRule))]
	internal static MosaicRule? CreateFromCore(CoreMosaicRule? mosaicRule)
	{
		return mosaicRule != null ? new MosaicRule(mosaicRule) : null;
	}

	/// <summary>
	/// Get-only, so the wrapped native rule cannot be swapped after construction.
	/// </summary>
	internal CoreMosaicRule CoreMosaicRule
	{
		get;
	}

	/// <summary>
	/// Initializes a new instance.
	/// </summary>
	/// <exception cref="System.OutOfMemoryException">Thrown if MosaicRule could not be allocated.</exception>
	public MosaicRule()
		: this(new CoreMosaicRule())
	{
	}

	/// <summary>
	/// Gets or sets a value indicating whether items in a mosaic dataset are sorted based on the value of the OrderingValue property.
	/// </summary>
	public bool IsAscending
	{
		get => CoreMosaicRule.IsAscending;
		set => CoreMosaicRule.IsAscending = value;
	}

	/// <summary>
	/// Gets or sets the rendering rule for an image renderer.
	/// </summary>
	public RenderingRule ItemRenderingRule
	{
		// Built once from the native item rendering rule, then served from the cache under this
		// type's lock.
		get => RuntimeLazy.Get(ref _lazyItemRenderingRule, ref _lazyItemRenderingRuleInitialized, _thisLock, CoreMosaicRule, c => RenderingRule.CreateFromCore(c.ItemRenderingRule))!;
		set
		{
			// Native value, cached wrapper and flag change together so readers see a consistent
			// pair.
			lock (_thisLock)
			{
				CoreMosaicRule.ItemRenderingRule = value?.CoreRenderingRule;
				_lazyItemRenderingRule = value;
				_lazyItemRenderingRuleInitialized = true;
			}
		}
	}
	
	/// <summary>
	/// Flag below lets a null rule be cached as well.
	/// </summary>
	private RenderingRule? _lazyItemRenderingRule;
	private bool _lazyItemRenderingRuleInitialized;
	
	/// <summary>
	/// Gets the list of raster IDs to lock.
	/// </summary>
	public IList<long> LockRasterIds => RuntimeLazy.GetNonNull(ref _lockRasterIds, _thisLock, CoreMosaicRule, c => new Int64Collection(c.LockRasterIds))!;
	
	/// <summary>
	/// Built once around the native list, so later reads share one collection.
	/// </summary>
	private Int64Collection? _lockRasterIds;
	
	/// <summary>
	/// Gets or sets the mosaic method for a mosaic dataset.
	/// </summary>
	public MosaicMethod MosaicMethod
	{
		get => (MosaicMethod)CoreMosaicRule.MosaicMethod;
		set => CoreMosaicRule.MosaicMethod = (CoreMosaicMethod)value;
	}

	/// <summary>
	/// Gets or sets the mosaic operation type for a mosaic dataset.
	/// </summary>
	public MosaicOperation MosaicOperation
	{
		get => (MosaicOperation)CoreMosaicRule.MosaicOperation;
		set => CoreMosaicRule.MosaicOperation = (CoreMosaicOperation)value;
	}
	
	/// <summary>
	/// Gets the readonly collection of raster IDs resulting from an applied Where clause.
	/// </summary>
	public IList<long> RasterIds => RuntimeLazy.GetNonNull(ref _rasterIds, _thisLock, CoreMosaicRule, c => new Int64Collection(c.RasterIds))!;
	
	/// <summary>
	/// Cached on first read like the lock list, so every read returns the same collection.
	/// </summary>
	private Int64Collection? _rasterIds;

	/// <summary>
	/// Gets or sets the name of the field to use to sort the bands within each raster.
	/// </summary>
	public string SortField
	{
		get => CoreMosaicRule.SortField;
		// Null is rejected here instead of being passed to the native rule.
		set => CoreMosaicRule.SortField = value ?? throw new ArgumentNullException(nameof(value));
	}

	/// <summary>
	/// Gets or sets the value used in determining the bands on which to perform band rendering operations within each raster of a multivalued raster dataset.
	/// </summary>
	public string SortValue
	{
		get => CoreMosaicRule.SortValue;
		set => CoreMosaicRule.SortValue = value ?? throw new ArgumentNullException(nameof(value));
	}

	/// <summary>
	/// Gets the viewpoint of the mosaicked raster.
	/// </summary>
	public Viewpoint? Viewpoint
	{
		// A cached null is returned as is.
		get => RuntimeLazy.Get(ref _lazyViewpoint, ref _lazyViewpointInitialized, _thisLock, CoreMosaicRule, c => Viewpoint.CreateFromCore(c.Viewpoint))!;
		set
		{
			lock (_thisLock)
			{
				// Native viewpoint and cached wrapper are updated under one lock so they stay in
				// step.
				CoreMosaicRule.Viewpoint = value?.CoreViewpoint;
				_lazyViewpoint = value;
				_lazyViewpointInitialized = true;
			}
		}
	}
	
	private Viewpoint? _lazyViewpoint;
	private bool _lazyViewpointInitialized;

	/// <summary>
	/// Gets or sets the string representing the where clause used in the selection of specified rasters.
	/// </summary>
	public string WhereClause
	{
		get => CoreMosaicRule.WhereClause;
		set => CoreMosaicRule.WhereClause = value ?? throw new ArgumentNullException(nameof(value));
	}
	
	/// <summary>
	/// Guards only the lazy fields of this rule, not the native setters without locks.
	/// </summary>
	private readonly object _thisLock = new();
}
