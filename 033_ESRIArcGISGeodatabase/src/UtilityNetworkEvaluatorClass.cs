/*
 * Declares a creatable COM class whose one method, QueryValue, hands a row to the underlying COM
 * object and returns the value computed for that row.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declaration of coclass <see cref="UtilityNetworkEvaluatorClass"/> (<see cref="IUtilityNetworkEvaluator"/> interface).
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("FEE06E43-1D1D-48CF-BE97-DC60BFE88C8C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class UtilityNetworkEvaluatorClass 
      : UtilityNetworkEvaluator, IUtilityNetworkEvaluator
    {
        /// <summary>
        /// The result comes back as a VARIANT and is boxed into object, so callers check its
        /// runtime type before using it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object QueryValue([In, MarshalAs(UnmanagedType.Interface)] IRow Row);
    }
}
