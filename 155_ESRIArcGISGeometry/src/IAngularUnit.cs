// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// IUnknown-based, so the three getters occupy vtable slots in the order declared; reordering
    /// them would call the wrong slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("769D68FE-D2D6-4843-9C57-F2FA81F87F6A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAngularUnit
    {
        /// <summary>
        /// The name arrives as a BSTR and the marshaller turns it into a managed string.
        /// </summary>
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        double RadiansPerUnit { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        double ConversionFactor { get; }
    }
}
