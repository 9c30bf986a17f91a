using System;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Base class for the different geometry types.
    /// </summary>

    internal abstract class CoreGeometry : ICoreGeometry, IHandleWrapper
    {
        #region The geometry

        /// <summary>
        /// Owned native handle; IntPtr.Zero means no geometry or already released.
        /// </summary>
        internal IntPtr m_geometry;

        #endregion

        #region Destruction and conversion to native object

        /// <summary>
        /// Destructor for CoreGeometry.
        /// </summary>

        ~CoreGeometry()
        {
            // The check keeps a wrapper that never received a handle from releasing IntPtr.Zero.
            if (m_geometry != IntPtr.Zero)
            {
                GeometryNativeMethods.GeometryRelease(m_geometry);
                // Clearing the field keeps a repeated finalizer run from releasing the same handle
                // twice.
                m_geometry = IntPtr.Zero;
            }
        }

        /// <summary>
        /// IHandleWrapper interface.
        /// Get the internal geometry
        /// </summary>

        public IntPtr GetPtr()
        {
            // Same value as geometry_ptr; no new reference is taken, so the caller must keep this
            // object alive while using it.
            return geometry_ptr;
        }

        /// <summary>
        /// Initializes a new instance of the CoreGeometry class.
        /// </summary>
        /// <param name="handle">The geometry that holds all of the geometry state</param>
        protected CoreGeometry(IntPtr handle)
        {
            // Takes ownership of the handle without adding a reference; the finalizer releases it
            // later.
            m_geometry = handle;
        }

        /// <summary>
        /// Initializes a new instance of the CoreGeometry class.
        /// </summary>
        protected CoreGeometry()
        {
        }

        #endregion

        /// <summary>
        /// Allocates a new geometry that has the exact same
        /// copy of the underlying geometry instance as this one.
        /// </summary>
        public abstract ICoreGeometry Clone();

        /// <summary>
        /// public access to internal geometry
        /// </summary>
        public IntPtr geometry_ptr
        {
            get
            {
                return m_geometry;
            }
        }

        IntPtr ICoreGeometry.get_geometry_ptr()
        {
            return geometry_ptr;
        }

        /// <summary>
        /// Returns an adapter that calls into a native geometry instance.
        /// </summary>
        long ICoreGeometry.MakeAdapter()
        {
            IntPtr geom_copy;
            // Adds a native reference, so the returned value stays valid after this wrapper is
            // collected and must be released by whoever receives it.
            GeometryNativeMethods.GeometryCopyRef(m_geometry, out geom_copy);
            // Stops the finalizer from releasing m_geometry while the native call is still using
            // it.
            GC.KeepAlive(this);
            return geom_copy.ToInt64();
        }

        /// <summary>
        ///Returns the 2D extent of the current geometry.
        ///If the underlying geometry is null or empty, it
        ///will return the 2D empty extent.
        /// </summary>
        /// <returns>2D envelope object</returns>
        public CoreEnvelope2D Get2DExtent()
        {
            CoreEnvelope2D coreEnvelope2D;
            // A failed native call is turned into an exception by Interop.HandleException before
            // the extent is returned.
            Interop.HandleException(GeometryNativeMethods.GeometryGetExtent2D(m_geometry, out coreEnvelope2D));
            GC.KeepAlive(this);
            return coreEnvelope2D;
        }

        /// <summary>
        /// Returns envelope2D and z extent and m extent values and booleans that indicate 
        /// if the geometry has z & m values and if the geometry is empty
        /// </summary>
        /// <param name="env2D">Envelope with xmin, ymin, xmax, ymax</param>
        /// <param name="zMin">Minimum Z value</param>
        /// <param name="zMax">Maximum Z value</param>
        /// <param name="mMin">Minimum M value</param>
        /// <param name="mMax">Maximum M value</param>
        /// <param name="hasZ">Indicate if the geometry has Z values</param>
        /// <param name="hasM">Indicate if the geometry has M values</param>
        /// <param name="isEmpty">Indicate if the geometry is empty</param>

        public void GetExtentValues(out CoreEnvelope2D env2D, out double zMin, out double zMax, out double mMin, out double mMax, out bool hasZ, out bool hasM, out bool isEmpty)
        {
            Interop.HandleException(
                GeometryNativeMethods.GeometryGetExtentValues(m_geometry, out env2D, out zMin, out zMax, out mMin, out mMax, out hasZ, out hasM, out isEmpty));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Return bool indicates whether the two geometries are equal
        /// </summary>
        /// <returns>bool</returns>     
        public bool EqualsCore(ICoreGeometry obj)
        {
            bool b_ret;
            // A null argument is passed to the native compare as IntPtr.Zero, not turned down
            // here.
            IntPtr ptr = obj != null ? obj.get_geometry_ptr() : IntPtr.Zero;
            Interop.HandleException(GeometryNativeMethods.GeometryEquals(m_geometry, ptr, out b_ret));
            // Both wrappers are held alive until the compare ends, so neither handle is freed
            // mid-call.
            GC.KeepAlive(obj);
            GC.KeepAlive(this);
            return b_ret;
        }
    }
}
