// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Has no members; casting a COM object to it only queries for this GUID, and a refusal ends in
    /// an InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0DF576B8-8EBC-40CD-AF45-F3008CA95B06"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureChanges
    {
    }
}
