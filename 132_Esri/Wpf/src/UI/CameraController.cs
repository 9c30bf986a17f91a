// Written from its callers: the base the globe and orbit controllers derive from, and the wrapper SceneView makes from the core's controller.
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Controls how the camera of a scene view moves with user interaction.
    /// </summary>
    public abstract class CameraController : INotifyPropertyChanged
    {
        // Captured on the constructing thread; the core's change callbacks are raised there.
        private readonly SynchronizationContext? _context;

        // Derived controllers hand in the core controller they wrap.
        private protected CameraController(CoreCameraController coreCameraController)
        {
            _context = SynchronizationContext.Current ?? EventHelper.NoSyncContext;
        }

        /// <summary>
        /// Raised when a property of the controller changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        // Raised by the setters of derived controllers, on the caller's thread.
        private protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        // Raised by the core's change callbacks, on the captured context.
        private protected void OnPropertyChangedSyncContext(string propertyName)
            => PropertyChanged.InvokeSyncContext(_context, this, propertyName);

        // The core controller the scene view is given.
        internal abstract CoreCameraController? CoreCameraController { get; }

        // Wraps a core controller in the matching public controller; null for null.
        [return: NotNullIfNotNull(nameof(coreCameraController))]
        internal static CameraController? CreateFromCore(CoreCameraController? coreCameraController)
        {
            switch (coreCameraController)
            {
                case null:
                    return null;
                case CoreGlobeCameraController globe:
                    return GlobeCameraController.CreateFromCore(globe);
                case CoreOrbitLocationCameraController orbitLocation:
                    return OrbitLocationCameraController.CreateFromCore(orbitLocation);
                case CoreOrbitGeoElementCameraController orbitGeoElement:
                    return OrbitGeoElementCameraController.CreateFromCore(orbitGeoElement);
                default:
                    throw new System.ArgumentException("CameraController");
            }
        }
    }
}
