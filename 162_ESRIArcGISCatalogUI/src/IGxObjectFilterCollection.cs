// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Catalog;

namespace ESRI.ArcGIS.CatalogUI
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9F82688B-8CE0-4957-BFA9-D74F813CB833"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxObjectFilterCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFilter([In, MarshalAs(UnmanagedType.Interface)] IGxObjectFilter Filter, [In] bool defaultFilter);
    }
}
