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
    /// <summary>
    /// No members are declared, so this interface marks COM support for the GUID and exposes no
    /// vtable methods to managed callers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E03AF366-434E-48CB-B5A8-C732BF86B421"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReferenceDataTable
    {
    }
}
