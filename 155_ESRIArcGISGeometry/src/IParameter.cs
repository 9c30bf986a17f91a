// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Exposes a read-only name and a double over an IUnknown vtable. The name comes back as a
    /// BSTR, which the marshaler converts to a string and frees.
    /// </summary>
    [ComImport, Guid("DE9C0A61-B54C-464B-97BF-4A6B5D277D05"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IParameter
    {
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        double Value { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
