// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Joins ISelection with ISelectionEvents_Event, so a single reference created by new
    /// ElementSelection() can both query the selection and attach handlers to its COM events.
    /// </summary>
    [ComImport, Guid("BF777842-D0E7-49E0-A331-517496514119"), CoClass(typeof(ElementSelectionClass))]
    public interface ElementSelection : ISelection, ISelectionEvents_Event
    {
    }
}
