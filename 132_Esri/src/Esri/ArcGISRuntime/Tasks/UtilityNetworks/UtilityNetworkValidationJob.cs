using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Tasks.UtilityNetworks
{
    /// <summary>
    /// A job that validates utility network topology.
    /// </summary>
    public sealed class UtilityNetworkValidationJob : Job<UtilityValidationResult>
    {
        internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkValidationJob CoreUtilityNetworkValidationJob { get; }

        /// <summary>
        /// Backing state for Result, filled on its first read through RuntimeLazy.Get under
        /// _thisLock.
        /// </summary>
        private UtilityValidationResult? _lazyResult;
        private bool _lazyResultInitialized;

        private UtilityNetworkValidationJob(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkValidationJob coreUtilityNetworkValidationJob) : base(coreUtilityNetworkValidationJob)
            => CoreUtilityNetworkValidationJob = coreUtilityNetworkValidationJob;

        /// <summary>
        /// Returns null only for a null job. The wrapper is made through CreateInstanceOwner here,
        /// while FromJson calls the constructor directly.
        /// </summary>
        [return: NotNullIfNotNull(nameof(job))]
        internal static UtilityNetworkValidationJob? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkValidationJob? job) => job != null ? job.CreateInstanceOwner<UtilityNetworkValidationJob>(c => new UtilityNetworkValidationJob((RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkValidationJob)c)) : null;

        internal override Task<UtilityValidationResult> CreateResultFromCoreAsync()
        {
            RuntimeCoreNet.GeneratedWrappers.CoreUtilityValidationResult? result = CoreUtilityNetworkValidationJob.Result;
            // A finished job is expected to carry a result. A missing one is reported as an error,
            // not returned as a null result.
            if (result == null)
            {
                throw new InvalidOperationException("Job.Result should not be null");
            }
            // The result is read straight from the core job, so the task completes synchronously.
            return Task.FromResult(UtilityValidationResult.CreateFromCore(result)!);
        }

        /// <summary>
        /// Gets result of the validation job.
        /// </summary>
        public UtilityValidationResult Result => Internal.RuntimeLazy.Get(ref _lazyResult, ref _lazyResultInitialized, _thisLock, CoreUtilityNetworkValidationJob, c => UtilityValidationResult.CreateFromCore(c.Result)!);

        /// <summary>
        /// Attempts to instantiate a <see cref="UtilityNetworkValidationJob"/> from the specified JSON string value.
        /// </summary>
        /// <param name="json">The JSON string from which to instantiate the <see cref="UtilityNetworkValidationJob"/></param>
        /// <returns>A new <see cref="UtilityNetworkValidationJob"/> on success, otherwise <see langword="null"></see>.</returns>
        public static UtilityNetworkValidationJob? FromJson([StringSyntax("Json")] string json)
        {
            RuntimeCoreNet.GeneratedWrappers.CoreJob? coreJob = RuntimeCoreNet.GeneratedWrappers.CoreJob.FromJSON(json);
            // A null parse result and a saved job of any other type both fail this test, since
            // null?.ObjectType is null. The cast below runs only once the type matches.
            if (coreJob?.ObjectType != RuntimeCoreNet.GeneratedWrappers.CoreJobType.UtilityNetworkValidationJob)
            {
                return null;
            }
            return new UtilityNetworkValidationJob((RuntimeCoreNet.GeneratedWrappers.CoreUtilityNetworkValidationJob)coreJob);
        }

    }

    /// <summary>
    /// Represents the result of a <see cref="UtilityNetworkValidationJob"/>.
    /// </summary>
    public sealed class UtilityValidationResult
    {
        internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityValidationResult CoreUtilityValidationResult { get; }

        private UtilityValidationResult(RuntimeCoreNet.GeneratedWrappers.CoreUtilityValidationResult coreUtilityValidationResult)
            => CoreUtilityValidationResult = coreUtilityValidationResult;

        /// <summary>
        /// Returns null only for a null result. Each call builds a new wrapper.
        /// </summary>
        [return: NotNullIfNotNull(nameof(result))]
        internal static UtilityValidationResult? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityValidationResult? result) => result != null ? new UtilityValidationResult(result) : null;

        /// <summary>
        /// Gets whether any network sources have areas marked as dirty.
        /// </summary>
        public bool HasDirtyAreas => CoreUtilityValidationResult.HasDirtyAreas;

        /// <summary>
        /// Gets whether the utility network validation process found errors in the network topology.
        /// </summary>
        public bool HasErrors => CoreUtilityValidationResult.HasErrors;

    }

}
