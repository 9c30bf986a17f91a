/*
 * Wraps an Android MediaPlayer so one audio source can be loaded asynchronously, then played,
 * paused and queried for position and length in seconds. InitializeAsync registers a listener,
 * sets the data source and starts an asynchronous prepare, returning a task that the listener
 * completes when preparation succeeds or fails. The listener reaches this object only through a
 * weak reference and detaches itself after the first callback. Dispose detaches the listeners,
 * releases the native player and frees the GC handle; after that Play and Pause do nothing and
 * CurrentPosition reports TotalDuration.
 */
using Android.Content;
using Android.Media;
using Android.Net;
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Ogc
{
    internal class AudioPlayer : BaseAudioPlayer
    {
        private readonly MediaPlayer _mediaPlayer;
        private readonly Context _context;
        private readonly TaskCompletionSource<object> _initializeTcs;
        private bool _isDisposed;
        /// <summary>
        /// Stays -1 until OnMediaReady runs, so TotalDuration reads -1 before preparation finishes
        /// or if it fails.
        /// </summary>
        private double _totalDuration = -1d;
        /// <summary>
        /// Roots the managed MediaPlayer wrapper so the collector cannot reclaim it while native
        /// playback runs; Dispose frees it.
        /// </summary>
        private GCHandle _mediaPlayerHandle;

        internal AudioPlayer(string source, Context context) : base(source)
        {
            _initializeTcs = new TaskCompletionSource<object>();

            // Create the media player.
            _mediaPlayer = new MediaPlayer();

            // Use the music stream.
            using (var attributes = new AudioAttributes.Builder().SetUsage(AudioUsageKind.Media))
            {
                _mediaPlayer.SetAudioAttributes(attributes.Build());

                // Keep the app's context - needed for URI loading.
                _context = context;

                // Keep the media player alive.
                _mediaPlayerHandle = GCHandle.Alloc(_mediaPlayer);
            }
        }

        protected override Task InitializeAsync()
        {
            var mediaPlayerListener = new MediaPlayerListener(this);
            _mediaPlayer.SetOnErrorListener(mediaPlayerListener);
            _mediaPlayer.SetOnPreparedListener(mediaPlayerListener);

            if (Source.StartsWith("http://") || Source.StartsWith("https://"))
            {
                if (_context == null)
                {
                    throw new ArgumentNullException("Context required for http(s) audio sources");
                }

                var uri = Android.Net.Uri.Parse(Source);
                if (uri != null)
                {
                    _mediaPlayer.SetDataSource(_context, uri);
                }
            }
            else
            {
                _mediaPlayer.SetDataSource(Source);
            }

            // Returns at once; the task returned below completes only when OnPrepared or OnError
            // fires on the listener.
            _mediaPlayer.PrepareAsync();

            return _initializeTcs.Task;
        }

        private void OnMediaReady()
        {
            // MediaPlayer reports milliseconds, so a Duration of 90500 becomes 90.5 seconds.
            _totalDuration = _mediaPlayer.Duration / 1000.0;
            // TrySetResult and TrySetException do not throw if the task has already been
            // completed.
            _initializeTcs.TrySetResult(null);
        }

        private void OnMediaError(MediaError error)
        {
            _initializeTcs.TrySetException(new Exception(error.ToString()));
        }

        protected override void Dispose(bool disposing)
        {
            if (_isDisposed)
            {
                return;
            }

            // Set before the release steps so a second Dispose call returns at the check above.
            _isDisposed = true;
            if (_mediaPlayer != null)
            {
                // Listeners are removed before Reset and Release so no callback reaches this
                // object after disposal.
                _mediaPlayer.SetOnErrorListener(null);
                _mediaPlayer.SetOnPreparedListener(null);
                _mediaPlayer.Reset();
                _mediaPlayer.Release();
                _mediaPlayer.Dispose();
            }
            if (_mediaPlayerHandle.IsAllocated)
                _mediaPlayerHandle.Free();
        }

        internal override void Pause()
        {
            if (_isDisposed)
            {
                return;
            }

            if (_mediaPlayer.IsPlaying)
            {
                _mediaPlayer.Pause();
            }
        }

        internal override void Play()
        {
            if (_isDisposed)
            {
                return;
            }

            if (!_mediaPlayer.IsPlaying)
            {
                _mediaPlayer.Start();
            }
        }

        internal override double CurrentPosition
        {
            get
            {
                if (_isDisposed)
                {
                    // A disposed player reports itself as being at the end of the audio.
                    return TotalDuration;
                }

                return _mediaPlayer.CurrentPosition / 1000.0;
            }
        }

        internal override double TotalDuration
        {
            get
            {
                return _totalDuration;
            }
        }

        private sealed class MediaPlayerListener :
            Java.Lang.Object,
            MediaPlayer.IOnPreparedListener,
            MediaPlayer.IOnErrorListener
        {
            /// <summary>
            /// A weak reference keeps the Java-side listener from holding the AudioPlayer alive.
            /// </summary>
            private readonly WeakReference<AudioPlayer> _weakParent;

            public MediaPlayerListener(AudioPlayer parent)
            {
                _weakParent = new WeakReference<AudioPlayer>(parent);
            }

            public bool OnError(MediaPlayer mp, MediaError what, int extra)
            {
                if (mp != null)
                {
                    if (_weakParent.TryGetTarget(out AudioPlayer player))
                    {
                        player.OnMediaError(what);
                    }

                    mp.SetOnErrorListener(null);
                    mp.SetOnPreparedListener(null);
                }

                // Returning true marks the error as handled, so MediaPlayer does not go on to call
                // an OnCompletion listener.
                return true;
            }

            public void OnPrepared(MediaPlayer mp)
            {
                if (mp != null)
                {
                    if (_weakParent.TryGetTarget(out AudioPlayer player))
                    {
                        player.OnMediaReady();
                    }

                    // Detaching here makes both callbacks one-shot: only the first prepare result
                    // is delivered.
                    mp.SetOnErrorListener(null);
                    mp.SetOnPreparedListener(null);
                }
            }
        }
    }
}
