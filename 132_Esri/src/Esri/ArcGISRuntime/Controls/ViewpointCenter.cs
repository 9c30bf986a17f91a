using System;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Contains parameters for setting the viewpoint of a 2D/3D map or scene when 
    /// specifying a viewpoint with a center and a scale.
    /// </summary>
    /// <remarks>
    /// <para>A <see cref="ViewpointCenter"/> object has both a center and a scale.
    /// A <see cref="MapPoint"/> represents the center, and a scale value represents
    /// the map scale. For 3D scenes, the scale is ignored.</para>
    /// </remarks>
    /// <seealso cref="ViewBase.SetViewpointAsync(Viewpoint)"/>
    public sealed class ViewpointCenter : Viewpoint
    {
        /// <summary>
        /// Private field that holds a builder object.
        /// </summary>
        private MapPointBuilder builder = new MapPointBuilder(null);
       
        /// <summary>
        /// Creates an instance of the <see cref="ViewpointCenter"/> class,
        /// using the specified MapPoint value and scale.
       /// </summary>
        /// <param name="center">A <see cref="MapPoint"/> as input.</param>
        /// <param name="scale">The viewpoint scale.</param>
        public ViewpointCenter(MapPoint center, double scale) : 
            base(center, scale) 
        {
            // The base constructor validates center and scale and sets the target. The builder
            // starts from the center so X, Y and the ID can be edited later.
            this.builder = new MapPointBuilder(center);
        }

        /// <summary>
        /// Creates an instance of the <see cref="ViewpointCenter"/> class.
        /// </summary>
        public ViewpointCenter() : base() { }

        /// <summary>
        /// Gets or sets the viewpoint scale.
        /// </summary>
        /// <value>The viewpoint scale.</value>
        public double Scale
        {
            get
            {
                // TargetScale holds NaN after the parameterless constructor and is null only after
                // SetScale(null); both cases read as NaN here.
                return this.TargetScale ?? Double.NaN;
            }

            set
            {
                // This is the same rule as the base constructor: scale must be a positive number,
                // and NaN, zero and negative values throw.
                if (Double.IsNaN(value) || value <= 0)
                    throw new ArgumentOutOfRangeException("scale");
                SetScale(value);
            }
        }

        /// <summary>
        /// Gets or sets the map coordinates x-value.
        /// </summary>
        /// <value>The map coordinates x-value.</value>
        public double X
        {
            get { return this.builder.X; }
            set
            {
                // Setting X or Y rebuilds the target point immediately.
                this.builder.X = value;
                Update();
            }
        }

        /// <summary>
        /// Gets or sets the map coordinates y-value.
        /// </summary>
        /// <value>The map coordinates y-value.</value>
        public double Y
        {
            get { return this.builder.Y; }
            set
            {
                this.builder.Y = value;
                Update();
            }
        }

        /// <summary>
        /// Gets or sets the spatial reference ID.
        /// </summary>
        /// <value>The spatial reference ID.</value>
        public int SpatialReferenceID
        {
            get
            {
                if (this.builder.SpatialReference == null)
                    return 0;
                else
                    return this.builder.SpatialReference.Wkid;
            }
            set
            {
                // A new builder keeps the current X and Y and swaps only the spatial reference.
                this.builder = new MapPointBuilder(this.X, this.Y, SpatialReference.Create(value));
                Update();
            }
        }
        
        /// <summary>
        /// Updates the values of the map point builder.
        /// </summary>
        private void Update()
        {
            // In the designer the target geometry is left as it was.
            if (!DesignTime.IsDesignMode)
            {
                // Update the viewport by updating the target geometry geometry
                UpdateTarget(this.builder.ToGeometry());
            }
        }        
    }
}
