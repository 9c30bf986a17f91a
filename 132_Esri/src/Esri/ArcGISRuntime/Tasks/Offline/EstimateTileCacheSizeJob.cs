using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// A job to estimate a tile cache size.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Once this job has completed successfully, you can obtain the estimated tile cache file size in bytes as well as the estimated tile count from its result
    /// (of type <see cref="EstimateTileCacheSizeResult" />).
    /// </para>
    /// </remarks>
    public sealed class EstimateTileCacheSizeJob : Job<EstimateTileCacheSizeResult>
    {
        /// <summary>
        /// Kept typed so Result can be read without casting the base job's core object.
        /// </summary>
        private readonly CoreEstimateTileCacheSizeJob _job;

        internal EstimateTileCacheSizeJob(CoreEstimateTileCacheSizeJob job) : base(job)
        {
            _job = job;
        }

        internal override Task<EstimateTileCacheSizeResult> CreateResultFromCoreAsync()
        {
            // A completed job must carry a result; failing here stops a null from being returned
            // as a successful result.
            if (_job.Result == null) throw new InvalidOperationException("Job.Result should not be null");
            // The null-forgiving operator is valid because the line above has already ruled out a
            // null core result.
            return Task.FromResult(EstimateTileCacheSizeResult.CreateFromCore(_job.Result)!);
        }

        [return: NotNullIfNotNull(nameof(job))]
        internal static EstimateTileCacheSizeJob? CreateFromCore(CoreEstimateTileCacheSizeJob? job)
        {
            // CreateInstanceOwner can hand back an existing wrapper for this core job rather than
            // build a second one.
            return job?.CreateInstanceOwner(c => new EstimateTileCacheSizeJob((CoreEstimateTileCacheSizeJob)c));
        }

        /// <summary>
        /// Tries to create an <see cref="EstimateTileCacheSizeJob"/> object from a serialized JSON String.
        /// </summary>
        /// <param name="json">The job to serialize in JSON form.</param>
        /// <returns>
        /// A new instance of a job object from the provided JSON, or <see langword="null"/> if the JSON does not describe this type of job.
        /// </returns>
        public static EstimateTileCacheSizeJob? FromJson([StringSyntax("Json")] string json)
        {
            // Parses any kind of job; the type check below rejects JSON that describes a different
            // job.
            var job = CoreJob.FromJSON(json);
            if (job?.ObjectType == CoreJobType.EstimateTileCacheSizeJob)
                return new EstimateTileCacheSizeJob((CoreEstimateTileCacheSizeJob)job);
            return null;
        }
    }
}
