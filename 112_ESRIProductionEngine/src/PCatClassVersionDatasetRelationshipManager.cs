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
    /// Empty interface over ICDBManager; new PCatClassVersionDatasetRelationshipManager() creates
    /// the PCatClassVersionDatasetRelationshipManagerClass coclass, so callers work only with the
    /// inherited manager members.
    /// </summary>
    [ComImport, Guid("B575BE87-FBFC-4302-9593-7079B5A89B01"), CoClass(typeof(PCatClassVersionDatasetRelationshipManagerClass))]
    public interface PCatClassVersionDatasetRelationshipManager : ICDBManager
    {
    }
}
