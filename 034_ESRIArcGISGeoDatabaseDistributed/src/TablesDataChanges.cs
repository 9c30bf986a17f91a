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
    /// Because it is ComImport with a CoClass, new TablesDataChanges() creates a
    /// TablesDataChangesClass, and its members come from IEnumTableDataChanges.
    /// </summary>
    [ComImport, Guid("BA33D045-3800-4187-872C-9B4586A9599D"), CoClass(typeof(TablesDataChangesClass))]
    public interface TablesDataChanges : IEnumTableDataChanges
    {
    }
}
