using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// The style resource of a <see cref="ArcGISVectorTiledLayer"/>.
    /// </summary>
    public sealed class VectorTileStyle
    {
        private readonly CoreVectorTileStyle _coreReference;

        private Uri _uri;

        private VectorTileStyle(CoreVectorTileStyle coreLayer)
        {
            _coreReference = coreLayer;
        }

        /// <summary>
        /// Creates a <see cref="VectorTileStyle"/> from a <see cref="CoreVectorTileStyle"/>.
        /// </summary>
        /// 
        /// <param name="style">The <see cref="CoreVectorTileStyle"/> instance this vector tile style will wrap.</param>
        /// <returns>A <see cref="VectorTileStyle"/> instance that corresponds to the <see cref="CoreVectorTileStyle"/>.</returns>
        [return: NotNullIfNotNull(nameof(style))]
        internal static VectorTileStyle CreateFromCore(CoreVectorTileStyle style)
        {
            // Null input yields null; unlike the layers, no owner lookup is done, so each call
            // makes a new wrapper.
            if (style == null) { return null; }
            return new VectorTileStyle(style);
        }

        /// <summary>
        /// Gets the source URI of the style file.
        /// </summary>
        public Uri SourceUri
        {
            get
            {
                // A null or empty core URI is never cached, so it is read again on each access
                // until a value appears.
                if (_uri == null && !string.IsNullOrEmpty(_coreReference.SourceURI))
                {
                    _uri = _coreReference.SourceURI.AsRelativeOrAbsoluteUri();
                }

                return _uri;
            }
        }

        /// <summary>
        /// Gets the style version.
        /// </summary>
        public string Version
        {
            get
            {
                return _coreReference.Version;
            }
        }
    }
}
