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
    /// Writing new Terrain() creates a TerrainClass that exposes the IDataset members plus
    /// ITerrainEditEvents_Event, so subscriptions to terrain edit events go through its event
    /// provider.
    /// </summary>
    [ComImport, Guid("16639525-4B52-470C-93ED-4C51B0F98C0B"), CoClass(typeof(TerrainClass))]
    public interface Terrain : ESRI.ArcGIS.Geodatabase.IDataset, ITerrainEditEvents_Event
    {
    }
}
