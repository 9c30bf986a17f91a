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
    /// Has an empty body, so nothing is callable through it. A cast to it succeeds only if the
    /// underlying COM object answers QueryInterface for this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("194FB44D-8BBA-4C92-8DED-167D2D886CD8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicInMemoryFeatureReferenceLink
    {
    }
}
