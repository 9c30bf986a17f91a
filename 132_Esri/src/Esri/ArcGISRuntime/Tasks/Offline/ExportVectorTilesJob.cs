using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
	/// <summary>
	/// Provides information about and the status of a job to export vector tiles and optionally item resources from a tiled service.
	/// </summary>
	public sealed class ExportVectorTilesJob : Job<ExportVectorTilesResult>, ICoreCallback_ExportVectorTilesJob_EnsurePortalItemHasRequestHandler
	{
		private readonly CoreExportVectorTilesJob _coreReference;
		internal CoreExportVectorTilesJob CoreExportVectorTilesJob => _coreReference;

		private Portal.PortalItem _internalPortalItem = null;

		/// <summary>
		/// The callback is registered before the result or the portal item is read, so a core
		/// request for the portal item's handler can reach this instance from the start.
		/// </summary>
		private ExportVectorTilesJob(CoreExportVectorTilesJob coreJob) : base(coreJob)
		{
			_coreReference = coreJob;
			// Wire up delegate for ensuring the portal item's authentication manager
			_coreReference.SetEnsurePortalItemHasRequestHandlerCallback(this);
			// A core job with no portal item yet leaves the wrapper null here; the callback below
			// creates it later on demand.
			var portalItemCore = _coreReference.PortalItem;
			if (portalItemCore != null)
			{
				_internalPortalItem = Portal.PortalItem.CreateFromCore(portalItemCore);
			}
		}

		[return: NotNullIfNotNull(nameof(coreJob))]
		internal static ExportVectorTilesJob CreateFromCore(CoreExportVectorTilesJob coreJob)
		{
			// Building through CreateInstanceOwner lets the core job hand back its registered
			// owner instead of a second wrapper; a null core job gives null.
			return coreJob?.CreateInstanceOwner(c => new ExportVectorTilesJob((CoreExportVectorTilesJob)c));
		}

		internal override Task<ExportVectorTilesResult> CreateResultFromCoreAsync()
		{
			// This is called only to build the result, so a null core result means the job state
			// and its result disagree, which is reported as an exception rather than as a null
			// result.
			var core = CoreExportVectorTilesJob.Result;
			if (core == null)
			{
				throw new InvalidOperationException("Job.Result should not be null");
			}

			return Task.FromResult(ExportVectorTilesResult.CreateFromCore(core));
		}

		/// <summary>
		/// Gets the path to the vector tile cache (.vtpk) file.
		/// </summary>
		public string VectorTileCachePath => _coreReference.VectorTileCachePath;

		/// <summary>
		/// Gets the resource cache path.
		/// </summary>
		/// <remarks>
		/// This is the directory that contains the styles, sprites, and fonts used by the vector tiles in the cache.
		/// </remarks>
		public string ItemResourceCachePath => _coreReference.ItemResourceCachePath;

		/// <summary>
		/// Gets the parameters used to create this job.
		/// </summary>
		public ExportVectorTilesParameters Parameters => Internal.RuntimeLazy.GetNonNull(ref _lazyParameters, _thisLock, CoreExportVectorTilesJob, c => ExportVectorTilesParameters.CreateFromCore(c.Parameters));
		private ExportVectorTilesParameters _lazyParameters = null;

		/// <summary>
		/// This is invoked by the core job and creates the portal item wrapper only once, keeping
		/// any wrapper made in the constructor.
		/// </summary>
		void ICoreCallback_ExportVectorTilesJob_EnsurePortalItemHasRequestHandler.EnsurePortalItemHasRequestHandler()
		{
			if (_internalPortalItem == null)
			{
				_internalPortalItem = Portal.PortalItem.CreateFromCore(CoreExportVectorTilesJob.PortalItem);
			}
		}

		/// <summary>
		/// Deserializes this job from its JSON-serialized form.
		/// </summary>
		/// <remarks>
		/// The JSON passed into this method must represent an
		/// <see cref="ExportVectorTilesJob"/> class. It must have a type discriminator
		/// matching the name of the class.
		/// </remarks>
		/// <returns>
		/// A new <see cref="ExportVectorTilesJob"/> instance if the operation succeeds;
		/// otherwise, <see langword="null"/>.
		/// </returns>
		/// <param name="json">JSON containing a serialized <see cref="ExportVectorTilesJob"/> definition.</param>
		/// <note><b>Important: </b>C# and .NET are case sensitive.
		/// Please ensure that any JSON passed into this method has precise casing (for example, "Url", not "url").</note>
		public static ExportVectorTilesJob? FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json)
		{
			var o = CoreJob.FromJSON(json);
			// A JSON job of any other type gives null rather than an invalid cast. This path
			// bypasses CreateInstanceOwner and always builds a new wrapper.
			return o?.ObjectType == CoreJobType.ExportVectorTilesJob ? new ExportVectorTilesJob((CoreExportVectorTilesJob)o) : (ExportVectorTilesJob?)null;
		}
	}
}
