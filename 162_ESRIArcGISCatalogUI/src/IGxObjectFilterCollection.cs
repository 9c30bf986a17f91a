// Written from its callers; GUID and RemoveAllFilters taken from the original declaration in part 100.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Catalog;

namespace ESRI.ArcGIS.CatalogUI
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("41F5C02D-D9C8-11D3-A67D-0008C7D3AE8D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxObjectFilterCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFilter([In, MarshalAs(UnmanagedType.Interface)] IGxObjectFilter Filter, [In] bool defaultFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllFilters();
    }
}
