using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// Base class for tasks that find the best route between stops along a network.
    /// </summary>
    public abstract class RouteTask
    {
        /// <summary>
        /// The constructor is internal, so only this assembly can define concrete route tasks.
        /// </summary>
        internal RouteTask()
        {
        }

        #region - GetDefaultParametersAsync -

        /// <summary>
        /// Get default input parameters for the RouteTask.
        /// </summary>
        /// <returns>A new <see cref="Task"/> to obtain defaults input parameters for the task.</returns>
        public Task<RouteParameters> GetDefaultParametersAsync()
        {
            // Uses CancellationToken.None, so the request cannot be cancelled.
            return GetDefaultParametersAsync(CancellationToken.None);
        }

        /// <summary>
        /// Get default input parameters for the RouteTask.
        /// </summary>
        /// <param name="cancellationToken">A <see cref="System.Threading.CancellationToken"/> that can be used to cancel the work</param>
        /// <returns>A new <see cref="Task"/> to obtain defaults input parameters for the task.</returns>
        public Task<RouteParameters> GetDefaultParametersAsync(CancellationToken cancellationToken)
        {
            // All overloads funnel into the internal abstract method, so subclasses implement only
            // one entry point per operation.
            return GetDefaultParametersAsyncInternal(cancellationToken);
        }

        internal abstract Task<RouteParameters> GetDefaultParametersAsyncInternal(CancellationToken cancellationToken);

        #endregion - GetDefaultParametersAsync -

        #region - GetNetworkDescription -

        /// <summary>
        /// Starts getting <see cref="NetworkDescription"/> from the server or the local file.
        /// </summary>
        /// <returns>A new <see cref="System.Threading.Tasks.Task"/> to obtain <see cref="NetworkDescription"/>.</returns>
        /// <seealso cref="NetworkDescription"/>
        public Task<NetworkDescription> GetNetworkDescriptionAsync()
        {
            // CancellationToken.None cannot be cancelled.
            return GetNetworkDescriptionAsync(CancellationToken.None);
        }

        /// <summary>
        /// Starts getting <see cref="NetworkDescription"/> from the server or the local file.
        /// </summary>
        /// <param name="cancellationToken">A <see cref="System.Threading.CancellationToken"/> that can be used to cancel the work.</param>
        /// <returns>A new <see cref="System.Threading.Tasks.Task"/> to obtain <see cref="NetworkDescription"/>.</returns>
        /// <seealso cref="NetworkDescription"/>
        public Task<NetworkDescription> GetNetworkDescriptionAsync(CancellationToken cancellationToken)
        {
            // Whether the description comes from a server or a local file is left to the subclass.
            return GetNetworkDescriptionAsyncInternal(cancellationToken);
        }

        internal abstract Task<NetworkDescription> GetNetworkDescriptionAsyncInternal(CancellationToken cancellationToken);

        #endregion - GetNetworkDescription -

        #region - SolveAsync -

        /// <summary>
        /// Starts a new solve operation using default request options.
        /// </summary>
        /// <param name="parameters">The parameters to route task execution on the server or the local file.</param>
        /// <returns>A new <see cref="Task"/> to perform the solve operation.</returns>
        /// <seealso cref="RouteParameters"/>
        public Task<RouteResult> SolveAsync(RouteParameters parameters)
        {
            // CancellationToken.None, so this solve runs to completion or failure.
            return SolveAsync(parameters, CancellationToken.None);
        }

        /// <summary>
        /// Starts a new solve operation using default request options.
        /// </summary>
        /// <param name="parameters">The parameters to route task execution on the server or the local file.</param>
        /// <param name="cancellationToken">A <see cref="System.Threading.CancellationToken"/> that can be used to cancel the work.</param>
        /// <returns>A new <see cref="Task"/> to perform the solve operation.</returns>
        /// <seealso cref="RouteParameters"/>
        public Task<RouteResult> SolveAsync(RouteParameters parameters, CancellationToken cancellationToken)
        {
            // parameters is not checked here; null handling belongs to the implementation.
            return SolveAsyncInternal(parameters, cancellationToken);
        }

        internal abstract Task<RouteResult> SolveAsyncInternal(RouteParameters parameters, CancellationToken cancellationToken);

        #endregion - SolveAsync -
    }
}
