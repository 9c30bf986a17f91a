// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, Guid("3A70B4AA-85C3-446A-B3F2-9375C6D67340"), CoClass(typeof(TableHistogramClass))]
    public interface TableHistogram : ITableHistogram
    {
    }
}
