// Written from its callers; GUID of its class, taken from the original declaration in part 100.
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
    [ComImport, Guid("A231C0E3-0BDB-11D4-9FEA-00C04F6BC78E")]
    public interface RemoveLayerOperation : IOperation
    {
    }
}
