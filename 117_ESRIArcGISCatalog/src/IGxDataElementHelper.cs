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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0D236B6B-1FD8-44A5-A2EE-AAB6E939F9ED"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxDataElementHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RetrieveDEFullProperties([In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement dataElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RetrieveDEBaseProperties([In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement dataElement);
    }
}
