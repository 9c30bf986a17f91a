// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("EA86C894-C107-49D9-B329-5D55A1D08B3B"), CoClass(typeof(DatasetColumnClass))]
    public interface DatasetColumn : IDatasetColumn
    {
    }
}
