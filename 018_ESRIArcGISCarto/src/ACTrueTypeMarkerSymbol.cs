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
    /// A new ACTrueTypeMarkerSymbol() expression creates the ACTrueTypeMarkerSymbolClass COM object
    /// through the CoClass attribute, and the object is reached by the inherited IACAxl members.
    /// </summary>
    [ComImport, Guid("4C6188BF-A37B-4609-BA59-4DE6765CD547"), CoClass(typeof(ACTrueTypeMarkerSymbolClass))]
    public interface ACTrueTypeMarkerSymbol : IACAxl
    {
    }
}
