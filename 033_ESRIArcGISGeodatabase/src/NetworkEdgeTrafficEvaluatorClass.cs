/*
 * Wraps a creatable traffic-based edge evaluator whose directly declared members are Describe,
 * returning a VARIANT for a named property, and IsTimeAware, reporting as a bool whether its
 * values depend on time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, Guid("848AA108-2899-4830-9405-4B02AD3CD312")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkEdgeTrafficEvaluatorClass : NetworkEdgeTrafficEvaluator, IGPDescribe, INetworkEvaluator, IHistoricalTravelTimeEvaluator
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Describe([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsTimeAware();
    }
}
