using System;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Summary for CoreEnvelope
    /// CoreEnvelope defines a 2D extent optionally extended by IM or IZ values or both.
    /// </summary>

    internal class CoreEnvelope : CoreGeometry
    {
        #region constructors

        /// <summary>
        /// Builds a new native envelope from the 2D extent; a native failure is raised through
        /// Interop.HandleException.
        /// </summary>
        internal CoreEnvelope(CoreEnvelope2D coreEnv)
        {
            Interop.HandleException(
                GeometryNativeMethods.EnvelopeCreate2D(coreEnv,
                                                     out m_geometry));
        }

        /// <summary>
        /// zMin, zMax, mMin and mMax travel with the hasZ and hasM flags that tell whether those
        /// ranges apply.
        /// </summary>
        internal CoreEnvelope(
            CoreEnvelope2D coreEnv,
            double zMin, double zMax, double mMin, double mMax, bool hasZ, bool hasM)
        {
            Interop.HandleException(
                GeometryNativeMethods.EnvelopeCreate(coreEnv,
                                                   zMin, zMax, mMin, mMax, hasZ, hasM,
                                                   out m_geometry));
        }

        //used to pass Geometry handle to the constructors as IntPtr
        internal CoreEnvelope(IntPtr pGeometry)
        {
            // Takes ownership of an existing handle; the finalizer will release it.
            m_geometry = pGeometry;
        }
        #endregion constructors

        /// <summary>
        /// Allocates a new envelope with the same content as this one.
        /// </summary>   
        public override ICoreGeometry Clone()
        {
            IntPtr geometryClone;
            // The clone is a separate native geometry, so releasing either wrapper leaves the
            // other intact.
            GeometryNativeMethods.GeometryClone(m_geometry, out geometryClone);
            CoreEnvelope env = new CoreEnvelope(geometryClone);
            return env;
        }

        public static CoreEnvelope2D Get2DEmptyExtent()
        {
            // Returns the shared empty-extent value that Get2DExtent documents for null or empty
            // geometries.
            return CoreGeometryHelper.get_empty_env_struct();
        }
    }
}
