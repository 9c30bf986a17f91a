using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// A KML multi-track geometry containing one or more tracks.
    /// </summary>
    public sealed class KmlMultiTrack : KmlGeometry
    {
        #region Constructors

        /// <summary>
        /// Null maps to null; a non-null core multi-track always yields a wrapper.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("multiTrack")]
        internal static KmlMultiTrack? CreateFromCore(CoreKMLMultiTrack? multiTrack)
        {
            if (multiTrack != null)
            {
                return new KmlMultiTrack(multiTrack);
            }
            return null;
        }

        private KmlMultiTrack(CoreKMLMultiTrack multiTrack) : base(multiTrack)
        {
        }

        #endregion

        #region Properties

        internal CoreKMLMultiTrack CoreKmlMultiTrack
        {
            get
            {
                // The cast holds because the only constructor takes a CoreKMLMultiTrack.
                return (CoreKMLMultiTrack)CoreKmlGeometry;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the tracks are interpolated.
        /// </summary>
        public bool IsInterpolated
        {
            // Not cached, so every read goes to the core object.
            get { return CoreKmlMultiTrack.IsInterpolated; }
        }

        // Backing fields for properties.
        private IReadOnlyList<KmlTrack>? _lazyTracks;

        /// <summary>
        /// Gets the tracks in the KmlMultiTrack.
        /// </summary>
        public IReadOnlyList<KmlTrack> Tracks
        {
            // Built once on first access; each core element is wrapped through
            // KmlTrack.CreateFromCore.
            get { return RuntimeLazy.GetNonNull(ref _lazyTracks, _thisLock, CoreKmlMultiTrack, c => c.Tracks.AsReadOnlyList(e => KmlTrack.CreateFromCore(e.GetValueAsKMLTrack()))); }
        }

        #endregion
    }
}
