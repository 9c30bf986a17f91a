/*
 * Combinable snapping flags: vertex, edge and end, each a separate bit.
 */
using System;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    [Flags]
    public enum SnapType
    {
        None = 0x0000,
        Vertex = 0x0001,
        Edge = 0x0002,
        End = 0x0004
    }
}
