using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>Camera that is focused on a point.</summary>
    public sealed class OrbitLocationCameraController : CameraController,
        ICoreCallback_CameraController_DistanceChanged,
        ICoreCallback_CameraController_HeadingChanged,
        ICoreCallback_CameraController_PitchChanged
    {
        // Reference to the core camera controller.
        private readonly CoreOrbitLocationCameraController _coreReference;

        // Backing fields for lazily created properties.
        private MapPoint? _lazyTargetLocation;
        /// <summary>
        /// The flag lets a null from the core be cached too. Nothing in this class clears it, so
        /// the first read fixes the returned instance.
        /// </summary>
        private bool _lazyTargetLocationInitialized;

        // The core reference.
        internal override CoreCameraController CoreCameraController => _coreReference;

        // Gets the core reference.
        internal CoreOrbitLocationCameraController CoreOrbitLocationCameraController => _coreReference;

        // Threading object.
        private readonly object _thisLock = new object();

        // Wraps an existing core camera controller.
        private OrbitLocationCameraController(CoreOrbitLocationCameraController coreCameraController)
            : base(coreCameraController)
        {
            // Save backing variables.
            _coreReference = coreCameraController;

            // Register for camera change callbacks.
            _coreReference.SetCameraDistanceChangedCallback(this);
            // Registering this wrapper routes core changes of distance, heading and pitch to the
            // callbacks below, which raise PropertyChanged on the sync context.
            _coreReference.SetCameraHeadingOffsetChangedCallback(this);
            _coreReference.SetCameraPitchOffsetChangedCallback(this);
        }

        /// <summary>Creates a new instance of <see cref="OrbitLocationCameraController"/>.</summary>
        /// <param name="coreCameraController">Core camera controller.</param>
        /// <returns><see cref="OrbitLocationCameraController"/>.</returns>
        [return: NotNullIfNotNull("coreCameraController")]
        internal static OrbitLocationCameraController? CreateFromCore(CoreOrbitLocationCameraController? coreCameraController)
            => coreCameraController is null ? null : new OrbitLocationCameraController(coreCameraController);

        ///  <summary>Gets or sets the distance, in meters, between the camera and the target.</summary>
        public double CameraDistance
        {
            get => _coreReference.CameraDistance;
            // There is no notification here. DistanceChanged from the core raises CameraDistance.
            set => _coreReference.CameraDistance = value;
        }

        ///  <summary>Gets or sets the heading offset, in degrees, of the camera from the target.</summary>
        public double CameraHeadingOffset
        {
            get => _coreReference.CameraHeadingOffset;
            // HeadingChanged from the core raises CameraHeadingOffset, not this setter.
            set => _coreReference.CameraHeadingOffset = value;
        }

        ///  <summary>Gets or sets the pitch offset, in degrees, of the camera from the target.</summary>
        public double CameraPitchOffset
        {
            get => _coreReference.CameraPitchOffset;
            // PitchChanged from the core raises CameraPitchOffset, not this setter.
            set => _coreReference.CameraPitchOffset = value;
        }

        ///  <summary>Gets or sets the minimum camera distance the user can interactively zoom to, in meters. This value is only used when using an interactive camera controller.</summary>
        public double MinCameraDistance
        {
            get => _coreReference.MinCameraDistance;
            set
            {
                // The limits have no core callback, so each setter notifies directly, after the
                // core has the value, even when it is unchanged.
                _coreReference.MinCameraDistance = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets the maximum camera distance the user can interactively zoom to, in meters. This value is only used when using an interactive camera controller.</summary>
        public double MaxCameraDistance
        {
            get => _coreReference.MaxCameraDistance;
            set
            {
                _coreReference.MaxCameraDistance = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets the minimum heading offset, in degrees, the user can interactively rotate to. This value is only used when using an interactive camera controller.</summary>
        public double MinCameraHeadingOffset
        {
            get => _coreReference.MinCameraHeadingOffset;
            set
            {
                _coreReference.MinCameraHeadingOffset = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets the maximum heading offset, in degrees, the user can interactively rotate to. This value is only used when using an interactive camera controller.</summary>
        public double MaxCameraHeadingOffset
        {
            get => _coreReference.MaxCameraHeadingOffset;
            set
            {
                _coreReference.MaxCameraHeadingOffset = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets the minimum pitch offset, in degrees, the user can interactively reach. This value is only used when using an interactive camera controller.</summary>
        public double MinCameraPitchOffset
        {
            get => _coreReference.MinCameraPitchOffset;
            set
            {
                _coreReference.MinCameraPitchOffset = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets the maximum pitch offset, in degrees, the user can interactively reach. This value is only used when using an interactive camera controller.</summary>
        public double MaxCameraPitchOffset
        {
            get => _coreReference.MaxCameraPitchOffset;
            set
            {
                _coreReference.MaxCameraPitchOffset = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets whether the scene view should be able to interactively change the camera distance while navigating.</summary>
        public bool IsCameraDistanceInteractive
        {
            get => _coreReference.IsCameraDistanceInteractive;
            set
            {
                // The interactive flags likewise have no core callback, so their setters raise
                // PropertyChanged themselves.
                _coreReference.IsCameraDistanceInteractive = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets whether the scene view should be able to interactively change the heading offset while navigating.</summary>
        public bool IsCameraHeadingOffsetInteractive
        {
            get => _coreReference.IsCameraHeadingOffsetInteractive;
            set
            {
                _coreReference.IsCameraHeadingOffsetInteractive = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets whether the scene view should be able to interactively change the pitch offset while navigating.</summary>
        public bool IsCameraPitchOffsetInteractive
        {
            get => _coreReference.IsCameraPitchOffsetInteractive;
            set
            {
                _coreReference.IsCameraPitchOffsetInteractive = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets the targeted location the orbit camera controller orbits around and looks at.</summary>
        public MapPoint TargetLocation
            => RuntimeLazy.Get(ref _lazyTargetLocation, ref _lazyTargetLocationInitialized, _thisLock, _coreReference,
                c => MapPoint.CreateFromCore(c.TargetLocation, false)!);

        ///  <summary>Asynchronously moves the camera by the given distance, heading and pitch deltas over the given duration.</summary>
        public Task MoveCameraAsync(double distanceDelta, double headingDelta, double pitchDelta, double duration)
            => _coreReference.MoveCameraAsync(distanceDelta, headingDelta, pitchDelta, (float)duration).AsTask();

        #region ICallbacks

        // Callback for changes to the DistanceChanged.
        void ICoreCallback_CameraController_DistanceChanged.DistanceChanged() => OnPropertyChangedSyncContext("CameraDistance");

        // Callback for changes to the HeadingChanged.
        void ICoreCallback_CameraController_HeadingChanged.HeadingChanged() => OnPropertyChangedSyncContext("CameraHeadingOffset");

        // Callback for changes to the PitchChanged.
        void ICoreCallback_CameraController_PitchChanged.PitchChanged() => OnPropertyChangedSyncContext("CameraPitchOffset");

        #endregion ICallbacks
    }
}
