using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.UI;
using System.Collections.Generic;
namespace Esri.ArcGISRuntime.Data
{
	/// <summary>
	/// Returned by Task generated from <see cref="M:Esri.ArcGISRuntime.Data.Shapefile.GetInfoAsync()" />.
	/// </summary>
	/// <since>200.0</since>
	public sealed class ShapefileInfo
	{
		/// <summary>
		/// Every public member reads through this native object, so the wrapper holds no copy of
		/// the metadata and reflects the native values at the time of each read.
		/// </summary>
		private readonly RuntimeCoreNet.GeneratedWrappers.CoreShapefileInfo _coreReference;
		private IReadOnlyList<string>? _lazyTags;
		private RuntimeImage? _lazyThumbnail;
		/// <summary>
		/// Separate flag because a null thumbnail is a valid cached result; without it a missing
		/// image would be requested from the native object on every read.
		/// </summary>
		private bool _lazyThumbnailInitialized;
		internal global::RuntimeCoreNet.GeneratedWrappers.CoreShapefileInfo CoreShapefileInfo => _coreReference;
		/// <summary>
		/// Guards the lazy caches so concurrent first reads build a single tags list and a single
		/// thumbnail.
		/// </summary>
		private readonly object _thisLock = new object();
		private ShapefileInfo(global::RuntimeCoreNet.GeneratedWrappers.CoreShapefileInfo coreShapefileInfo)
		{
			_coreReference = coreShapefileInfo;
		}
		[return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreShapefileInfo")]
		internal static ShapefileInfo? CreateFromCore(global::RuntimeCoreNet.GeneratedWrappers.CoreShapefileInfo? coreShapefileInfo)
		{
			// A null native object maps to a null wrapper, which the NotNullIfNotNull attribute
			// above tells callers.
			if (coreShapefileInfo is null) { return null; }
			return new ShapefileInfo(coreShapefileInfo);
		}
		/// <summary>
		/// Gets dataset copyright for display in UI.
		/// </summary>
		/// <since>200.0</since>
		public string CopyrightText => _coreReference.CopyrightText;
		/// <summary>
		/// Gets dataset credits for display in UI.
		/// </summary>
		/// <since>200.0</since>
		public string Credits => _coreReference.Credits;
		/// <summary>
		/// Gets dataset description for display in UI.
		/// </summary>
		/// <since>200.0</since>
		public string Description => _coreReference.Description;
		/// <summary>
		/// Gets dataset summary for display in UI.
		/// </summary>
		/// <since>200.0</since>
		public string Summary => _coreReference.Summary;
		/// <summary>
		/// Gets dataset tags for display in UI.
		/// </summary>
		/// <since>200.0</since>
		public IReadOnlyList<string> Tags => RuntimeLazy.GetNonNull(ref _lazyTags, _thisLock, _coreReference, (c) => c.Tags.AsReadOnlyListString());
		/// <summary>
		/// Gets dataset thumbnail for display in UI.
		/// </summary>
		/// <remarks>
		/// Returns <c>null</c> if no image is available.
		/// </remarks>
		/// <since>200.0</since>
		public RuntimeImage? Thumbnail => RuntimeLazy.Get(ref _lazyThumbnail, ref _lazyThumbnailInitialized, _thisLock, _coreReference, (c) => RuntimeImage.CreateFromCore(c.Thumbnail, 96.0f));
	}
}
