// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Lets new EngineEditor() create the EngineEditorClass COM object through the CoClass
    /// attribute; it adds no members, so callers work through IEngineEditor.
    /// </summary>
    [ComImport, Guid("3342BB9F-3003-47E1-8C52-F01D1B33D927"), CoClass(typeof(EngineEditorClass))]
    public interface EngineEditor : IEngineEditor
    {
    }
}
