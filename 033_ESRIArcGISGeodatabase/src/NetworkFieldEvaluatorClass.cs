/*
 * Wraps a creatable evaluator that takes network attribute values from a field; IsTimeAware says
 * whether it depends on time and Describe returns a named property as a VARIANT object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, Guid("68055FC4-37D5-4BD0-81A5-CD177A29759C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkFieldEvaluatorClass : NetworkFieldEvaluator, INetworkEvaluator, INetworkFieldEvaluator, IGPDescribe
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsTimeAware();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Describe([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
