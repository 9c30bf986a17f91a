/*
 * Wraps a native 3D tiles layer object and exposes its settings as .NET properties. Writable
 * values go straight to the core object and are followed by a property-change notification. Source
 * and CustomParameters are built from the core object through RuntimeLazy and kept in the private
 * backing fields under _thisLock.
 */
using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    public sealed class Ogc3DTilesLayer : Layer
    {
        private readonly CoreOGC3DTilesLayer _coreOgc3DTilesLayer;

        internal CoreOGC3DTilesLayer CoreOgc3DTilesLayer => _coreOgc3DTilesLayer;

        private Ogc3DTilesLayer(CoreOGC3DTilesLayer coreOgc3DTilesLayer)
            : base(coreOgc3DTilesLayer)
        {
            _coreOgc3DTilesLayer = coreOgc3DTilesLayer;
        }

        /// <summary>
        /// The null-conditional call turns a null core layer into null, as the NotNullIfNotNull
        /// attribute promises; otherwise the casting factory is handed to CreateInstanceOwner.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreOgc3DTilesLayer")]
        internal static Ogc3DTilesLayer CreateFromCore(CoreOGC3DTilesLayer coreOgc3DTilesLayer) => 
            coreOgc3DTilesLayer?.CreateInstanceOwner<Ogc3DTilesLayer>(c => new Ogc3DTilesLayer((CoreOGC3DTilesLayer)c));

        public double AltitudeOffset
        {
            get => _coreOgc3DTilesLayer.AltitudeOffset;
            // There is no equality check, so assigning the current value still raises
            // PropertyChanged.
            set
            {
                _coreOgc3DTilesLayer.AltitudeOffset = value;
                OnPropertyChanged(nameof(AltitudeOffset));
            }
        }

        public bool OccludeSurface
        {
            get => _coreOgc3DTilesLayer.OccludeSurface;
            set
            {
                _coreOgc3DTilesLayer.OccludeSurface = value;
                OnPropertyChanged(nameof(OccludeSurface));
            }
        }

        public Uri Source => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreOgc3DTilesLayer, c => c.URI.AsRelativeOrAbsoluteUri());

        /// <summary>
        /// GetNonNull takes no initialized flag, since the dictionary wrapper it stores is created
        /// with new and so is never null.
        /// </summary>
        public IDictionary<string, string> CustomParameters => RuntimeLazy.GetNonNull(ref _lazyCustomParameters, _thisLock, _coreOgc3DTilesLayer, c => new RuntimeStringStringDictionary(c.CustomParameters));

        private Uri _lazySource;
        private Boolean _lazySourceInitialized;
        private IDictionary<String, String> _lazyCustomParameters;
    }
}
