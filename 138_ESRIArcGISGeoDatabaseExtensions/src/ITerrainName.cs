// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// No members are declared here; a reference of this type can be held or passed along, and
    /// casting to it queries for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("746F7F9D-60B9-4098-B690-029255B207ED"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITerrainName
    {
    }
}
