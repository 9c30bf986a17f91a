using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Controls a <see cref="SceneView"/>'s camera by orbiting around a focus point (a <see cref="Esri.ArcGISRuntime.Geometry.Geometry"/>).
    /// </summary>
    public sealed class GlobeCameraController : CameraController
    {
        /// <summary>
        /// Typed handle to the native controller, kept so it can be used without casting the base
        /// reference.
        /// </summary>
        private readonly CoreGlobeCameraController _coreReference;

        internal override CoreCameraController? CoreCameraController => _coreReference;
        internal CoreGlobeCameraController CoreGlobeCameraController => _coreReference;

        /// <summary>
        /// The same native object is passed to the base class and stored here, so both views wrap
        /// one native controller.
        /// </summary>
        private GlobeCameraController(CoreGlobeCameraController coreGlobeCameraController) : base(coreGlobeCameraController) => _coreReference = coreGlobeCameraController;

        /// <summary>
        /// Returns null only for null input, so callers with a non-null native object can rely on a
        /// non-null result.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreGlobeCameraController))]
        internal static GlobeCameraController? CreateFromCore(CoreGlobeCameraController? coreGlobeCameraController)
        {
            return coreGlobeCameraController == null ? null : new GlobeCameraController(coreGlobeCameraController);
        }

        /// <summary>
        /// Constructs a camera controller that drives a <see cref="SceneView"/>'s camera by orbiting around a
        /// focus point.
        /// </summary>
        public GlobeCameraController() : this(new CoreGlobeCameraController())
        {
        }
    }
}
