// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("543608B1-41C3-45BA-AF9C-83E7B51AF2FA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxDataElement
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDataElement GetDataElement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEBrowseOptions browseOptions);
    }
}
