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
    /// Adds nothing to ICDBManager; new PCatProductManager() compiles into creating
    /// PCatProductManagerClass, used through the inherited manager members.
    /// </summary>
    [ComImport, Guid("E75410F0-9F83-4130-B936-88354C66C9EE"), CoClass(typeof(PCatProductManagerClass))]
    public interface PCatProductManager : ICDBManager
    {
    }
}
