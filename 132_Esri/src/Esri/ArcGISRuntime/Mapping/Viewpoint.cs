using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A view of the map.
    /// </summary>
    /// <remarks>
    /// <para>For a map view in a 2D view, the viewpoint is defined by the center location and scale of the view. For a map view in a 3D view, the viewpoint is defined by a camera.</para>
    /// </remarks>
    /// <since>100.0.0</since>
    public class Viewpoint
    {
        #region Private Members
        /// <summary>
        /// Every property of this class reads through this wrapped core object, so the class holds
        /// no state of its own and a viewpoint cannot be changed after construction.
        /// </summary>
        private readonly CoreViewpoint _coreReference;
        #endregion Private

        #region Private Constructors
        /// <summary>
        /// Used only by CreateFromCore, which wraps an existing core viewpoint without checking its
        /// geometry, scale or camera.
        /// </summary>
        private Viewpoint(CoreViewpoint viewpoint) { _coreReference = viewpoint; }
        #endregion Private

        #region Internal Methods
        /// <summary>
        /// The attribute lets callers that pass a non-null core object skip the null check on the
        /// result.
        /// </summary>
        [return: NotNullIfNotNull(nameof(viewpoint))]
        internal static Viewpoint? CreateFromCore(CoreViewpoint? viewpoint)
        {
            // A null core viewpoint maps to a null wrapper rather than an exception, so optional
            // viewpoints coming from the core pass through as null.
            if (viewpoint == null)
                return null;

            return new Viewpoint(viewpoint);
        }
        #endregion Internal Methods

        #region Internal Properties
        internal CoreViewpoint CoreViewpoint
        {
            get
            {
                return _coreReference;
            }
        }
        #endregion Internal
    #region Public Constructors

    /// <summary>
    /// Constructs a viewpoint that requests a view of the geometry provided.
    /// </summary>
    /// <remarks>
    /// <para>For a map view in a 2D map view, the viewpoint is defined by the center location and scale of the view. For a map view in a 3D map view, the viewpoint is defined by a camera. If you want to include a camera, so you are working with a scene, use either <see cref="Viewpoint(Esri.ArcGISRuntime.Geometry.Geometry, Camera?)"/> to set the camera, and rotation defaults to 0.0, or <see cref="Viewpoint(Esri.ArcGISRuntime.Geometry.Geometry, double, Camera?)"/> to include a camera and set a rotation. If you want to support display on both a 2D map and 3D scene, pass <see langword="null"/> to camera. If you set rotation, the heading of the camera is set to match it.</para>
    /// </remarks>
    /// <param name="targetGeometry">Target geometry to request, as defined by its extent</param>
    /// <since>100.3.0</since>
    public Viewpoint(Geometry.Geometry targetGeometry)
        {
            // The geometry and its spatial reference are checked here because the core viewpoint
            // is built straight from the geometry's core object.
            if (targetGeometry == null)
                throw new System.ArgumentNullException(nameof(targetGeometry));
            // The spatial reference is required, since without it the geometry has no known
            // coordinate system to view. The parameter name given to the exception points at the
            // property that failed, not at the argument itself.
            if (targetGeometry.SpatialReference == null)
                throw new System.ArgumentException("The spatial reference of the target geometry cannot be null", "targetGeometry.SpatialReference");
            _coreReference = new CoreViewpoint(targetGeometry.CoreGeometry);
        }

        /// <summary>
        /// Constructs a viewpoint that requests a view of the geometry provided. Provide a Camera for working with 3D scenes.
        /// </summary>
        /// <remarks>
        /// <para>For a map view in a 2D map view, the viewpoint is defined by the center location and scale of the view. For a map view in a 3D map view, the viewpoint is defined by a camera. If you want to include a camera, so you are working with a scene, you can set the camera and rotation defaults to 0.0. </para>
        /// </remarks>
        /// <param name="targetGeometry">Target geometry to request, as defined by its geometry</param>
        /// <param name="camera">Describes the position and orientation of the virtual camera. Pass null if you want to support display on both a 2D map and 3D scene. An exception will be thrown if you pass a null geometry.</param>
        /// <since>100.3.0</since>
        public Viewpoint(Geometry.Geometry targetGeometry, Camera? camera)
        {
            if (targetGeometry == null)
                throw new System.ArgumentNullException(nameof(targetGeometry));
            if (targetGeometry.SpatialReference == null)
                throw new System.ArgumentException("The spatial reference of the target geometry cannot be null", "targetGeometry.SpatialReference");
            // A null camera picks the core constructor without a camera argument, so the result
            // stays usable by both 2D map views and 3D scene views.
            if (camera == null)
                _coreReference = new CoreViewpoint(targetExtent: targetGeometry.CoreGeometry);
            else
                _coreReference = new CoreViewpoint(targetExtent: targetGeometry.CoreGeometry, camera: camera.CoreCamera);
        }

        /// <summary>
        /// Constructs a viewpoint that requests a view of the geometry provided for 2D map views.
        /// </summary>
        /// <param name="targetGeometry">Target geometry to request, as defined by its extent</param>
        /// <param name="rotation">Clockwise rotation, in degrees, from north</param>
        /// <since>100.3.0</since>
        public Viewpoint(Geometry.Geometry targetGeometry, double rotation)
        {
            if (targetGeometry == null)
                throw new System.ArgumentNullException(nameof(targetGeometry));
            if (targetGeometry.SpatialReference == null)
                throw new System.ArgumentException("The spatial reference of the target geometry cannot be null", "targetGeometry.SpatialReference");
            // Rotation is passed through without a range check, so values below 0 or above 360,
            // and NaN, reach the core as given.
            _coreReference = new CoreViewpoint(targetExtent: targetGeometry.CoreGeometry, rotation: rotation);
        }

        /// <summary>
        /// Constructs a viewpoint that requests a view of the geometry provided. Use this constructor to include a camera and set a rotation when working with a scene.
        /// </summary>
        /// <remarks>
        /// <para>Set a rotation when visualizing a 2D map. When you supply a Camera for 3D scenes and set rotation, the heading of the camera is set to match it. If you pass null to camera, your Viewpoint will support both 2D maps and 3D scenes.</para>
        /// </remarks>
        /// <param name="targetGeometry">Target geometry to request, as defined by its extent</param>
        /// <param name="rotation">Clockwise rotation, in degrees, from north</param>
        /// <param name="camera">Describes the position and orientation of the virtual camera. Pass null if you want to support display on both a 2D map and 3D scene. An exception will be thrown if you pass a null geometry.</param>
        /// <since>100.3.0</since>
        public Viewpoint(Geometry.Geometry targetGeometry, double rotation, Camera? camera)
        {
            if (targetGeometry == null)
                throw new System.ArgumentNullException(nameof(targetGeometry));
            if (targetGeometry.SpatialReference == null)
                throw new System.ArgumentException("The spatial reference of the target geometry cannot be null", "targetGeometry.SpatialReference");

            // With no camera the rotation still applies, and the viewpoint remains usable in both
            // 2D and 3D.
            if (camera == null)
                _coreReference = new CoreViewpoint(targetExtent: targetGeometry.CoreGeometry, rotation: rotation);
            else
                _coreReference = new CoreViewpoint(targetExtent: targetGeometry.CoreGeometry, rotation: rotation, camera: camera.CoreCamera);
        }

        /// <summary>
        /// Constructs a viewpoint that requests a specific latitude/longitude at a specified scale.
        /// </summary>
        /// <remarks>
        /// <para>For a map view in a 2D map view, the viewpoint is defined by the center location and scale of the view. For a map view in a 3D map view, the viewpoint is defined by a camera. If you want to include a camera, so you are working with a scene, use one of the further constructors that allows you to specify a camera or you can also specify a rotation.</para>
        /// </remarks>
        /// <param name="latitude">Requested latitude in degrees</param>
        /// <param name="longitude">Requested longitude in degrees</param>
        /// <param name="scale">Requested map scale</param>
        /// <since>100.3.0</since>
        public Viewpoint(double latitude, double longitude, double scale)
        {
            // NaN is rejected on its own because every comparison with NaN is false, so the
            // following "scale <= 0" check would let it through.
            if (double.IsNaN(scale))
                throw new System.ArgumentException(Properties.Resources.GetString(Properties.ResourceKeys.Generic_NumberCannotBeNan), nameof(scale));
            // Scale is the denominator of the map ratio, so it must be strictly positive. For
            // example, 100000 means 1:100,000, while zero or a negative value has no meaning.
            // Positive infinity is not rejected here.
            if (scale <= 0)
                throw new System.ArgumentOutOfRangeException(nameof(scale));
            // Latitude and longitude are not range-checked in this wrapper and are handed to the
            // core unchanged.
            _coreReference = new CoreViewpoint(latitude, longitude, scale);
        }

        /// <summary>
        /// Constructs a viewpoint that requests a specific latitude/longitude at a specific scale under the specified camera. Provide a camera when working with a scene.
        /// </summary>
        /// <remarks>
        /// <para>For a map view in a 2D map view, the viewpoint is defined by the center location and scale of the view. For a map view in a 3D map view, the viewpoint is defined by a camera. If you want to include a camera, so you are working with a scene, you can set the camera and rotation of the viewpoint.</para>
        /// </remarks>
        /// <param name="latitude">Requested latitude in degrees</param>
        /// <param name="longitude">Requested longitude in degrees</param>
        /// <param name="scale">Requested map scale</param>
        /// <param name="camera">Describes the position and orientation of the virtual camera. Pass null if you want to support display on both a 2D map and 3D scene.</param>
        /// <since>100.3.0</since>
        public Viewpoint(double latitude, double longitude, double scale, Camera? camera)
        {
            if (double.IsNaN(scale))
                throw new System.ArgumentException(Properties.Resources.GetString(Properties.ResourceKeys.Generic_NumberCannotBeNan), nameof(scale));
            if (scale <= 0)
                throw new System.ArgumentOutOfRangeException(nameof(scale));

            // Scale is validated before the camera branch, so an invalid scale throws whether or
            // not a camera is supplied.
            if (camera == null)
                _coreReference = new CoreViewpoint(latitude, longitude, scale);
            else
                _coreReference = new CoreViewpoint(latitude, longitude, scale, camera: camera.CoreCamera);
        }

        /// <summary>
        /// Constructs a viewpoint that requests a specific map point at a specified scale.
        /// </summary>
        /// <remarks>
        /// <para>For a map view in a 2D map view, the viewpoint is defined by the center location and scale of the view. For a map view in a 3D map view, the viewpoint is defined by a camera. If you want to include a camera, so you are working with a scene, use either <see cref="Viewpoint(Esri.ArcGISRuntime.Geometry.MapPoint, double, Camera?)"/> to set the camera, or <see cref="Viewpoint(Esri.ArcGISRuntime.Geometry.MapPoint, double, double, Camera?)"/> to set a camera with a rotation.</para>
        /// </remarks>
        /// <param name="center">Location to center the viewer</param>
        /// <param name="scale">Requested map scale</param>
        /// <since>100.3.0</since>
        public Viewpoint(Geometry.MapPoint center, double scale)
        {
            // Unlike the geometry constructors, this null check attaches a localized message to
            // the exception.
            if (center == null)
                throw new System.ArgumentNullException(nameof(center), Properties.Resources.GetString(Properties.ResourceKeys.Generic_RequiredParameterIsNullOrEmpty));
            if (center.SpatialReference == null)
                throw new System.ArgumentException("The spatial reference of the center point cannot be null", "center.SpatialReference");
            if (double.IsNaN(scale))
                throw new System.ArgumentException(Properties.Resources.GetString(Properties.ResourceKeys.Generic_NumberCannotBeNan), nameof(scale));
            if (scale <= 0)
                throw new System.ArgumentOutOfRangeException(nameof(scale));
            // The center point must carry a spatial reference. Scale is checked against NaN first,
            // then against zero and negative values, the same as in the latitude/longitude
            // constructors.
            _coreReference = new CoreViewpoint(center.CorePoint, scale);
        }

        /// <summary>
        /// Constructs a viewpoint that requests a specific map point at a specific scale under the specified camera. Provide a camera when working with a scene.
        /// </summary>
        /// <remarks>
        /// <para>For a map view in a 2D map view, the viewpoint is defined by the center location and scale of the view. For a map view in a 3D map view, the viewpoint is defined by a camera. If you want to include a camera you can set the camera and rotation of the viewpoint.</para>
        /// </remarks>
        /// <param name="center">Location to center the viewer</param>
        /// <param name="scale">Requested map scale</param>
        /// <param name="camera">Describes the position and orientation of the virtual camera. Pass null if you want to support display on both a 2D map and 3D scene. An exception will be thrown if you pass a null geometry.</param>
        /// <since>100.3.0</since>
        public Viewpoint(Geometry.MapPoint center, double scale, Camera? camera)
        {
            if (center == null)
                throw new System.ArgumentNullException(nameof(center), Properties.Resources.GetString(Properties.ResourceKeys.Generic_RequiredParameterIsNullOrEmpty));
            if (center.SpatialReference == null)
                throw new System.ArgumentException("The spatial reference of the center point cannot be null", "center.SpatialReference");
            if (double.IsNaN(scale))
                throw new System.ArgumentException(Properties.Resources.GetString(Properties.ResourceKeys.Generic_NumberCannotBeNan), nameof(scale));
            if (scale <= 0)
                throw new System.ArgumentOutOfRangeException(nameof(scale));
            // This has the same camera branching as the geometry constructors. The validation
            // above runs first, so a bad point or scale fails before any core object is created.
            if (camera == null)
                _coreReference = new CoreViewpoint(center.CorePoint, scale);
            else
                _coreReference = new CoreViewpoint(center.CorePoint, scale, camera: camera.CoreCamera);
        }

        /// <summary>
        /// Constructs a viewpoint that requests a specific map point at a specified scale for 2D map views.
        /// </summary>
        /// <param name="center">Location to center the viewer</param>
        /// <param name="scale">Requested map scale</param>
        /// <param name="rotation">Clockwise rotation, in degrees, from north</param>
        /// <since>100.3.0</since>
        public Viewpoint(Geometry.MapPoint center, double scale, double rotation)
        {
            if (center == null)
                throw new System.ArgumentNullException(nameof(center), Properties.Resources.GetString(Properties.ResourceKeys.Generic_RequiredParameterIsNullOrEmpty));
            if (center.SpatialReference == null)
                throw new System.ArgumentException("The spatial reference of the center point cannot be null", "center.SpatialReference");
            if (double.IsNaN(scale))
                throw new System.ArgumentException(Properties.Resources.GetString(Properties.ResourceKeys.Generic_NumberCannotBeNan), nameof(scale));
            if (scale <= 0)
                throw new System.ArgumentOutOfRangeException(nameof(scale));
            // Here rotation follows scale in the argument list, whereas the geometry constructors
            // take rotation straight after the geometry.
            _coreReference = new CoreViewpoint(center.CorePoint, scale, rotation);
        }

        /// <summary>
        /// Constructs a viewpoint that requests a specific map point at a specific scale under the specified rotation and camera.
        /// </summary>
        /// <remarks>
        /// <para>Set a rotation when visualizing a 2D map. When you supply a Camera for 3D scenes and set rotation, the heading of the camera is set to match it. If you pass null to camera, your Viewpoint will support both 2D maps and 3D scenes.</para>
        /// </remarks>
        /// <param name="center">Location to center the viewer</param>
        /// <param name="scale">Requested map scale</param>
        /// <param name="rotation">Clockwise rotation, in degrees, from north</param>
        /// <param name="camera">Describes the position and orientation of the virtual camera. Pass null if you want to support display on both a 2D map and 3D scene.</param>
        /// <since>100.3.0</since>
        public Viewpoint(Geometry.MapPoint center, double scale, double rotation, Camera? camera)
        {
            if (center == null)
                throw new System.ArgumentNullException(nameof(center), Properties.Resources.GetString(Properties.ResourceKeys.Generic_RequiredParameterIsNullOrEmpty));
            if (center.SpatialReference == null)
                throw new System.ArgumentException("The spatial reference of the center point cannot be null", "center.SpatialReference");
            if (double.IsNaN(scale))
                throw new System.ArgumentException(Properties.Resources.GetString(Properties.ResourceKeys.Generic_NumberCannotBeNan), nameof(scale));
            if (scale <= 0)
                throw new System.ArgumentOutOfRangeException(nameof(scale));

            // A camera is optional here. Center and scale are validated first, in the same order
            // as in the other point-based constructors.
            if (camera == null)
                _coreReference = new CoreViewpoint(center.CorePoint, scale, rotation);
            else
                _coreReference = new CoreViewpoint(center.CorePoint, scale, rotation, camera: camera.CoreCamera);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the target geometry using the geometry API.
        /// </summary>
        /// <since>100.3.0</since>
        public Geometry.Geometry? TargetGeometry => Geometry.Geometry.CreateFromCore(_coreReference.TargetGeometry);

        /// <summary>
        /// Gets the target scale — the denominator of the fraction representing the relationship between a distance on the displayed map and the actual distance
        /// such as 1:100,000.
        /// </summary>
        /// <since>100.1.0</since>
        public double TargetScale => _coreReference.TargetScale;

        /// <summary>
        /// Gets the map rotation — the direction a vertical line represents, as clockwise degrees from north.
        /// </summary>
        /// <since>100.0.0</since>
        public double Rotation => _coreReference.Rotation;

        /// <summary>
        /// Gets the camera describing the position and orientation of the virtual camera looking at the map or scene.
        /// If null, this object was created specifically for a 2D map view.
        /// </summary>
        /// <remarks>
        /// <para>A null value for Camera also means that the object was compatible with both a 2D map and 3D scene. For a
        /// viewpoint that is only for a 2D map, means that only <see cref="TargetScale"/> and <see cref="Rotation"/> are valid for the viewpoint.</para>
        /// </remarks>
        /// <since>100.0.0</since>
        public Camera? Camera => Mapping.Camera.CreateFromCore(_coreReference.Camera);

        /// <summary>
        /// Gets the type of viewpoint.
        /// </summary>
        /// <since>100.3.0</since>
        public ViewpointType ViewpointType => (ViewpointType)_coreReference.ViewpointType;
        #endregion Public Properties
        #region Public Methods

        /// <summary>
        /// Returns a JSON representation of the viewpoint.
        /// </summary>
        /// <returns>A JSON string.</returns>
        /// <since>100.2.0</since>
        public string ToJson()
        {
            // The JSON comes straight from the core object, so its format is whatever the core
            // writes and FromJson reads.
            return _coreReference.ToJSON();
        }
        #endregion Public Methods
        #region Public Static Methods

        /// <summary>
        /// Returns a new viewpoint from a JSON string.
        /// </summary>
        /// <exception cref="System.Text.Json.JsonException">Thrown if the json is not a valid viewpoint.</exception>
        /// <param name="json">A JSON string.</param>
        /// <returns>A viewpoint.</returns>
        /// <since>100.2.0</since>
        public static Viewpoint FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json)
        {
            // A null string is turned into ArgumentNullException before it reaches the core
            // parser. The null-forgiving operator relies on the core parser never returning null;
            // it is expected to throw on malformed JSON instead.
            return CreateFromCore(CoreViewpoint.FromJSON(json ?? throw new System.ArgumentNullException(nameof(json))))!;
        }

        #endregion Public Static Methods



    }
}
