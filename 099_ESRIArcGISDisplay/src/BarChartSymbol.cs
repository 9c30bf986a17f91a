// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Writing new BarChartSymbol() creates a BarChartSymbolClass through CoClass; the returned
    /// reference exposes only the ISymbolArray members.
    /// </summary>
    [ComImport, Guid("492AF7DD-DE54-4FFC-9D9C-4F0FEAA91138"), CoClass(typeof(BarChartSymbolClass))]
    public interface BarChartSymbol : ISymbolArray
    {
    }
}
