using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Contains parameters for setting the viewpoint of a 2D/3D map or scene when 
    /// specifying a viewpoint with an envelope.
    /// </summary>
    /// <remarks>
    /// <para>A <see cref="ViewpointExtent"/> object represents an envelope centered 
    /// on a particular area, at a particular scale. An object can have a spatial
    /// reference.</para>
    /// </remarks>
    /// <seealso cref="ViewBase.SetViewpointAsync(Viewpoint)"/>
    public sealed class ViewpointExtent : Viewpoint
    {
        /// <summary>
        /// Private field that holds a builder object.
        /// </summary>
        private EnvelopeBuilder builder = new EnvelopeBuilder(null);
        
        /// <summary>
        /// Creates an instance of the <see cref="ViewpointExtent"/> class.
        /// </summary>
        public ViewpointExtent() : base() { }

        /// <summary>
        /// Creates an instance of the <see cref="ViewpointExtent"/> class
        /// by using an envelope.
        /// </summary>
        /// <param name="extent">An <see cref="Envelope"/> value as input.</param>
        public ViewpointExtent(Envelope extent) : base()
        {
            // The builder starts from the given envelope, including its spatial reference, and
            // Update pushes it to TargetGeometry at once.
            this.builder = new EnvelopeBuilder(extent);
            Update();
        }

        /// <summary>
        /// Gets or sets the minimum x-value.
        /// </summary>
        /// <value>The x min.</value>
        public double XMin
        {
            get { return this.builder.XMin; }
            // Each setter rebuilds the target geometry right away. Setting the four bounds one by
            // one therefore passes through mixed envelopes, for example a new XMin paired with the
            // old XMax.
            set { this.builder.XMin = value; Update(); }
        }

        /// <summary>
        /// Gets or sets the ymin.
        /// </summary>
        /// <value>The ymin.</value>
        public double YMin
        {
            get { return this.builder.YMin; }
            set { this.builder.YMin = value; Update(); }
        }

        /// <summary>
        /// Gets or sets the max extent x.
        /// </summary>
        /// <value>The max extent x.</value>
        public double XMax
        {
            get { return this.builder.XMax; }
            set { this.builder.XMax = value; Update(); }
        }

        /// <summary>
        /// Gets or sets the max extent y.
        /// </summary>
        /// <value>The max extent y.</value>
        public double YMax
        {
            get { return this.builder.YMax; }
            set { this.builder.YMax = value; Update(); }
        }

        /// <summary>
        /// Gets or sets the spatial reference ID.
        /// </summary>
        /// <value>The spatial reference ID.</value>
        public int SpatialReferenceID
        {
            get
            {
                // 0 stands for no spatial reference.
                if (this.builder.SpatialReference == null)
                    return 0;
                else
                    return this.builder.SpatialReference.Wkid;
            }
            set
            {
                // A new builder is made from the current bounds, so the four coordinates carry
                // over and only the spatial reference changes.
                this.builder = new EnvelopeBuilder(this.XMin, this.YMin,
                    this.XMax, this.YMax,
                    SpatialReference.Create(value));
                Update();
            }
        }

        /// <summary>
        /// Private method that updates the target geometry.
        /// </summary>
        private void Update()
        {
            // In the designer no geometry is built, so TargetGeometry keeps its previous value,
            // which is null for a default-built instance.
            if (!DesignTime.IsDesignMode)
            {
                UpdateTarget(this.builder.ToGeometry());
            }
        }
    }
}
