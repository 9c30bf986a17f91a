// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Declares a memberless COM interface on the IUnknown layout. It still appears as a parameter
    /// type elsewhere, for example in every ISchematicImport method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E66D0917-6112-4370-AE07-79C333676DF4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicDataset
    {
    }
}
