using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>Defines a long-running task for Geodatabase.</summary>
    public sealed class SyncGeodatabaseJob : Job<IReadOnlyList<SyncLayerResult>>
    {
        /// <summary>
        /// Typed reference to the same core job the base class holds, kept for the result and delta
        /// info.
        /// </summary>
        private readonly CoreSyncGeodatabaseJob _job;

        internal SyncGeodatabaseJob(CoreSyncGeodatabaseJob job)
            : base(job)
        {
            _job = job;
        }

        internal override Task<IReadOnlyList<SyncLayerResult>> CreateResultFromCoreAsync()
        {
            // A finished sync job must have a result from the core. A missing one is treated as a
            // broken invariant and throws, instead of being turned into an empty list.
            var items = _job.Result ?? throw new InvalidOperationException("Job.Result should not be null");
            return Task.FromResult<IReadOnlyList<SyncLayerResult>>(new SyncLayerResultList(items));
        }

        [return: NotNullIfNotNull(nameof(job))]
        internal static SyncGeodatabaseJob? CreateFromCore(CoreSyncGeodatabaseJob? job)
        {
            // Null in gives null out. Unlike FromJson, this goes through CreateInstanceOwner
            // instead of always constructing a new wrapper.
            return job?.CreateInstanceOwner<SyncGeodatabaseJob>(c => new SyncGeodatabaseJob((CoreSyncGeodatabaseJob)c));
        }

        /// <summary>Gets the geodatabase delta info of the sync.</summary>
        public GeodatabaseDeltaInfo? GeodatabaseDeltaInfo => GeodatabaseDeltaInfo.CreateFromCore(_job.GeodatabaseDeltaInfo);


        /// <summary>Static factory method that provides a means of converting a JSON string representing a job of this type into an instance.</summary>
        /// <param name="json">The JSON string to be parsed/converted to an instance.</param>
        /// <returns>An instance of this type that has had the values from the JSON string applied, or null if the JSON could not be parsed.</returns>
        public static SyncGeodatabaseJob? FromJson([System.Diagnostics.CodeAnalysis.StringSyntax("Json")] string? json)
        {
            var retVal = CoreJob.FromJSON(json);
            // Unparsable JSON and JSON for another job type both give null, so a different job
            // kind is never cast to CoreSyncGeodatabaseJob.
            if (retVal?.ObjectType == CoreJobType.SyncGeodatabaseJob)
            {
                return new SyncGeodatabaseJob((CoreSyncGeodatabaseJob)retVal);
            }
            return null;
        }
    }
}
