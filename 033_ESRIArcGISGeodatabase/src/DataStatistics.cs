// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("0F064A42-BD7D-45F1-8F90-4707D641B76B"), CoClass(typeof(DataStatisticsClass))]
    public interface DataStatistics : IDataStatistics
    {
    }
}
