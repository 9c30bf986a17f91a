/*
 * Wraps a core KML tour controller, surfacing its playback position and total duration as TimeSpan
 * properties and forwarding Play, Pause and Reset to it. The constructor registers this object as
 * the core's handler for position changes, duration changes and audio player creation. The two
 * change callbacks post PropertyChanged notifications through the synchronization context captured
 * at construction. Audio players created on the core's request are tracked in a locked list and
 * disposed when the tour is replaced, reset, or reports a Completed status.
 */
#nullable enable
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// A controller that defines the behavior of a Kml tour.
    /// </summary>
    public sealed class KmlTourController : INotifyPropertyChanged, 
        ICoreCallback_KMLTourController_CurrentPositionChangedCallback,
        ICoreCallback_KMLTourController_TotalDurationChangedCallback,
        ICoreCallback_KMLTourController_CreateAudioPlayerCallback
    {
        /// <summary>
        /// Captured when the controller is constructed, falling back to EventHelper.NoSyncContext,
        /// so that the core's change callbacks raise PropertyChanged through this context rather
        /// than on the thread that invoked the callback.
        /// </summary>
        private readonly SynchronizationContext? _context;

        private KmlTour? _kmlTour;

        #region property changed 
        private event PropertyChangedEventHandler? _propertyChanged;
        /// <summary>
        /// Explicit interface implementation, so handlers can only be attached through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler? INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private void OnPropertyChanged([CallerMemberName] string? propertyName = null) => _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        #endregion // property changed

        internal CoreKMLTourController CoreKMLTourController { get; }

        /// <summary>
        /// Guards _kmlAudioPlayers, which the audio player callback adds to and CleanUpAudioPlayers
        /// empties.
        /// </summary>
        private readonly object _thisLock = new object();

        private List<KmlAudioPlayer> _kmlAudioPlayers = [];

        private KmlTourController(CoreKMLTourController controller)
        {
            _context = SynchronizationContext.Current ?? EventHelper.NoSyncContext;

            CoreKMLTourController = controller;
            // All three callbacks are registered on the core controller, so it calls back into
            // this instance for audio, position and duration events.
            CoreKMLTourController.SetCreateAudioPlayerCallback(this);
            CoreKMLTourController.SetCurrentPositionChangedCallback(this);
            CoreKMLTourController.SetTotalDurationChangedCallback(this);
        }

        void ICoreCallback_KMLTourController_CurrentPositionChangedCallback.CurrentPositionChangedCallback(double currentPosition)
        {
            // The reported value is ignored; handlers that read CurrentPosition get it fresh from
            // the core controller.
            _context?.Post(delegate { OnPropertyChanged(nameof(CurrentPosition)); }, null);
        }

        void ICoreCallback_KMLTourController_TotalDurationChangedCallback.TotalDurationChangedCallback(double totalDuration)
        {
            _context?.Post(delegate { OnPropertyChanged(nameof(TotalDuration)); }, null);
        }

        void ICoreCallback_KMLTourController_CreateAudioPlayerCallback.CreateAudioPlayerCallback(string url)
        {
            // InitializeAsync is started but not awaited; the player is tracked so it can be
            // disposed later, then registered with the core controller.
            KmlAudioPlayer audioPlayer = new KmlAudioPlayer(url);
            audioPlayer.InitializeAsync();
            lock (_thisLock)
            {
                _kmlAudioPlayers.Add(audioPlayer);
            }

            RegisterAudioPlayer(audioPlayer);
        }

        private void CleanUpAudioPlayers()
        {
            lock (_thisLock)
            {
                foreach (var audioPlayer in _kmlAudioPlayers)
                    ((IDisposable)audioPlayer).Dispose();

                _kmlAudioPlayers.Clear();
            }
        }

        #region static functions

        /// <summary>
        /// Constructs an empty KmlTourController.
        /// </summary>
        public KmlTourController() : this(new CoreKMLTourController()) {}

        #endregion

        /// <summary>
        /// Gets or sets the KmlTour to be associated with the controller.
        /// </summary>
        public KmlTour? Tour
        {
            get { return _kmlTour; }
            set
            {
                // Unsubscribing from the old tour first keeps its later Completed status from
                // disposing players that belong to the new tour.
                if (_kmlTour != null)
                    _kmlTour.PropertyChanged -= OnTourPropertyChanged;

                CoreKMLTourController.Tour = value?.CoreKmlTour;
                _kmlTour = value;

                // Any players still tracked came from the previous tour, so they are disposed
                // here.
                CleanUpAudioPlayers();

                if (_kmlTour != null)
                    _kmlTour.PropertyChanged += OnTourPropertyChanged;

                OnPropertyChanged(nameof(Tour));
            }
        }

        private void OnTourPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only TourStatus changes are handled, and players are released only once that status
            // becomes Completed.
            if (sender != null && e.PropertyName == nameof(KmlTour.TourStatus))
            {
                if (((KmlTour)sender).TourStatus == KmlTourStatus.Completed)
                    CleanUpAudioPlayers();
            }
        }

        /// <summary>
        /// Gets the current position (seconds) of the tour.
        /// </summary>
        public System.TimeSpan CurrentPosition
        {
            // The core reports seconds as a double; for example, 12.5 becomes a TimeSpan of 12.5
            // seconds.
            get { return System.TimeSpan.FromSeconds(CoreKMLTourController.CurrentPosition); }
        }

        /// <summary>
        /// Gets the total duration (seconds) of the tour.
        /// </summary>
        public System.TimeSpan TotalDuration
        {
            get { return System.TimeSpan.FromSeconds(CoreKMLTourController.TotalDuration); }
        }

        /// <summary>
        /// Starts the Kml tour at the provided CurrentPosition.
        /// </summary>
        public void Play()
        {
            CoreKMLTourController.Play();
        }

        /// <summary>
        /// Pauses the Kml tour at the provided CurrentPosition.
        /// </summary>
        public void Pause()
        {
            CoreKMLTourController.Pause();
        }

        /// <summary>
        /// Pauses the Kml tour and sets CurrentPosition to the beginning of the tour.
        /// </summary>
        public void Reset()
        {
            CoreKMLTourController.Reset();
            // Players are disposed after the core reset, so the tour starts with none tracked.
            CleanUpAudioPlayers();
        }

        private void RegisterAudioPlayer(KmlAudioPlayer currentAudioPlayer)
        {
            CoreKMLTourController.RegisterAudioPlayer(currentAudioPlayer.CoreKMLAudioPlayer);
        }
    }
}
