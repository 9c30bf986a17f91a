/*
 * Builds managed geometry wrappers from native geometry pointers, turns wrappers back into
 * pointers, and makes empty point and envelope structs by filling every coordinate with NaN.
 * create_geometry picks the wrapper class from a type code, asking the native side for it when the
 * caller passes Unknown. ICoreGeometry_array_cursor steps forward through an array of native
 * pointers and returns IntPtr.Zero once the array is used up.
 */
using System;

namespace RuntimeCoreNet
{
    internal static class CoreGeometryHelper
    {
        /// <summary>
        /// A null wrapper maps to IntPtr.Zero, so an optional geometry can be passed straight to a
        /// native call.
        /// </summary>
        internal static IntPtr get_geometry_ptr(ICoreGeometry geometry)
        {
            if (geometry == null)
                return IntPtr.Zero;
            return geometry.get_geometry_ptr();
        }

        /// <summary>
        /// The envelope counts as empty if any one of its four bounds is NaN, so XMin = NaN with
        /// finite other bounds is still empty; this matches the all-NaN struct from
        /// get_empty_env_struct.
        /// </summary>
        internal static bool is_empty_env_struct(CoreEnvelope2D e)
        {
            return double.IsNaN(e.XMin) || double.IsNaN(e.YMin) || double.IsNaN(e.XMax) || double.IsNaN(e.YMax);
        }

        internal static CoreEnvelope2D get_empty_env_struct()
        {
            // The chained assignment sets d to NaN in the first initializer, and initializers run
            // in written order, so every later field reads NaN.
            double d;
            return new CoreEnvelope2D()
            {
                YMin = d = double.NaN,
                XMin = d,
                YMax = d,
                XMax = d,
            };
        }

        internal static CoreEnvelope3D get_empty_env3d_struct()
        {
            double d;
            return new CoreEnvelope3D()
            {
                ZMax = d = double.NaN,
                YMax = d,
                XMax = d,
                ZMin = d,
                YMin = d,
                XMin = d,
            };
        }

        internal static CoreCoordinate2D get_empty_point_struct()
        {
            double d;
            return new CoreCoordinate2D()
            {
                Y = d = double.NaN,
                X = d,
            };
        }

        internal static CoreCoordinate3D get_empty_point_3d_struct()
        {
            double d;
            return new CoreCoordinate3D()
            {
                Z = d = double.NaN,
                Y = d,
                X = d,
            };
        }

        #region Helper functions

        // --------- start core geometry helpers ---------

        public static ICoreGeometry create_geometry(IntPtr pNativeGeometry, CoreGeometryType geometryType = CoreGeometryType.Unknown)
        {
            if (pNativeGeometry == IntPtr.Zero)
            {
                return null;
            }

            // When the type is Unknown, the native type code is fetched and cast straight to
            // CoreGeometryType, so it is read with that enum's numbering.
            if(geometryType == CoreGeometryType.Unknown)
            {
                int geom;
                Interop.HandleException(GeometryNativeMethods.GeometryGetType(pNativeGeometry, out geom));
                geometryType = (CoreGeometryType)geom;
            }
          
            switch (geometryType)
            {
                case CoreGeometryType.Point:
                    return new CorePoint(pNativeGeometry);

                case CoreGeometryType.Envelope:
                    return new CoreEnvelope(pNativeGeometry);

                case CoreGeometryType.Multipoint:
                    return new CoreMultipoint(pNativeGeometry);
                
                case CoreGeometryType.Polyline:
                    return new CorePolyline(pNativeGeometry);

                case CoreGeometryType.Polygon:
                    return new CorePolygon(pNativeGeometry);

                // Any other code, including Unknown if the native call returns it, throws; the
                // exception message is the literal text "geometryType".
                default:
                    throw new NotSupportedException("geometryType");
            }
        }

        // --------- end core geometry helpers --------- 

        #endregion

    }

    internal class ICoreGeometry_array_cursor
    {
        internal ICoreGeometry_array_cursor(IntPtr[] geometries)
        {
            this.m_geoms = geometries;
            // Starting at -1 makes the first next() return element 0, so get_geometry_ID always
            // reports the index of the last returned pointer.
            this.m_index = -1;
            // The count is fixed at construction, and a null array throws here because Length is
            // read.
            this.m_count = geometries.Length;
        }

        internal virtual IntPtr next()
        {
            // With 3 pointers, next() returns indexes 0, 1 and 2, then IntPtr.Zero from then on
            // while the index stays at 2; an empty array returns Zero at once and the ID stays -1.
            // A zero pointer stored in the array looks the same as the end.
            if (m_index < m_count - 1)
            {
                m_index++;
                return m_geoms[m_index];
            }
            else
            {
                return IntPtr.Zero;
            }
        }

        internal int get_geometry_ID()
        {
            return m_index;
        }

        internal IntPtr[] Geometries
        {
            get { return m_geoms; }
        }

        private IntPtr[] m_geoms;
        private int m_index;
        private int m_count;
    }
}
