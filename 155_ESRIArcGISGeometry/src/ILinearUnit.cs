// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Exposes a name and two doubles, all read-only, over an IUnknown vtable. Name arrives as a
    /// BSTR, which the marshaler converts to a managed string and then frees.
    /// </summary>
    [ComImport, Guid("1D11ECC6-67B8-466C-B4CB-5870E11DB8AA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILinearUnit
    {
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        double MetersPerUnit { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        double ConversionFactor { get; }
    }
}
