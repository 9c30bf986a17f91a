// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The CoClass attribute makes new SimpleFillSymbol() construct a SimpleFillSymbolClass, seen
    /// by callers only through its ISimpleFillSymbol members.
    /// </summary>
    [ComImport, Guid("74BC00D3-6BFE-4084-858A-045C2794323A"), CoClass(typeof(SimpleFillSymbolClass))]
    public interface SimpleFillSymbol : ESRI.ArcGIS.Display.ISimpleFillSymbol
    {
    }
}
