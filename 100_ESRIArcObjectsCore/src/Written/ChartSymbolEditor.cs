// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("901DB0F2-F538-11D3-8247-0080C79F0371")]
    [CoClass(typeof(ChartSymbolEditorClass))]
    public interface ChartSymbolEditor : IChartSymbolEditor
    {
    }
}
