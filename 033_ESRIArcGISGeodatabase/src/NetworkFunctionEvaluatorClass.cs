/*
 * Wraps a creatable evaluator that computes attribute values with a function; besides IsTimeAware
 * and Describe it offers GetOperators, which lists operator names as a string enumerator.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, Guid("92B433F5-556E-4A39-B674-D02213634CC4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkFunctionEvaluatorClass : NetworkFunctionEvaluator, INetworkEvaluator, INetworkFunctionEvaluator, IGPDescribe
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsTimeAware();

        /// <summary>
        /// The returned list depends on returnDataType, the data type the operator's result must
        /// have.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumBSTR GetOperators([In] esriNetworkAttributeDataType returnDataType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Describe([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
