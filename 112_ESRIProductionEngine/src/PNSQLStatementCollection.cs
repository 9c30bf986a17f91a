// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Adds no members to IPNSQLStatementCollection; the CoClass attribute lets new
    /// PNSQLStatementCollection() create a PNSQLStatementCollectionClass object.
    /// </summary>
    [ComImport, Guid("400E8653-DBBC-4EE7-BEA2-6FA09A712702"), CoClass(typeof(PNSQLStatementCollectionClass))]
    public interface PNSQLStatementCollection : IPNSQLStatementCollection
    {
    }
}
