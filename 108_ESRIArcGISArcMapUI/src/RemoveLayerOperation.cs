// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// The undoable operation of removing a layer from the map.
    /// </summary>
    [ComImport, Guid("EB7137DB-98BC-4F94-97E4-363914C33FD9")]
    public interface RemoveLayerOperation : IOperation
    {
    }
}
