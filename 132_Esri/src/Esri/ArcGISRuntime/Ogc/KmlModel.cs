using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// A KML model - a 3D model defined in KML.
    /// </summary>
    public sealed class KmlModel : KmlGeometry
    {
        #region Constructor

        /// <summary>
        /// Null maps to null; the attribute tells callers that a non-null core model always yields
        /// a non-null wrapper.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("model")]
        internal static KmlModel? CreateFromCore(CoreKMLModel? model)
        {
            if (model != null)
            {
                return new KmlModel(model);
            }
            return null;
        }

        private KmlModel(CoreKMLModel model) : base(model)
        {
        }

        #endregion

        #region Properties

        internal CoreKMLModel CoreKmlModel
        {
            get
            {
                // The cast holds because the only constructor takes a CoreKMLModel and hands it to
                // the base.
                return (CoreKMLModel)CoreKmlGeometry;
            }
        }

        // Backing fields for properties.
        private System.Uri? _lazyUri;
        /// <summary>
        /// Null is a valid cached Uri, so this flag records that the lookup already ran.
        /// </summary>
        private bool _lazyUriInitialized = false;
        private KmlOrientation? _lazyOrientation;
        private KmlScale? _lazyScale;

        /// <summary>
        /// Gets the URI to a model resource (typically a COLLADA .dae file or a glTF .glb or .gltf file).
        /// </summary>
        public System.Uri? Uri
        {
            // An empty or unparsable core URI gives null instead of throwing; relative values such
            // as "files/model.dae" are kept.
            get { return RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, CoreKmlModel, c => { System.Uri? uri; return !string.IsNullOrEmpty(c.URI) && System.Uri.TryCreate(c.URI, UriKind.RelativeOrAbsolute, out uri) ? uri : null; }); }
        }

        /// <summary>
        /// Gets the Orientation of the model.
        /// </summary>
        public KmlOrientation Orientation
        {
            get { return RuntimeLazy.GetNonNull(ref _lazyOrientation, _thisLock, CoreKmlModel, c => KmlOrientation.CreateFromCore(c.Orientation)); }
        }

        /// <summary>
        /// Gets the Scale of the model.
        /// </summary>
        public KmlScale Scale
        {
            get { return RuntimeLazy.GetNonNull(ref _lazyScale, _thisLock, CoreKmlModel, c => KmlScale.CreateFromCore(c.Scale)); }
        }

        #endregion
    }
}
