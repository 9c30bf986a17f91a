using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Location
{
    /// <summary>
    /// A source of device locations, started and stopped by its users.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreLocationDataSource (one managed instance per native object, kept as its instance owner).
    /// The native source asks its managed owner to start and stop (OnStartAsync, OnStopAsync, which a subclass implements) and
    /// reports locations, headings, status and errors back through callbacks, in the form of BeaconScanner and DynamicEntityDataSource.
    /// </remarks>
    public class LocationDataSource : ICoreInstanceOwner,
        ICoreCallback_LocationDataSource_StartCallback,
        ICoreCallback_LocationDataSource_StopCallback,
        ICoreCallback_LocationDataSource_LocationChanged,
        ICoreCallback_LocationDataSource_HeadingChanged,
        ICoreCallback_LocationDataSource_StatusChanged,
        ICoreCallback_LocationDataSource_ErrorChanged
    {
        private protected readonly object _thisLock = new object();

        private protected LocationDataSource(CoreLocationDataSource coreLocationDataSource)
        {
            CoreLocationDataSource = coreLocationDataSource;
            CoreLocationDataSource.SetInstanceOwner(this);
            CoreLocationDataSource.SetLocationDataSourceStartCallback(this);
            CoreLocationDataSource.SetLocationDataSourceStopCallback(this);
            CoreLocationDataSource.SetLocationChangedCallback(this);
            CoreLocationDataSource.SetHeadingChangedCallback(this);
            CoreLocationDataSource.SetStatusChangedCallback(this);
            CoreLocationDataSource.SetErrorChangedCallback(this);
        }

        /// <summary>
        /// Creates a data source whose locations come from the subclass (through <see cref="UpdateLocation(Location)"/>).
        /// </summary>
        protected LocationDataSource() : this(new CoreLocationDataSource())
        {
        }

        internal CoreLocationDataSource CoreLocationDataSource { get; }

        [return: NotNullIfNotNull(nameof(coreLocationDataSource))]
        internal static LocationDataSource? CreateFromCore(CoreLocationDataSource? coreLocationDataSource) =>
            coreLocationDataSource?.CreateInstanceOwner(c => new LocationDataSource(c));

        /// <summary>
        /// Gets the error of the last start, or null.
        /// </summary>
        public Exception? Error => ArcGISException.CreateFromCore(CoreLocationDataSource.Error);

        /// <summary>
        /// Gets whether the data source has started.
        /// </summary>
        public bool IsStarted => CoreLocationDataSource.Started;

        /// <summary>
        /// Gets the status of the data source.
        /// </summary>
        public LocationDataSourceStatus Status => (LocationDataSourceStatus)CoreLocationDataSource.Status;

        /// <summary>
        /// Starts the data source; the task ends when it has started or failed to.
        /// </summary>
        public Task StartAsync() => CoreLocationDataSource.StartAsync().AsTask();

        /// <summary>
        /// Stops the data source.
        /// </summary>
        public Task StopAsync() => CoreLocationDataSource.StopAsync().AsTask();

        /// <summary>
        /// Starts the source of locations; called when the data source is started.
        /// </summary>
        protected virtual Task OnStartAsync() => Task.CompletedTask;

        /// <summary>
        /// Stops the source of locations; called when the data source is stopped.
        /// </summary>
        protected virtual Task OnStopAsync() => Task.CompletedTask;

        /// <summary>
        /// Called once the data source has started.
        /// </summary>
        internal virtual void OnDatasourceStarted()
        {
        }

        /// <summary>
        /// Hands a new location to the data source's users.
        /// </summary>
        protected void UpdateLocation(Location location)
        {
            if (location is null) throw new ArgumentNullException(nameof(location));
            CoreLocationDataSource.UpdateLocation(location.CoreLocation);
        }

        /// <summary>
        /// Hands a new heading (degrees clockwise from north) to the data source's users.
        /// </summary>
        protected void UpdateHeading(double heading) => CoreLocationDataSource.UpdateHeading(heading);

        async void ICoreCallback_LocationDataSource_StartCallback.StartCallback()
        {
            // async void: every failure is caught here and handed to the native source as the start's error.
            Exception? error = null;
            try
            {
                await OnStartAsync().ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                error = exception;
            }
            try
            {
                await HandleCoreStartAsync(error).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // The native source holds the start's error; Error and StatusChanged report it.
            }
        }

        /// <summary>
        /// Tells the native source that the start has ended, with its error if it failed.
        /// </summary>
        private protected virtual Task HandleCoreStartAsync(Exception? ex)
        {
            CoreLocationDataSource.HandleStart(ex is null ? null! : new CoreClientReference(ex));
            if (ex is null)
                OnDatasourceStarted();
            return Task.CompletedTask;
        }

        async void ICoreCallback_LocationDataSource_StopCallback.StopCallback()
        {
            try
            {
                await OnStopAsync().ConfigureAwait(false);
            }
            finally
            {
                CoreLocationDataSource.HandleStop();
            }
        }

        void ICoreCallback_LocationDataSource_LocationChanged.LocationChanged(CoreLocation location) =>
            LocationChanged?.Invoke(this, Location.CreateFromCore(location));

        void ICoreCallback_LocationDataSource_HeadingChanged.HeadingChanged(double heading) =>
            HeadingChanged?.Invoke(this, heading);

        void ICoreCallback_LocationDataSource_StatusChanged.StatusChanged(CoreLocationDataSourceStatus status) =>
            StatusChanged?.Invoke(this, (LocationDataSourceStatus)status);

        void ICoreCallback_LocationDataSource_ErrorChanged.ErrorChanged(CoreError error) =>
            ErrorChanged?.Invoke(this, ArcGISException.CreateFromCore(error));

        /// <summary>
        /// Raised with each new location.
        /// </summary>
        public event EventHandler<Location>? LocationChanged;

        /// <summary>
        /// Raised with each new heading.
        /// </summary>
        public event EventHandler<double>? HeadingChanged;

        /// <summary>
        /// Raised when the status changes.
        /// </summary>
        public event EventHandler<LocationDataSourceStatus>? StatusChanged;

        /// <summary>
        /// Raised when the error changes.
        /// </summary>
        public event EventHandler<Exception?>? ErrorChanged;
    }
}
