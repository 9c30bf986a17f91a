#nullable enable
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Defines the physical path taken by a moving object.
    /// </summary>
    public sealed class KmlTrack : KmlGeometry
    {
        /// <summary>
        /// Wrappers are built on first access and cached. The paired bool flags record that a
        /// result, including null, was already fetched, so a null is not requested from the core
        /// again.
        /// </summary>
        private IReadOnlyList<KmlTrackElement>? _lazyElements;
        private KmlNonSchemaData? _lazyExtendedNonSchemaData;
        private bool _lazyExtendedNonSchemaDataInitialized;
        private ExtendedSchemaDataCollection? _lazyExtendedSchemaData;
        private KmlModel? _lazyModel;
        private bool _lazyModelInitialized;

        /// <summary>
        /// This cast always succeeds, because the only constructor takes a CoreKMLTrack and passes
        /// it to the base.
        /// </summary>
        internal CoreKMLTrack CoreKmlTrack => (CoreKMLTrack)CoreKmlGeometry;

        /// <summary>
        /// Returns null for null input. Each call makes a new wrapper, so two calls on the same
        /// core track give distinct managed objects.
        /// </summary>
        [return: NotNullIfNotNull(nameof(track))]
        internal static KmlTrack? CreateFromCore(CoreKMLTrack? track)
        {
            if (track == null)
                return null;
            
            return new KmlTrack(track);
        }

        private KmlTrack(CoreKMLTrack track) : base(track) { }

        /// <summary>
        /// Gets a list of `KmlTrackElement` objects that define the motion, rotation, and orientation of the track.
        /// </summary>
        public IReadOnlyList<KmlTrackElement> Elements => RuntimeLazy.GetNonNull(ref _lazyElements, _thisLock, CoreKmlTrack, (c) => (c.Elements.AsReadOnlyList((e) => KmlTrackElement.CreateFromCore(e.GetValueAsKMLTrackElement())!)));

        /// <summary>
        /// Gets or sets the KmlNonSchemaData associated with the track.
        /// </summary>
        public KmlNonSchemaData? ExtendedNonSchemaData
        {
            get { return RuntimeLazy.Get(ref _lazyExtendedNonSchemaData, ref _lazyExtendedNonSchemaDataInitialized, _thisLock, CoreKmlTrack, (c) => KmlNonSchemaData.CreateFromCore(c.ExtendedNonSchemaData)); }
            set
            {
                // The core value, the cache and the flag change together under the lock, so a
                // concurrent getter cannot cache the old core value. Setting the flag makes the
                // getter return the assigned value, even null, without reading the core.
                lock (_thisLock)
                {
                    CoreKmlTrack.ExtendedNonSchemaData = value?.CoreNonSchemaData;
                    _lazyExtendedNonSchemaData = value;
                    _lazyExtendedNonSchemaDataInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets the collection of `KmlSchemaData` objects to define location-dependent content in a KML network link.
        /// </summary>
        public IList<KmlSchemaData> ExtendedSchemaData => RuntimeLazy.GetNonNull(ref _lazyExtendedSchemaData, _thisLock, CoreKmlTrack, (c) => new ExtendedSchemaDataCollection(c.ExtendedSchemaData, SynchronizationContext.Current ?? EventHelper.NoSyncContext));

        /// <summary>
        /// Gets or sets the KmlModel associated with the track.
        /// </summary>
        public KmlModel? Model
        {
            // Read from the core only once. Later reads return the cached wrapper, or the cached
            // null.
            get { return RuntimeLazy.Get(ref _lazyModel, ref _lazyModelInitialized, _thisLock, CoreKmlTrack, (c) => KmlModel.CreateFromCore(c.Model)); }
        }
    }
}
