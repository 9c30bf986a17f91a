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
    /// COM interface exposing only the members of IBackground; because of its CoClass attribute,
    /// new SymbolBackground() creates a SymbolBackgroundClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("E2577591-E989-4B62-9585-21905548EDC0"), CoClass(typeof(SymbolBackgroundClass))]
    public interface SymbolBackground : IBackground
    {
    }
}
