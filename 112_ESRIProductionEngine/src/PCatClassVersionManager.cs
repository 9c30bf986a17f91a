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
    /// Inherits every member from ICDBManager; new PCatClassVersionManager() is turned by the
    /// compiler into creating PCatClassVersionManagerClass behind this interface type.
    /// </summary>
    [ComImport, Guid("01FEA8AC-1E5E-416A-B1E9-AA9FC7745C77"), CoClass(typeof(PCatClassVersionManagerClass))]
    public interface PCatClassVersionManager : ICDBManager
    {
    }
}
