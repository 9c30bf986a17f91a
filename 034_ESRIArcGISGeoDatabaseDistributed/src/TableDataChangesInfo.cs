// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// Because it is ComImport with a CoClass, new TableDataChangesInfo() creates a
    /// TableDataChangesInfoClass, and its members come from ITableDataChangesInfo.
    /// </summary>
    [ComImport, Guid("2EA244A9-1D94-42C2-B699-0BB442124C5B"), CoClass(typeof(TableDataChangesInfoClass))]
    public interface TableDataChangesInfo : ITableDataChangesInfo
    {
    }
}
