/*
 * Declares the COM interface for a database manager that joins ICKBDatabaseManager, ICDBManager,
 * ICDBUpgrade and IProductCleanup, and ties it to CKBDatabaseManagerClass by CoClass and GUID.
 */
namespace ESRI.Production.Engine {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.DataSourcesGDB;
    using ESRI.ArcGIS.Carto;
    
    
    [Guid("D5F8EFBC-CB25-4112-9DE9-8455C8A6392E")]
    [CoClass(typeof(CKBDatabaseManagerClass))]
    public interface CKBDatabaseManager : ICKBDatabaseManager, ICDBManager, ICDBUpgrade, IProductCleanup {
    }
}
