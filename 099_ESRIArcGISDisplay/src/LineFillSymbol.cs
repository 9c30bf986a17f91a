// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets C# code write new LineFillSymbol() to get a LineFillSymbolClass instance; the interface
    /// adds no members beyond ILineFillSymbol.
    /// </summary>
    [ComImport, Guid("F9DD9FC4-3730-4FAD-B606-8F65AB0F6ABB"), CoClass(typeof(LineFillSymbolClass))]
    public interface LineFillSymbol : ILineFillSymbol
    {
    }
}
