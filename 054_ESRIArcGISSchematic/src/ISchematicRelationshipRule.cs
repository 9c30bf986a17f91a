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
    /// No members are declared. A cast to this interface asks the COM object for the IID above and
    /// throws InvalidCastException when the object refuses it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9E00FB5E-F20D-4DF0-8589-2B087CDFC07D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicRelationshipRule
    {
    }
}
