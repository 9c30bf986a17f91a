// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Exposes six read-only values of a COM unit object: Name, Alias, Abbreviation and Remarks as
    /// strings, FactoryCode as an int and ConversionFactor as a double, each getter in its own
    /// vtable slot in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5B2F90F1-60EB-4724-B472-B0A55B2A305A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUnit
    {
        /// <summary>
        /// Each string comes back as a BSTR, which the marshaller turns into a .NET string and then
        /// frees.
        /// </summary>
        string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        string Alias { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        string Abbreviation { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        string Remarks { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        int FactoryCode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        double ConversionFactor { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
