// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The CoClass attribute makes new StackedChartSymbol() construct a StackedChartSymbolClass,
    /// typed as ISymbolArray for the caller.
    /// </summary>
    [ComImport, Guid("F698E8D6-A834-44E5-AE83-35AE09E7CC5F"), CoClass(typeof(StackedChartSymbolClass))]
    public interface StackedChartSymbol : ISymbolArray
    {
    }
}
