// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface whose two members take the same device context, display
    /// transformation and draw geometry; one returns a geometry and the other also takes an
    /// envelope. InterfaceType(1) is InterfaceIsIUnknown, so slots follow declaration order.
    /// </summary>
    [ComImport, Guid("8E1B88F1-0A46-11D4-8276-0080C79F0371"), TypeLibType(256), InterfaceType(1)]
    public interface IQueryGeometry
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IGeometry GetGeometry([In, ComAliasName("OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry DrawGeometry);
        /// <summary>
        /// It returns nothing and has no out parameter, so the caller passes in the IEnvelope
        /// object the call works on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryEnvelope([In, ComAliasName("OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry DrawGeometry, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);
    }
}
