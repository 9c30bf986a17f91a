using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>Camera that is focused on an object represented by a <see cref="GeoElement"/>.</summary>
    public sealed class OrbitGeoElementCameraController : CameraController,
        ICoreCallback_CameraController_DistanceChanged,
        ICoreCallback_CameraController_HeadingChanged,
        ICoreCallback_CameraController_PitchChanged
    {
        // Reference to the core camera controller.
        private readonly CoreOrbitGeoElementCameraController _coreReference;

        // Backing fields for lazily created properties.
        private GeoElement? _lazyTargetGeoElement;

        // The core reference.
        internal override CoreCameraController CoreCameraController => _coreReference;

        // Gets the core reference.
        internal CoreOrbitGeoElementCameraController CoreOrbitGeoElementCameraController => _coreReference;

        // Threading object.
        private readonly object _thisLock = new object();

        // Wraps an existing core camera controller.
        private OrbitGeoElementCameraController(CoreOrbitGeoElementCameraController coreCameraController)
            : base(coreCameraController)
        {
            // Save backing variables.
            _coreReference = coreCameraController;

            // Register for camera change callbacks.
            _coreReference.SetCameraDistanceChangedCallback(this);
            // The core keeps this wrapper as the callback target. Changes the core makes to
            // distance, heading and pitch reach PropertyChanged only through the callbacks at the
            // end of this class.
            _coreReference.SetCameraHeadingOffsetChangedCallback(this);
            _coreReference.SetCameraPitchOffsetChangedCallback(this);
        }

        /// <summary>Creates a new instance of <see cref="OrbitGeoElementCameraController"/>.</summary>
        /// <param name="coreCameraController">Core camera controller.</param>
        /// <returns><see cref="OrbitGeoElementCameraController"/>.</returns>
        [return: NotNullIfNotNull("coreCameraController")]
        internal static OrbitGeoElementCameraController? CreateFromCore(CoreOrbitGeoElementCameraController? coreCameraController)
            => coreCameraController is null ? null : new OrbitGeoElementCameraController(coreCameraController);

        ///  <summary>Creates an instance of the <see cref="Esri.ArcGISRuntime.UI.OrbitGeoElementCameraController"/> class using a
        /// target <see cref="Esri.ArcGISRuntime.Data.GeoElement"/> and a distance in meters.</summary>
        ///  <param name="targetGeoElement">The <see cref="Esri.ArcGISRuntime.Data.GeoElement"/> to focus the camera on.</param>
        ///  <param name="distance">The distance in meters from the target geo-element.</param>
        public OrbitGeoElementCameraController(GeoElement targetGeoElement, double distance)
            : this(new CoreOrbitGeoElementCameraController(GeoElement.GetCoreElement(targetGeoElement ?? throw new ArgumentNullException(nameof(targetGeoElement))), distance))
        {
            // Seeding the lazy field makes TargetGeoElement return the caller's own instance
            // instead of a fresh wrapper around the core element.
            _lazyTargetGeoElement = targetGeoElement;
        }

        ///  <summary>Gets or sets the distance, in meters, between the camera and the target.</summary>
        public double CameraDistance
        {
            get => _coreReference.CameraDistance;
            // There is no OnPropertyChanged here. The core reports the change through
            // DistanceChanged, which raises CameraDistance on the sync context.
            set => _coreReference.CameraDistance = value;
        }

        ///  <summary>Gets or sets the heading offset, in degrees, of the camera from the target.</summary>
        public double CameraHeadingOffset
        {
            get => _coreReference.CameraHeadingOffset;
            // The notification comes from the core's HeadingChanged callback, not from this
            // setter.
            set => _coreReference.CameraHeadingOffset = value;
        }

        ///  <summary>Gets or sets the pitch offset, in degrees, of the camera from the target.</summary>
        public double CameraPitchOffset
        {
            get => _coreReference.CameraPitchOffset;
            // The notification comes from the core's PitchChanged callback, not from this setter.
            set => _coreReference.CameraPitchOffset = value;
        }

        ///  <summary>Gets or sets the minimum camera distance the user can interactively zoom to, in meters. This value is only used when using an interactive camera controller.</summary>
        public double MinCameraDistance
        {
            get => _coreReference.MinCameraDistance;
            set
            {
                // The min and max limits have no core callback, so the setter raises
                // PropertyChanged itself. It does so after the core holds the value, and even when
                // the value is unchanged.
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

        ///  <summary>Gets or sets whether the scene view should automatically provide the heading.</summary>
        public bool IsAutoHeadingEnabled
        {
            get => _coreReference.IsAutoHeadingEnabled;
            set
            {
                // The auto heading, pitch and roll flags also have no core callback, so each
                // setter notifies directly.
                _coreReference.IsAutoHeadingEnabled = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets whether the scene view should automatically provide the pitch.</summary>
        public bool IsAutoPitchEnabled
        {
            get => _coreReference.IsAutoPitchEnabled;
            set
            {
                _coreReference.IsAutoPitchEnabled = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets whether the scene view should automatically provide the roll.</summary>
        public bool IsAutoRollEnabled
        {
            get => _coreReference.IsAutoRollEnabled;
            set
            {
                _coreReference.IsAutoRollEnabled = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets whether the scene view should be able to interactively change the camera distance while navigating.</summary>
        public bool IsCameraDistanceInteractive
        {
            get => _coreReference.IsCameraDistanceInteractive;
            set
            {
                // The interactive flags notify from the setter in the same way, since no core
                // callback covers them.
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

        ///  <summary>Gets the geo-element that is the target of the scene.</summary>
        public GeoElement TargetGeoElement
            => RuntimeLazy.GetNonNull(ref _lazyTargetGeoElement, _thisLock, _coreReference,
                c => GeoElement.CreateFromCore(c.TargetGeoElement)!);

        ///  <summary>Gets or sets a translation offset for the camera target's position.</summary>
        public double TargetOffsetX
        {
            get => _coreReference.TargetOffsetX;
            set
            {
                // Offsets set here raise PropertyChanged directly. SetTargetOffsetsAsync raises
                // nothing for TargetOffsetX, Y or Z in this class.
                _coreReference.TargetOffsetX = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets a translation offset for the camera target's position.</summary>
        public double TargetOffsetY
        {
            get => _coreReference.TargetOffsetY;
            set
            {
                _coreReference.TargetOffsetY = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets a translation offset for the camera target's position.</summary>
        public double TargetOffsetZ
        {
            get => _coreReference.TargetOffsetZ;
            set
            {
                _coreReference.TargetOffsetZ = value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Gets or sets a factor to offset the target vertically on screen, where 0.5 (the default) is center, 0 is bottom, and 1 is top.</summary>
        public double TargetVerticalScreenFactor
        {
            get => _coreReference.TargetVerticalScreenFactor;
            set
            {
                // The core stores a float, so 0.3 reads back as about 0.30000001. Values outside 0
                // to 1 are passed on unchanged.
                _coreReference.TargetVerticalScreenFactor = (float)value;
                OnPropertyChanged();
            }
        }

        ///  <summary>Asynchronously moves the camera by the given distance, heading and pitch deltas over the given duration.</summary>
        public Task MoveCameraAsync(double distanceDelta, double headingDelta, double pitchDelta, double duration)
            => _coreReference.MoveCameraAsync(distanceDelta, headingDelta, pitchDelta, (float)duration).AsTask();

        ///  <summary>Sets the target offset that shifts the camera target location by the specified offset values.</summary>
        public Task SetTargetOffsetsAsync(double x, double y, double z, double duration)
            => _coreReference.SetTargetOffsetsAsync(x, y, z, (float)duration).AsTask();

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
