using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks
{
    /// <summary>
    /// A job that is backed by a core job of the runtime.
    /// </summary>
    internal interface IJob : ICoreInstanceOwner
    {
        /// <summary>
        /// Gets the underlying CoreJob that contains Core interfaces. 
        /// Only used at run time.
        /// </summary>
        CoreJob CoreJob { get; }

        /// <summary>
        /// Starts the current job
        /// </summary>
        bool Start();
    }
}
