/*
 * Exposes a COM-creatable set of vector and coordinate helpers to .NET; every method is an extern
 * InternalCall stub that the runtime forwards to the native object, and the class keeps no managed
 * state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7612154F-6EE3-4F71-ADA0-04B070FCBD03")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class PushbroomUtilitiesClass : PushbroomUtilities, IPushbroomUtilities
    {
        /// <summary>
        /// Each `ref double` parameter passes the address of a single double, so the native method
        /// receives a pointer; [In] marks it as input-only for marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double VectorNormalize([In] ref double v1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double VectorCross([In] ref double v1, [In] ref double v2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VectorDirection([In] ref double v, ref double lon, ref double lat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VectorIntersectEllipsoid([In] ref double vP, [In] ref double vU3, [In] double htAboveEllipsoid, out double lon, out double lat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double VectorRotate3Axes([In] ref double vIn, [In] double xRot, [In] double yRot, [In] double zRot);

        /// <summary>
        /// convertLonLatToECEF and convertECEFtoLonLat exchange the same three values in opposite
        /// directions, and every result comes back through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void convertLonLatToECEF([In] double lon, [In] double lat, [In] double elev, out double x, out double y, out double Z);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void convertECEFtoLonLat([In] double x, [In] double y, [In] double Z, out double lon, out double lat, out double elev);

        /// <summary>
        /// time_str is passed as a reference to one sbyte, so the native side receives a pointer to
        /// signed byte characters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void evalDIMAPTimeString([In] ref sbyte time_str, out int jDayPtr, out double fraction);
    }
}
