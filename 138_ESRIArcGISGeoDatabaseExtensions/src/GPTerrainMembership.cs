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
    /// Inherits IGPControllerMembership, not IGPTerrainMembership, so the latter is reached only by
    /// casting; new creates a GPTerrainMembershipClass.
    /// </summary>
    [ComImport, Guid("9A1E8569-BD29-408F-9E78-3EE8763B8C55"), CoClass(typeof(GPTerrainMembershipClass))]
    public interface GPTerrainMembership : IGPControllerMembership
    {
    }
}
