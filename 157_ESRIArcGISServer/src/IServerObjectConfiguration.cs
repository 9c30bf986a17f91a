// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Read-only description of one server object configuration: its name, its type name, and two
    /// separate IPropertySet objects, Properties and Info. IServerObjectAdmin.GetConfiguration
    /// returns it for a name and type pair.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("99114D4D-E38B-45E2-8F1A-AA983A1998B3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectConfiguration
    {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        string TypeName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both property sets come back typed as the system library's IPropertySet interface rather
        /// than as a bare object.
        /// </summary>
        IPropertySet Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IPropertySet Info { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
