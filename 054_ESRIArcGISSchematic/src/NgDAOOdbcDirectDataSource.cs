// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// new NgDAOOdbcDirectDataSource() creates NgDAOOdbcDirectDataSourceClass via CoClass. Like the
    /// Jet variant, it exposes only INgDataSource members.
    /// </summary>
    [ComImport, Guid("99F9DEF9-85CD-4CB9-A91A-27033C544B31"), CoClass(typeof(NgDAOOdbcDirectDataSourceClass))]
    public interface NgDAOOdbcDirectDataSource : INgDataSource
    {
    }
}
