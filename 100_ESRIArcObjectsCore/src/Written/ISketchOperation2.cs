// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// A write-only BSTR property and a Start call taking an IEditor, bound by vtable order, so the
    /// MenuString setter must stay before Start.
    /// </summary>
    [ComImport]
    [Guid("B1887AB1-9A6A-493D-9062-C0DF6AF32C13")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISketchOperation2
    {
        string MenuString { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        void Start([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor);
    }
}
