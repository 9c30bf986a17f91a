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
    /// Handler type taking a diagram and a by-reference boolean that the subscriber may set;
    /// ComVisible(false) keeps it out of COM type export.
    /// </summary>
    [ComVisible(false)]
    public delegate void INgProjectEvents_IsRemoveEnabledOnDiagramEventHandler(ESRI.ArcGIS.Schematic.INgDiagram diagram, ref bool result);
}
