/*
 * Bridges a core KML audio player to a platform audio player. The core calls back into this object
 * to play, pause and destroy, and to ask for position and duration, which are written back to the
 * core's properties. InitializeAsync creates the platform player through
 * BaseAudioPlayer.CreateAsync; until it finishes, or if the platform has none, play requests are
 * remembered in _playPending, and position and duration report 0 and -1. Disposal is guarded by
 * _isDisposed, so the player and the core object are released once.
 */
#nullable enable

using System;
using System.Threading.Tasks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    internal sealed class KmlAudioPlayer : IDisposable, ICoreCallback_KMLAudioPlayer_CurrentPositionCallback, ICoreCallback_KMLAudioPlayer_TotalDurationCallback, ICoreCallback_KMLAudioPlayer_PlayCallback, ICoreCallback_KMLAudioPlayer_PauseCallback, ICoreCallback_KMLAudioPlayer_DestroyCallback
    {
        private BaseAudioPlayer? _player;
        /// <summary>
        /// Set when the core asks to play before _player exists; cleared by a pause or destroy
        /// callback.
        /// </summary>
        private bool _playPending;
        private bool _isDisposed;

        internal KmlAudioPlayer(string source)
        {
            CoreKMLAudioPlayer = new CoreKMLAudioPlayer(source);
            CoreKMLAudioPlayer.SetGetCurrentPositionCallback(this);
            CoreKMLAudioPlayer.SetGetTotalDurationCallback(this);
            CoreKMLAudioPlayer.SetPlayCallback(this);
            CoreKMLAudioPlayer.SetPauseCallback(this);
            CoreKMLAudioPlayer.SetDestroyCallback(this);

            Source = source;
        }

        ~KmlAudioPlayer()
        {
            Dispose(false);
        }

        internal CoreKMLAudioPlayer CoreKMLAudioPlayer { get; }

        internal async Task InitializeAsync()
        {
            try
            {
                // CreateAsync returns null when no player factory is registered, and every
                // callback then behaves as if no player exists.
                _player = await BaseAudioPlayer.CreateAsync(CoreKMLAudioPlayer.Source).ConfigureAwait(false);

                // The `Dispose` method might have been called while the task was executing on another Thread.
                // In that case, dispose of `_player` now.
                if (_isDisposed)
                {
                    _player?.Dispose();
                    return;
                }

                // Replays a play request that arrived while the player was being created, unless a
                // pause cleared it in between.
                if (_playPending)
                {
                    _player?.Play();
                }
            }
            catch
            {
            }
        }

        void IDisposable.Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (_isDisposed)
            {
                return;
            }

            _isDisposed = true;

            // On the finalizer path only the flag is set; the player and core object are released
            // only when called from Dispose.
            if (disposing)
            {
                _player?.Dispose();
                _player = null;

                CoreKMLAudioPlayer.Dispose();
            }
        }

        internal string Source { get; }

        /// <summary>
        /// Reports 0 seconds while no player exists.
        /// </summary>
        void ICoreCallback_KMLAudioPlayer_CurrentPositionCallback.CurrentPositionCallback() => CoreKMLAudioPlayer.CurrentPosition = _player?.CurrentPosition ?? 0.0;

        /// <summary>
        /// -1 is the unknown-duration value BaseAudioPlayer documents for TotalDuration.
        /// </summary>
        void ICoreCallback_KMLAudioPlayer_TotalDurationCallback.TotalDurationCallback() => CoreKMLAudioPlayer.TotalDuration = _player?.TotalDuration ?? -1.0;

        void ICoreCallback_KMLAudioPlayer_PlayCallback.PlayCallback()
        {
            if (_player is null)
            {
                _playPending = true;
                return;
            }

            _player.Play();
        }

        void ICoreCallback_KMLAudioPlayer_PauseCallback.PauseCallback()
        {
            _playPending = false;
            _player?.Pause();
        }

        void ICoreCallback_KMLAudioPlayer_DestroyCallback.DestroyCallback()
        {
            // Cleared first so a still-running InitializeAsync will not start playback; it will
            // find _isDisposed set and dispose the new player instead.
            _playPending = false;
            ((IDisposable)this).Dispose();
        }
    }
}
