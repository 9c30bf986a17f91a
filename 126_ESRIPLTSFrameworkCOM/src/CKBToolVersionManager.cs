// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Typed as ICDBManager; Store and Cancel of ICKBToolVersionManager require a cast.
    /// </summary>
    [ComImport, Guid("9FE97F8D-2A7A-44A9-9273-34625FB398B2"), CoClass(typeof(CKBToolVersionManagerClass))]
    public interface CKBToolVersionManager : ICDBManager
    {
    }
}
