using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// A job determining the status of and allowing control of, a tile cache export.
    /// </summary>
    /// <remarks>
    /// <para>
    /// When the job succeeds, its result is the generated <see cref="Esri.ArcGISRuntime.Mapping.TileCache"/>.
    /// </para>
    /// </remarks>
    /// <seealso cref="ExportTileCacheParameters"/>
    public sealed class ExportTileCacheJob : Job<TileCache>
    {
        /// <summary>
        /// Typed reference so the tile cache result is read without casting the base job's core
        /// object.
        /// </summary>
        private readonly CoreExportTileCacheJob _job;

        internal ExportTileCacheJob(CoreExportTileCacheJob job) : base(job)
        {
            _job = job;
        }

        internal override Task<TileCache?> CreateResultFromCoreAsync()
        {
            // Rejects completion without a result so no null reaches callers as a success.
            if (_job.Result == null) throw new InvalidOperationException("Job.Result should not be null");
            return Task.FromResult(TileCache.CreateFromCore(_job.Result));
        }

        [return: NotNullIfNotNull(nameof(job))]
        internal static ExportTileCacheJob? CreateFromCore(CoreExportTileCacheJob? job)
        {
            return job?.CreateInstanceOwner(c => new ExportTileCacheJob((CoreExportTileCacheJob)c));
        }

        /// <summary>
        /// Tries to create an <see cref="ExportTileCacheJob"/> object from a serialized JSON String.
        /// </summary>
        /// <param name="json">The job to serialize in JSON form.</param>
        /// <returns>
        /// A new instance of a job object from the provided JSON, or <see langword="null"/> if the JSON does not describe this type of job.
        /// </returns>
        public static ExportTileCacheJob? FromJson([StringSyntax("Json")] string json)
        {
            // Any job type may parse; only an export tile cache job is wrapped, anything else
            // gives null.
            var job = CoreJob.FromJSON(json);
            if (job?.ObjectType == CoreJobType.ExportTileCacheJob)
                return new ExportTileCacheJob((CoreExportTileCacheJob)job);
            return null;
        }
    }
}
