using System;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// An object that children of the <see cref="Esri.ArcGISRuntime.Controls.ViewBase"/> class 
    /// expose to specify where the map or scene exists on the Earth.
    /// </summary>
    /// <remarks>
    /// <para>When you set the <see cref="Viewpoint"/> property, the map or scene adjusts its 
    /// display to the geometry that this <see cref="Viewpoint"/> class specifies.
    /// This is the primary way to manage zooming and panning.</para>
    /// <para>To set the viewpoint from XAML, use the 
    /// <see cref="ViewpointCenter"/> or <see cref="Esri.ArcGISRuntime.Controls.ViewpointExtent"/>
    /// classes to build and set the <see cref="ViewBase.Viewpoint"/> property of the view.</para>
    /// </remarks>
    public class Viewpoint
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Viewpoint"/> class.
        /// </summary>
        internal Viewpoint()
        {
            // NaN marks an unset scale and rotation, so an unset TargetScale holds NaN rather than
            // null.
            TargetScale = double.NaN;
            Rotation = double.NaN;
        }

        /// <summary>
        /// Creates an instance of the <see cref="Viewpoint"/> class
        /// using a <see cref="Geometry">Geometry</see> value.
        /// </summary>
        /// <param name="targetGeometry">
        /// The <see cref="Esri.ArcGISRuntime.Geometry">Geometry</see> value 
        /// for the viewpoint geometry.</param>
        public Viewpoint(Geometry.Geometry targetGeometry) : this(null, targetGeometry, double.NaN) { }

        /// <summary>
        /// Creates an instance of the <see cref="Viewpoint"/> class
        /// using a <see cref="Geometry">Geometry</see> value.
        /// </summary>
        /// <param name="targetGeometry">
        /// The <see cref="Esri.ArcGISRuntime.Geometry">Geometry</see> value 
        /// for the viewpoint geometry.</param>
        /// <param name="rotation">A double value representing the rotation 
        /// of the viewpoint.</param>
        public Viewpoint(Geometry.Geometry targetGeometry, double rotation) : this(null, targetGeometry, rotation) { }
        
                /// <summary>
        /// Creates an instance of the <see cref="Viewpoint"/> class
        /// using a <see cref="Geometry">Geometry</see> and a 
        /// <see cref="Esri.ArcGISRuntime.Controls.Camera"/> value.
        /// </summary>
        /// <param name="camera">
        /// The <see cref="Esri.ArcGISRuntime.Controls.Camera"/> 
        /// value for a 3D scene.
        /// </param>
        /// <param name="targetGeometry">
        /// The <see cref="Esri.ArcGISRuntime.Geometry">Geometry</see> value 
        /// for the viewpoint geometry.</param>
        public Viewpoint(Camera camera, Geometry.Geometry targetGeometry) : this(camera, targetGeometry, double.NaN) { }

        /// <summary>
        /// Creates an instance of the <see cref="Viewpoint"/> class
        /// using a <see cref="Geometry">Geometry</see> and a 
        /// <see cref="Esri.ArcGISRuntime.Controls.Camera"/> value.
        /// </summary>
        /// <param name="camera">
        /// The <see cref="Esri.ArcGISRuntime.Controls.Camera"/> 
        /// value for a 3D scene.
        /// </param>
        /// <param name="targetGeometry">
        /// The <see cref="Esri.ArcGISRuntime.Geometry">Geometry</see> value 
        /// for the viewpoint geometry.</param>
        /// <param name="rotation">A double value representing the rotation 
        /// of the viewpoint.</param>
        public Viewpoint(Camera camera, Geometry.Geometry targetGeometry, double rotation) : this()
        {
            // Only the geometry is required. The camera may be null, rotation NaN means none was
            // given, and TargetScale stays NaN.
            if (targetGeometry == null)
                throw new ArgumentNullException("targetGeometry",
                    Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));

            Camera = camera;
            TargetGeometry = targetGeometry;
            Rotation = rotation;
        }

        /// <summary>
        /// Creates an instance of the <see cref="Viewpoint"/> class.
        /// </summary>
        /// <param name="center">The center viewpoint location.</param>
        /// <param name="scale">A double value representing the scale of the viewpoint.</param>
        public Viewpoint(MapPoint center, double scale) : this((Camera)null, center, scale, double.NaN) { }

        /// <summary>
        /// Creates an instance of the <see cref="Viewpoint"/> class.
        /// </summary>
        /// <param name="center">The center viewpoint location.</param>
        /// <param name="scale">A double value representing the scale of the viewpoint.</param>
        /// <param name="rotation">A double value representing the rotation of the viewpoint.</param>
        public Viewpoint(MapPoint center, double scale, double rotation) : this((Camera)null, center, scale, rotation) { }

        /// <summary>
        /// Creates an instance of the <see cref="Viewpoint"/> class.
        /// </summary>
        /// <param name="camera">The camera location for a scene.</param>  
        /// <param name="center">The center viewport location.</param>
        /// <param name="scale">A double value representing the scale of the viewpoint.</param>
        public Viewpoint(Camera camera, MapPoint center, double scale) : this(camera, center, scale, double.NaN) { }

        /// <summary>
        /// Creates an instance of the <see cref="Viewpoint"/> class.
        /// </summary>
        /// <param name="camera">The camera location for a scene.</param>  
        /// <param name="center">The center viewport location.</param>
        /// <param name="scale">A double value representing the scale of the viewpoint.</param>
        /// <param name="rotation">A double value representing the rotation of the viewpoint.</param>
        public Viewpoint(Camera camera, MapPoint center, double scale, double rotation) : this()
        {
            // Scale must be a positive number. NaN throws ArgumentException, while zero or a
            // negative value throws ArgumentOutOfRangeException. Rotation is not checked.
            if (center == null)
                throw new ArgumentNullException("center", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));

            if (Double.IsNaN(scale))
                throw new ArgumentException(Properties.Resources.GetString("Generic_NumberCannotBeNan"), "scale");
            if (scale <= 0)
                throw new ArgumentOutOfRangeException("scale");

            this.Camera = camera;
            TargetGeometry = center;
            TargetScale = scale;
            Rotation = rotation;
        }

        /// <summary>
        /// Gets the camera location for a 3D scene view.
        /// </summary>
        public Camera Camera
        {
            // Null unless a camera was passed to a constructor.
            get;
            private set;
        }

        /// <summary>
        /// Gets the viewpoint scale.
        /// </summary>
        /// <value>The viewpoint scale.</value>
        public double? TargetScale
        {
            // Nullable, but the constructors store only NaN or a positive value; SetScale is the
            // only path that stores null.
            get;
            private set;
        }
        
        /// <summary>
        /// Gets the viewpoint target geometry value.
        /// </summary>
        /// <value>The viewpoint target geometry.</value>
        public Geometry.Geometry TargetGeometry
        {
            // Set by a constructor and replaced afterward only through UpdateTarget.
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the viewpoint rotation.
        /// </summary>
        /// <value>The viewpoint rotation.</value>
        public double Rotation
        {
            // The only public setter; NaN means no rotation was specified.
            get;
            set;
        }

        /// <summary>
        /// Updates the viewpoint with new target geometry.
        /// </summary>
        /// <param name="geom">The new target geometry.</param>
        internal void UpdateTarget(Geometry.Geometry geom)
        {
            // Accepts any geometry, including null; the constructors' null check does not apply
            // here.
            TargetGeometry = geom;
        }

        /// <summary>
        /// Sets the viewpoint scale.
        /// </summary>
        /// <param name="scale">The scale.</param>
        internal void SetScale(double? scale)
        {
            // No range check is made here; callers validate first, as ViewpointCenter.Scale does.
            TargetScale = scale;
        }
    }
}
