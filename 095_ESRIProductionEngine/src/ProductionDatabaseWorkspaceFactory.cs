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
    /// CoClass-linked interface: new ProductionDatabaseWorkspaceFactory() creates a
    /// ProductionDatabaseWorkspaceFactoryClass.
    /// </summary>
    [ComImport, Guid("3BB84693-E328-4045-885E-30763C15AD2F"), CoClass(typeof(ProductionDatabaseWorkspaceFactoryClass))]
    public interface ProductionDatabaseWorkspaceFactory : IProductionDatabaseWorkspaceFactory
    {
    }
}
