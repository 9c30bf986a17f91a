// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Combines ISelection with ISelectionEvents_Event, so new SimpleElementSelection() gives one
    /// reference for both selection calls and event handlers.
    /// </summary>
    [ComImport, Guid("A2CA5276-560A-4AF7-8549-8C819B0D416C"), CoClass(typeof(SimpleElementSelectionClass))]
    public interface SimpleElementSelection : ISelection, ISelectionEvents_Event
    {
    }
}
