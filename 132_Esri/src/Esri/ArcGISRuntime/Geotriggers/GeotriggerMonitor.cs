using System;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geotriggers
{
    /// <summary>
    /// Monitors the feed of a geotrigger and fires notifications when a rule is met.
    /// </summary>
    public sealed class GeotriggerMonitor : Esri.ArcGISRuntime.Internal.ICoreInstanceOwner, RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeotriggerMonitor_Notification, RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeotriggerMonitor_StatusChanged, RuntimeCoreNet.GeneratedWrappers.ICoreCallback_GeotriggerMonitor_WarningChanged
    {
        /// <summary>
        /// The geotrigger cache is filled once when non-null; the warning cache has a flag because
        /// a null warning is a valid cached state.
        /// </summary>
        private Geotrigger? _lazyGeotrigger;
        private Exception? _lazyWarning;
        private bool _lazyWarningInitialized;
        private readonly object _thisLock = new object();

        private GeotriggerMonitor(CoreGeotriggerMonitor coreGeotriggerMonitor)
        {
            CoreGeotriggerMonitor = coreGeotriggerMonitor;

            // The owner must be registered before callbacks are set, so CreateInstanceOwner finds
            // this instance, not a new one.
            CoreGeotriggerMonitor.SetInstanceOwner(this);

            // The monitor itself is the callback target, so events run on whatever thread the core
            // raises them, with no context marshalling here.
            CoreGeotriggerMonitor.SetGeotriggerNotificationEventCallback(this);
            CoreGeotriggerMonitor.SetStatusChangedCallback(this);
            CoreGeotriggerMonitor.SetWarningChangedCallback(this);
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreGeotriggerMonitor))]
        internal static GeotriggerMonitor? CreateFromCore(CoreGeotriggerMonitor? coreGeotriggerMonitor)
        {
            // Returns the wrapper already registered for this core monitor, if there is one.
            return coreGeotriggerMonitor?.CreateInstanceOwner<GeotriggerMonitor>((c) => new GeotriggerMonitor((CoreGeotriggerMonitor)c));
        }

        internal CoreGeotriggerMonitor CoreGeotriggerMonitor
        {
            get;
        }

        /// <summary>
        /// Gets a value indicating the geotrigger being monitored.
        /// </summary>
        /// <remarks>
        /// An object of type <see cref="Esri.ArcGISRuntime.Geotriggers.FenceGeotrigger"/>.
        /// </remarks>
        /// <since>100.8</since>
        public Geotrigger Geotrigger
        {
            get
            {
                // Static lambda: reads only the core object passed in.
                return RuntimeLazy.GetNonNull(ref _lazyGeotrigger, _thisLock, CoreGeotriggerMonitor, static (c) => Geotriggers.Geotrigger.CreateFromCore(c.Geotrigger));
            }
        }

        /// <summary>
        /// Fires when the monitored geotrigger raises a notification.
        /// </summary>
        /// <remarks>
        /// Notifications will fire within the <see cref="GeotriggerMonitor"/> when it has been <see cref="GeotriggerMonitorStatus.Started"/> using the <see cref="StartAsync"/> method.
        /// </remarks>
        /// <since>100.8</since>
        public event EventHandler<GeotriggerNotificationInfo>? Notification;

        /// <summary>
        /// Gets the <see cref="GeotriggerMonitorStatus"/> of the monitor.
        /// </summary>
        /// <since>100.8</since>
        public GeotriggerMonitorStatus Status
        {
            get
            {
                // Not cached: it always reflects the current core status.
                return (GeotriggerMonitorStatus)CoreGeotriggerMonitor.Status;
            }
        }

        /// <summary>
        /// Fires after the monitor's status changes.
        /// </summary>
        /// <remarks>
        /// The monitor's status may be changed programmatically or due to external events that may affect the monitor trigger feed.
        /// </remarks>
        /// <since>100.8</since>
        public event EventHandler<GeotriggerMonitorStatus>? StatusChanged;

        /// <summary>
        /// Gets any exception thrown by the geotrigger monitor.
        /// </summary>
        /// <remarks>
        /// The <see cref="Warning"/> provides details of a geotrigger exception or warning, for example, a monitored <see cref="Esri.ArcGISRuntime.Data.ArcGISFeatureLayer"/> where the underlying feature table has had record updates or deletes.
        /// </remarks>
        /// <since>100.8</since>
        public Exception? Warning
        {
            get
            {
                // Fills the cache from the core object only until WarningChanged or a first read
                // sets it.
                return RuntimeLazy.Get(ref _lazyWarning, ref _lazyWarningInitialized, _thisLock, CoreGeotriggerMonitor, (c) => ArcGISException.CreateFromCore(c.Warning));
            }
        }

        /// <summary>
        /// Fires when a new warning is posted to the geotrigger monitor.
        /// </summary>
        /// <remarks>
        /// Subscribe to this event to monitor the presence of warnings on the geotrigger monitor.
        /// </remarks>
        /// <since>100.8</since>
        public event EventHandler<Exception?>? WarningChanged;

        void ICoreCallback_GeotriggerMonitor_Notification.Notification(CoreGeotriggerNotificationInfo notificationInfo)
        {
            // Calls handlers directly on the callback thread; an exception thrown by a handler
            // goes back into this callback.
            Notification?.Invoke(this, Geotriggers.GeotriggerNotificationInfo.CreateFromCore(notificationInfo));
        }

        void ICoreCallback_GeotriggerMonitor_StatusChanged.StatusChanged(CoreGeotriggerMonitorStatus status)
        {
            // Calls handlers with the status the core passed in, not by rereading Status.
            StatusChanged?.Invoke(this, (GeotriggerMonitorStatus)status);
        }

        void ICoreCallback_GeotriggerMonitor_WarningChanged.WarningChanged(CoreError warning)
        {
            // The cache is updated before handlers run, so a handler that reads Warning sees the
            // new value.
            lock (_thisLock)
            {
                _lazyWarning = ArcGISException.CreateFromCore(warning);
                _lazyWarningInitialized = true;
            }
            // Reads the field after the lock is released, so another warning arriving in between
            // could pass a newer value to this event.
            WarningChanged?.Invoke(this, _lazyWarning);
        }

        /// <summary>
        /// Begins geotrigger monitoring.
        /// </summary>
        /// <remarks>
        /// When this method is called, monitoring for the geotrigger resumes and the <see cref="GeotriggerMonitor"/>'s
        /// <see cref="Status"/> is set to <see cref="GeotriggerMonitorStatus.Started"/>.
        /// A <see cref="Geotrigger"/> can be reused by starting, stopping, and starting again.
        /// </remarks>
        /// <since>100.8</since>
        public Task StartAsync()
        {
            // The core async operation is turned into a Task, so its failure shows up when the
            // Task is awaited.
            return CoreGeotriggerMonitor.StartAsync().AsTask();
        }

        /// <summary>
        /// Stops geotrigger monitoring.
        /// </summary>
        /// <remarks>
        /// Geotrigger monitoring will stop when the <see cref="Geotrigger"/> is dereferenced
        /// or dropped out of scope. If you want to keep the geotrigger alive but stop monitoring,
        /// use this method. This method is also useful within a <see cref="GeotriggerMonitor.Notification"/> event
        /// handler to pause monitoring while the notification is being handled.
        /// A <see cref="GeotriggerMonitor"/> can be reused by starting, stopping, and starting again.
        /// </remarks>
        /// <since>100.8</since>
        public void Stop()
        {
            CoreGeotriggerMonitor.Stop();
        }
    }
}
