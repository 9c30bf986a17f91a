// Written from its callers.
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
    /// Handler type given an element type, a diagram, two nodes, two integers and a point list;
    /// each handler must assign name, and with several subscribers the caller receives the last
    /// assignment.
    /// </summary>
    [ComVisible(false)]
    public delegate void INgProjectEvents_NameOfDigitLinkEventHandler(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgNode node1, ESRI.ArcGIS.Schematic.INgNode node2, int value1, int value2, ESRI.ArcGIS.Schematic.INgPoints points, out string name);
}
