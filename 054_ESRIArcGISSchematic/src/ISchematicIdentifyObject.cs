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
    /// Imports a COM interface on the IUnknown layout that declares no members. Managed code can
    /// only cast native objects to it or pass them on.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7F80F067-0335-4762-A010-BC504328723E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicIdentifyObject
    {
    }
}
