/*
 * Kinds of sketch change: a general operation at 0, then vertex added, deleted and moved as 1 to
 * 3.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("217484ED-D525-4549-A894-50C0C3DD2064")]
    public enum esriEngineSketchOperationType
    {
        esriEngineSketchOperationGeneral = 0,
        esriEngineSketchOperationVertexAdded = 1,
        esriEngineSketchOperationVertexDeleted = 2,
        esriEngineSketchOperationVertexMoved = 3
    }
}
