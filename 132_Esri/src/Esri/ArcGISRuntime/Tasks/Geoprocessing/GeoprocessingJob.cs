using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using CoreTypes = RuntimeCoreNet.GeneratedWrappers;
using CoreGeoprocessingJobWrapper = RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingJob;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Provides results from a geoprocessing task.
    /// </summary>
    /// <ConditionalFeature>LocalGeoprocessor, OnlineGeoprocessor</ConditionalFeature>
    public sealed class GeoprocessingJob : Job<GeoprocessingResult>
    {
        private readonly CoreGeoprocessingJobWrapper _job;

        private GeoprocessingParameters? _lazyParameters;

        /// <summary>
        /// Parameters can be passed in when they are already known. Otherwise they are read from
        /// the native job on first access.
        /// </summary>
        private GeoprocessingJob(CoreGeoprocessingJobWrapper job, GeoprocessingParameters? parameters = null) : base(job)
        {
            _job = job;
            _lazyParameters = parameters;
        }

        internal override Task<GeoprocessingResult> CreateResultFromCoreAsync()
        {
            // This is called to build the result, and a missing native result at that point is an
            // error, not an empty result.
            CoreTypes.CoreGeoprocessingResult coreResult = _job.Result ?? throw new InvalidOperationException("Job.Result should not be null.");
            return Task.FromResult(GeoprocessingResult.CreateFromCore(coreResult));
        }

        [return: NotNullIfNotNull(nameof(job))]
        internal static GeoprocessingJob? CreateFromCore(CoreGeoprocessingJobWrapper? job, GeoprocessingParameters? parameters = null)
        {
            // CreateInstanceOwner ties the wrapper to the native job, and the parameters are used
            // only when a new wrapper is built.
            return job?.CreateInstanceOwner<GeoprocessingJob>(c => new GeoprocessingJob((CoreGeoprocessingJobWrapper)c, parameters));
        }

        public GeoprocessingParameters Parameters => RuntimeLazy.GetNonNull(ref _lazyParameters, _thisLock, _job,
            static j => GeoprocessingParameters.CreateFromCore(j.Parameters));

        /// <summary>
        /// Creates a new instance of a Job from a json string.
        /// </summary>
        /// <param name="json">The serialized string representation of the job.</param>
        /// <returns>A new instance of <see cref="GeoprocessingJob"/>, or null if it could not be deserialized as a <see cref="GeoprocessingJob"/>.</returns>
        public static GeoprocessingJob? FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json)
        {
            CoreJob coreJob = CoreJob.FromJSON(json);
            // Null input to the check or a job of another type both give null instead of an
            // invalid cast.
            if (coreJob?.ObjectType == CoreJobType.GeoprocessingJob)
            {
                // Parameters are not passed here, so they load lazily from the deserialized job.
                return new GeoprocessingJob((CoreTypes.CoreGeoprocessingJob)coreJob);
            }

            return null;
        }
    }
}
