/*
 * Declares a COM interface with one call that passes a layer and a field name to native code; the
 * layer crosses as an interface pointer and the name as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [InterfaceType(1)]
    [Guid("B7C2FF32-CCAA-4DE6-8F2E-4D697D10D52B")]
    [TypeLibType(256)]
    public interface IRouteLayerExtension
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRouteIDFieldName([In] [MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In] [MarshalAs(UnmanagedType.BStr)] string FieldName);
    }
}
