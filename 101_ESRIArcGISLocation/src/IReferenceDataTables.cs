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
    /// Empty COM import: a cast sends a QueryInterface for this GUID to the object, and the
    /// interface gives C# callers no members to invoke.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("08B78EA7-EECC-4866-85CD-9339B2D1AC93"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReferenceDataTables
    {
    }
}
