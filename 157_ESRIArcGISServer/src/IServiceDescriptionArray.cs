// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Collection of service descriptions in which Count reports how many are held and Add puts one
    /// in. It is the type that IServiceCatalogAdmin2.ServiceDescriptions gets and sets.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E0486882-B852-452E-B068-0190D79C6E21"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServiceDescriptionArray
    {
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IServiceDescription Description);
    }
}
