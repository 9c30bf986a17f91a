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
    /// new CKBModel() yields a CKBModelClass COM object through CoClass, used only through the
    /// members inherited from ICDBObject.
    /// </summary>
    [ComImport, Guid("295AC9A0-117F-4256-847F-901A7B29E162"), CoClass(typeof(CKBModelClass))]
    public interface CKBModel : ICDBObject
    {
    }
}
