// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0626FCF6-6FB5-4BDC-B83A-9A359C0D340C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeocodeServerObjects
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Server.IServerObjectExtension FindExtensionByCLSID([In, MarshalAs(UnmanagedType.BStr)] string CLSID);
    }
}
