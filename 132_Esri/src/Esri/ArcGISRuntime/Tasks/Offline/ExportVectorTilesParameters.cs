using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
	/// <summary>
	/// Defines the parameters to use for the export vector tiles job.
	/// </summary>
	public sealed class ExportVectorTilesParameters : Internal.ICoreInstanceOwner
	{
		private readonly CoreExportVectorTilesParameters _coreReference;
		internal CoreExportVectorTilesParameters CoreExportVectorTilesParameters => _coreReference;

		private ExportVectorTilesParameters(CoreExportVectorTilesParameters coreParams)
		{
			_coreReference = coreParams;
			// Registering as owner lets CreateFromCore return this same instance for the same core
			// parameters.
			_coreReference.SetInstanceOwner(this);
		}

		[return: NotNullIfNotNull(nameof(coreParams))]
		internal static ExportVectorTilesParameters? CreateFromCore(CoreExportVectorTilesParameters? coreParams)
		{
			return coreParams?.CreateInstanceOwner(c => new ExportVectorTilesParameters(c));
		}

		/// <summary>
		/// Initializes a new instance of <see cref="ExportVectorTilesParameters"/> class.
		/// </summary>
		public ExportVectorTilesParameters() : this(new CoreExportVectorTilesParameters()){ }

		private readonly object _thisLock = new object();

		/// <summary>
		/// Gets or sets the area to include tiles of in the job.
		/// </summary>
		public Geometry.Geometry? AreaOfInterest
		{
			// The geometry wrapper is built from the core value on first read and cached; the
			// initialized flag keeps a cached null from being rebuilt.
			get => Internal.RuntimeLazy.Get(ref _geometry, ref _geometryInitialized, _thisLock, CoreExportVectorTilesParameters, c => Geometry.Geometry.CreateFromCore(c.AreaOfInterest));
			set
			{
				// Core value, cached wrapper and flag change under the same lock as the lazy
				// getter, so a concurrent first read cannot overwrite a newly set value with the
				// old core geometry.
				lock (_thisLock)
				{
					CoreExportVectorTilesParameters.AreaOfInterest = (value != null) ? value.CoreGeometry : null;
					_geometry = value;
					_geometryInitialized = true;
				}
			}
		}
		private Geometry.Geometry? _geometry = null;
		private bool _geometryInitialized = false;

		/// <summary>
		/// Gets or sets the download option for ESRI vector tiles style.
		/// </summary>
		public EsriVectorTilesDownloadOption EsriVectorTilesDownloadOption
		{
			// Only a cast is done; the two enums must keep matching numeric values.
			get => (EsriVectorTilesDownloadOption)_coreReference.EsriVectorTilesDownloadOption;
			set => _coreReference.EsriVectorTilesDownloadOption = (CoreEsriVectorTilesDownloadOption)value;
		}

		/// <summary>
		/// Gets or sets the maximum level of detail for the exported tile cache.
		/// </summary>
		public int MaxLevel
		{
			// Passed straight to the core with no range check here.
			get => _coreReference.MaxLevel;
			set => _coreReference.MaxLevel = value;
		}
	}
}
