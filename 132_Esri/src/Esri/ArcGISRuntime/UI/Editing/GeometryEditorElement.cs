using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;


namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>Represents an element within the geometry editor.</summary>
    public  abstract  class  GeometryEditorElement  : IGeometryEditorHoverable
    {
        #region Constructors

        internal CoreGeometryEditorElement CoreGeometryEditorElement { get; }
        private readonly object _thisLock = new object();
        /// <summary>
        /// The base class owns the core reference. Derived classes expose it through typed casts of
        /// this same object.
        /// </summary>
        internal GeometryEditorElement(CoreGeometryEditorElement coreReference)
        {
            CoreGeometryEditorElement = coreReference;
        }

        [return: NotNullIfNotNull("element")]
        internal static GeometryEditorElement? CreateFromCore(CoreGeometryEditorElement? element)
        {
            // Null in, null out, as NotNullIfNotNull declares.
            if (element == null) return null;

            // Dispatches on the core type tag, so each cast matches the object's actual type. A
            // tag without a case here throws NotSupportedException instead of returning a base
            // wrapper.
            switch (element.ObjectType)
            {
                case CoreGeometryEditorElementType.GeometryEditorGeometry:
                    return GeometryEditorGeometry.CreateFromCore((CoreGeometryEditorGeometry)element);
                case CoreGeometryEditorElementType.GeometryEditorPart:
                    return GeometryEditorPart.CreateFromCore((CoreGeometryEditorPart)element);
                case CoreGeometryEditorElementType.GeometryEditorVertex:
                    return GeometryEditorVertex.CreateFromCore((CoreGeometryEditorVertex)element);
                case CoreGeometryEditorElementType.GeometryEditorMidVertex:
                    return GeometryEditorMidVertex.CreateFromCore((CoreGeometryEditorMidVertex)element);
                default: throw new NotSupportedException();
            }
        }
        #endregion

        #region Properties
        
            /// <summary>Gets a value indicating whether this GeometryEditorElement can be deleted.</summary>
            /// <remarks>
            /// <para>
            /// Check this property to determine whether the element can be deleted and adjust your code and user interface accordingly.
            /// </para>
            /// </remarks>
            public bool CanDelete { get => CoreGeometryEditorElement.CanDelete; }

            /// <summary>Gets a value indicating whether this GeometryEditorElement can be moved.</summary>
            /// <remarks>
            /// <para>
            /// Check this property to determine whether the element can be moved and adjust your code and user interface accordingly.
            /// </para>
            /// </remarks>
            public bool CanMove { get => CoreGeometryEditorElement.CanMove; }
            private Esri.ArcGISRuntime.Geometry.Envelope? _lazyExtent;

            /// <summary>Gets the geometry editor element's extent.</summary>
        public Esri.ArcGISRuntime.Geometry.Envelope Extent
            {
                // Cached on first read and never cleared in this class, so a wrapper keeps the
                // extent it first saw.
                get => RuntimeLazy.GetNonNull<Esri.ArcGISRuntime.Geometry.Envelope, CoreGeometryEditorElement>(ref _lazyExtent, _thisLock, CoreGeometryEditorElement, c =>
                {
                    return Esri.ArcGISRuntime.Geometry.Envelope.CreateFromCore(c.Extent);
                });
            }

            /// <summary>Gets a value indicating whether the element can be rotated.</summary>
            public bool CanRotate { get => CoreGeometryEditorElement.CanRotate; }

            /// <summary>Gets a value indicating whether the element can be scaled.</summary>
            public bool CanScale { get => CoreGeometryEditorElement.CanScale; }
        #endregion
    }

    /// <summary>
    /// Represents a geometry element.
    /// </summary>
    public  sealed  class  GeometryEditorGeometry  : GeometryEditorElement
    {
        #region Constructors

        /// <summary>
        /// This cast always succeeds, because the only constructor accepts a
        /// CoreGeometryEditorGeometry.
        /// </summary>
        internal CoreGeometryEditorGeometry CoreGeometryEditorGeometry { get => (CoreGeometryEditorGeometry)this.CoreGeometryEditorElement; }
            /// <summary>
            /// A separate lock from the base class's, because the base field is private.
            /// </summary>
            private readonly object _thisLock = new object();
            private GeometryEditorGeometry(CoreGeometryEditorGeometry coreReference)
                : base(coreReference)
            { }

            [return: NotNullIfNotNull("geometry")]
            internal static GeometryEditorGeometry? CreateFromCore(CoreGeometryEditorGeometry? geometry)
            {
                if (geometry != null)
                    return new GeometryEditorGeometry(geometry);
                return null;
            }
        #endregion

        #region Properties
            /// <summary>
            /// The initialized flag lets a null geometry be cached rather than fetched on every
            /// read.
            /// </summary>
            private Esri.ArcGISRuntime.Geometry.Geometry? _lazyGeometry;
            private bool _lazyGeometryInitialized;

            /// <summary>Gets the underlying geometry.</summary>
        public Esri.ArcGISRuntime.Geometry.Geometry Geometry
            {
                // Built once per wrapper and never cleared here.
                get => RuntimeLazy.Get<Esri.ArcGISRuntime.Geometry.Geometry, CoreGeometryEditorGeometry>(ref _lazyGeometry, ref _lazyGeometryInitialized, _thisLock, CoreGeometryEditorGeometry, c =>
                {
                    return Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry);
                });
            }
        #endregion
    }

    /// <summary>
    /// Represents an interpolated mid vertex for a geometry element.
    /// </summary>
    public  sealed  class  GeometryEditorMidVertex  : GeometryEditorElement
    {
        #region Constructors

        /// <summary>
        /// The cast always succeeds, because the constructor accepts only a
        /// CoreGeometryEditorMidVertex.
        /// </summary>
        internal CoreGeometryEditorMidVertex CoreGeometryEditorMidVertex { get => (CoreGeometryEditorMidVertex)this.CoreGeometryEditorElement; }
            private GeometryEditorMidVertex(CoreGeometryEditorMidVertex coreReference)
                : base(coreReference)
            { }

            [return: NotNullIfNotNull("part")]
            internal static GeometryEditorMidVertex? CreateFromCore(CoreGeometryEditorMidVertex? part)
            {
                if (part != null)
                    return new GeometryEditorMidVertex(part);
                return null;
            }
        #endregion

        #region Properties
            
            /// <summary>
            /// Gets the index of the part of the geometry that contains the mid vertex.
            /// </summary>
            public long PartIndex { get => CoreGeometryEditorMidVertex.PartIndex; }
            private Esri.ArcGISRuntime.Geometry.MapPoint? _lazyPoint;

            /// <summary>
            /// Gets the location of the mid vertex.
            /// </summary>
        public Esri.ArcGISRuntime.Geometry.MapPoint Point
            {
                // Unlike the other cached properties, this one is read without a lock, since the
                // class declares no lock object.
                get => RuntimeLazy.GetNonNullUnlocked<Esri.ArcGISRuntime.Geometry.MapPoint, CoreGeometryEditorMidVertex>(ref _lazyPoint, CoreGeometryEditorMidVertex, c =>
                {
                    return Esri.ArcGISRuntime.Geometry.MapPoint.CreateFromCore(c.Point);
                });
            }

            /// <summary>
            /// Gets the index of the segment of the geometry that contains the mid vertex.
            /// </summary>
            public long SegmentIndex { get => CoreGeometryEditorMidVertex.SegmentIndex; }
        #endregion
    }

    /// <summary>
    /// Represents a part for a multipart geometry element.
    /// </summary>
    public  sealed  class  GeometryEditorPart  : GeometryEditorElement
    {
        #region Constructors

        /// <summary>
        /// The cast always succeeds, because the constructor accepts only a CoreGeometryEditorPart.
        /// </summary>
        internal CoreGeometryEditorPart CoreGeometryEditorPart { get => (CoreGeometryEditorPart)this.CoreGeometryEditorElement; }
            private readonly object _thisLock = new object();
            private GeometryEditorPart(CoreGeometryEditorPart coreReference)
                : base(coreReference)
            { }

            [return: NotNullIfNotNull("part")]
            internal static GeometryEditorPart? CreateFromCore(CoreGeometryEditorPart? part)
            {
                if (part != null)
                    return new GeometryEditorPart(part);
                return null;
            }
        #endregion

        #region Properties
            private Esri.ArcGISRuntime.Geometry.ReadOnlyPart? _lazyPart;

            /// <summary>
            /// Gets the part of the geometry.
            /// </summary>
        public Esri.ArcGISRuntime.Geometry.ReadOnlyPart Part
            {
                // The part wrapper is cached on first read and never cleared in this class.
                get => RuntimeLazy.GetNonNull<Esri.ArcGISRuntime.Geometry.ReadOnlyPart, CoreGeometryEditorPart>(ref _lazyPart, _thisLock, CoreGeometryEditorPart, c =>
                {
                    return Esri.ArcGISRuntime.Geometry.ReadOnlyPart.CreateFromCore(c.Part);
                });
            }
            /// <summary>
            /// Gets the index of the part within the geometry.
            /// </summary>
            public long PartIndex { get => CoreGeometryEditorPart.PartIndex; }
        #endregion
    }

    /// <summary>
    /// Represents a geometry editor reticle.
    /// </summary>
    public  sealed  class  GeometryEditorReticle
    {
        #region Constructors

        internal CoreGeometryEditorReticle CoreGeometryEditorReticle { get; }
        private readonly object _thisLock = new object();
        private GeometryEditorReticle(CoreGeometryEditorReticle coreReference)
        {
            CoreGeometryEditorReticle = coreReference;
        }

        /// <summary>
        /// Null maps to null; otherwise a new wrapper is built around the given core reticle.
        /// </summary>
        [return: NotNullIfNotNull("reticle")]
        internal static GeometryEditorReticle? CreateFromCore(CoreGeometryEditorReticle? reticle)
        {
            if (reticle != null)
                return new GeometryEditorReticle(reticle);
            return null;
        }

        /// <summary>
        /// Initializes a new geometry editor reticle.
        /// </summary>
        public GeometryEditorReticle()
            : this(new CoreGeometryEditorReticle())
        {
        }
        #endregion

        #region Properties

            /// <summary>Gets the height of the reticle.</summary>
            /// <value>The height in device independent pixel (DIPs).</value>
            public double  Height { get => CoreGeometryEditorReticle.Height; }

            /// <summary>Gets the width of the reticle.</summary>
            /// <value>The width, in device-independent pixels.</value>
            public double  Width  { get => CoreGeometryEditorReticle.Width;  }

            /// <summary>Gets the image containing the reticle.</summary>
        public RuntimeImage Image
            {
                // The image wrapper is cached until a SetImage call clears it.
                get => RuntimeLazy.GetNonNull<RuntimeImage, CoreGeometryEditorReticle>(ref _lazyImage, _thisLock, CoreGeometryEditorReticle, c =>
                {
                    return RuntimeImage.CreateFromCore(c.Image, 96f);
                });
            }
            private RuntimeImage? _lazyImage;
        #endregion

        #region Methods

            /// <summary>Sets a new image for the reticle.</summary>
            /// <param name="image">The new image to display.</param>
            /// <exception cref="ArgumentNullException">Thrown when a required parameter is null.</exception>
            public void SetImage(RuntimeImage image)
            {
                // A null image throws before the core is changed. The cache is cleared only after
                // the core accepts the new image, so the next Image read wraps the new one.
                CoreGeometryEditorReticle.SetImage(image?.CoreImage ?? throw new ArgumentNullException(nameof(image)));
                lock (_thisLock)
                    _lazyImage = null;
            }

            /// <summary>Sets a new image and size for the reticle.</summary>
            /// <param name="image">The new image to display.</param>
            /// <param name="width">The width, in device-independent pixels.</param>
            /// <param name="height">The height in device independent pixel (DIPs).</param>
            /// <exception cref="ArgumentNullException">Thrown when a required parameter is null.</exception>
            public void SetImage(RuntimeImage image, double width, double height)
            {
                // Width and height are narrowed to float, so 32.0 becomes 32f. Doubles outside the
                // float range become infinity, and fine fractions lose precision.
                CoreGeometryEditorReticle.SetImageWithSize(image?.CoreImage ?? throw new ArgumentNullException(nameof(image)), (float)width, (float)height);
                // Clearing the cache afterwards makes the next Image read fetch the new image from
                // the core.
                lock (_thisLock)
                    _lazyImage = null;
            }
        #endregion
    }
}
