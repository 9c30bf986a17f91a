#nullable enable

using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Base for platform audio players. Instances come from CreateAsync, which returns null when no
    /// factory is registered or the factory returns null.
    /// </summary>
    internal abstract class BaseAudioPlayer : IDisposable
    {
        /// <summary>
        /// The platform-specific audio player implementation factory method.
        /// </summary>
        /// <remarks>
        /// If no factory method is given, active audio playback is not supported.
        /// </remarks>
        private static Func<string, BaseAudioPlayer?>? s_playerFactory;

        /// <summary>
        /// Initializes a <see cref="BaseAudioPlayer"/> instance using the given <paramref name="source"/>
        /// for the resource to play.
        /// </summary>
        /// <param name="source">
        /// The URL to the media resource.
        /// </param>
        internal BaseAudioPlayer(string source)
        {
            Source = source;
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="BaseAudioPlayer"/> class.
        /// </summary>
        ~BaseAudioPlayer()
        {
            Dispose(false);
        }

        /// <summary>
        /// Performs asynchronous initialization of the instance. This must be called once and only once per
        /// <see cref="BaseAudioPlayer"/> instance.
        /// </summary>
        protected abstract Task InitializeAsync();

        /// <summary>
        /// Releases all resources consumed by this instance.
        /// </summary>
        /// <param name="disposing">
        /// Must be <c>true</c> if called from the <see cref="IDisposable.Dispose()"/> method of this class.
        /// <c>false</c> when called from the finalizer.
        /// </param>
        protected abstract void Dispose(bool disposing);

        internal static async Task<BaseAudioPlayer?> CreateAsync(string source)
        {
            // This is null with no registered factory, and is handled the same as a factory that
            // returns null for the source.
            var player = s_playerFactory?.Invoke(source);

            if (player is null)
            {
                Trace.WriteLine("AudioPlayer not supported on this platform");
                return null;
            }

            // Initialization finishes before the player is returned, so callers only receive
            // initialized players. ConfigureAwait(false) lets the continuation run off the
            // caller's context.
            await player.InitializeAsync().ConfigureAwait(false);
            return player;
        }

        internal string Source { get; }

        /// <summary>
        /// Begins playing the media asynchronously. It is safe to call this repeatedly.
        /// </summary>
        internal abstract void Play();

        /// <summary>
        /// Pauses playing the media. It is safe to call this repeatedly.
        /// </summary>
        internal abstract void Pause();

        /// <summary>
        /// Gets the current playing position in seconds. This will be <c>0</c> if playing has just commenced.
        /// </summary>
        internal abstract double CurrentPosition { get; }

        /// <summary>
        /// Gets the total playing time in seconds, if known. Gets <c>-1</c> if not known.
        /// </summary>
        internal abstract double TotalDuration { get; }

        internal static void RegisterPlayerFactory(Func<string, BaseAudioPlayer?> factory)
        {
            // Replaces any earlier factory, so the last registration wins. Players created earlier
            // keep working unchanged.
            s_playerFactory = factory;
        }

        /// <summary>
        /// Releases all resources consumed by this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After a full dispose the finalizer would only call Dispose(false), so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
