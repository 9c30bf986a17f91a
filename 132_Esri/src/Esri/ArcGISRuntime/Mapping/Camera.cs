using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using RTCore = global::RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
  // Camera represents a single viewpoint on the map.
  public class Camera
  {
    #region constructor
    /// <summary>
    /// Every public member reads from or delegates to this core camera.
    /// </summary>
    private readonly RTCore.CoreCamera _coreReference;

    private Camera(RTCore.CoreCamera camera)
    {
      _coreReference = camera;
    }

    /// <summary>
    /// Null maps to null so callers can pass an optional core camera straight through; non-null
    /// input always yields a camera.
    /// </summary>
    [return: NotNullIfNotNull(nameof(camera))]
    internal static Camera? CreateFromCore(RTCore.CoreCamera? camera)
    {
      return camera is null ?
          null :
          new Camera(camera);
    }

    internal RTCore.CoreCamera CoreCamera => _coreReference;

    // Create a camera, defining its location, heading, pitch and roll.
    public Camera(double latitude, double longitude,
        double altitude, double heading, double pitch, double roll)
    {
      _coreReference = new RTCore.CoreCamera(latitude, longitude, altitude, heading, pitch, roll);
    }

    // Create a camera from a location, heading, pitch and roll.
    public Camera(MapPoint locationPoint, double heading, double pitch, double roll)
    {
      if (locationPoint == null)
      {
        throw new ArgumentNullException(nameof(locationPoint));
      }

      // The location overload, which has no distance argument.
      _coreReference = new RTCore.CoreCamera(locationPoint.CorePoint, heading, pitch, roll);
    }

    // Create a camera from a look-at point, distance, heading, pitch and roll.
    public Camera(MapPoint lookAtPoint, double distance, double heading, double pitch, double roll)
    {
      if (lookAtPoint == null)
      {
        throw new ArgumentNullException(nameof(lookAtPoint));
      }

      // Same shape as the location overload plus a distance, which the core measures from the
      // look-at point.
      _coreReference = new RTCore.CoreCamera(lookAtPoint.CorePoint, distance, heading, pitch, roll);
    }
    #endregion

    #region properties
    // Position of the camera in a spatial reference that has a vertical coordinate system.
    public MapPoint Location => MapPoint.CreateFromCore(_coreReference.Location, false, null);

    // Horizontal, overhead based compass direction from the viewpoint in degrees.
    public double Heading => _coreReference.Heading;

    // Upward tilt angle of the viewpoint in degrees.
    public double Pitch => _coreReference.Pitch;

    // Tilt perpendicular to the camera's forward axis in degrees.
    public double Roll => _coreReference.Roll;

    /// <summary>
    /// Cached on first read; this wrapper never changes its core reference, so the matrix is built
    /// once per camera.
    /// </summary>
    private TransformationMatrix? _transformation = null;
    /// <summary>
    /// Transformation matrix describing the continuous rigid transformation from point coordinates to camera coordinates.
    /// </summary>
    public TransformationMatrix Transformation
    {
      get
      {
        // Not locked, so two threads reading at once may each build a matrix; whichever is
        // assigned last is kept.
        _transformation ??= TransformationMatrix.CreateFromCore(_coreReference.TransformationMatrix);
        return _transformation;
      }
    }
    #endregion

    #region public methods
    /// <summary>
    /// Returns a new camera - the current camera moved by the deltaAltitude.
    /// </summary>
    /// <param name="deltaAltitude">The altitude delta</param>
    /// <returns>A new camera instance</returns>
    public Camera Elevate(double deltaAltitude)
    {
      // The camera is never changed in place; each operation returns a new wrapper. The
      // null-forgiving operator relies on the core always returning a camera.
      return CreateFromCore(_coreReference.Elevate(deltaAltitude))!;
    }

    /// <summary>
    /// Returns a new camera - the current camera moved by the distance along the z axis.
    /// </summary>
    /// <param name="distance">The distance moved</param>
    /// <returns>A new camera instance</returns>
    public Camera MoveForward(double distance)
    {
      return CreateFromCore(_coreReference.MoveForward(distance))!;
    }

    /// <summary>
    /// Returns a new camera - the current camera that moved towards the target.
    /// </summary>
    /// <param name="targetPoint">The target</param>
    /// <param name="distance">The distance moved</param>
    /// <returns>A new camera instance</returns>
    public Camera MoveToward(MapPoint targetPoint, double distance)
    {
      // A null target throws before the core is called, so the core never sees a null point.
      return CreateFromCore(_coreReference.MoveToward(targetPoint?.CorePoint ?? throw new ArgumentNullException(nameof(targetPoint)), distance))!;
    }

    /// <summary>
    /// Returns a new camera - the current camera rotated around the target.
    /// </summary>
    /// <param name="targetPoint">The target</param>
    /// <param name="deltaHeading">The heading delta</param>
    /// <param name="deltaPitch">The pitch delta</param>
    /// <param name="deltaRoll">The roll delta</param>
    /// <returns>A new camera instance</returns>
    public Camera RotateAround(MapPoint targetPoint, double deltaHeading, double deltaPitch, double deltaRoll)
    {
      return CreateFromCore(_coreReference.RotateAround(targetPoint?.CorePoint ?? throw new ArgumentNullException(nameof(targetPoint)), deltaHeading, deltaPitch, deltaRoll))!;
    }

    /// <summary>
    /// Returns a new camera - the current camera moved in or out from a point. Zoom-in is from 0..1, zoom-out is from 1..to infinity.
    /// </summary>
    /// <param name="targetPoint">The target</param>
    /// <param name="factor">The zoom factor</param>
    /// <returns>A new camera instance</returns>
    public Camera ZoomToward(MapPoint targetPoint, double factor)
    {
      // The factor scales the distance to the target: 0.5 halves it (zoom in), 2 doubles it (zoom
      // out).
      return CreateFromCore(_coreReference.ZoomToward(targetPoint?.CorePoint ?? throw new ArgumentNullException(nameof(targetPoint)), factor))!;
    }

    /// <summary>
    /// Returns a new camera - the current camera moved to the location.
    /// </summary>
    /// <param name="location">The target location</param>
    /// <returns>A new camera instance</returns>
    /// <remarks>
    /// Throws ArgumentNullException if the location is null.
    /// </remarks>
    public Camera MoveTo(MapPoint location)
    {
      return CreateFromCore(_coreReference.MoveTo(location?.CorePoint ?? throw new ArgumentNullException(nameof(location))))!;
    }

    /// <summary>
    /// Returns a new camera - the current camera rotated to display heading, pitch, and roll.
    /// </summary>
    /// <param name="heading">The heading</param>
    /// <param name="pitch">The pitch</param>
    /// <param name="roll">The roll</param>
    /// <returns>A new camera instance</returns>
    public Camera RotateTo(double heading, double pitch, double roll)
    {
      return CreateFromCore(_coreReference.RotateTo(heading, pitch, roll))!;
    }
    #endregion
  }
}
