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
    /// new MLRelationshipManager() creates an MLRelationshipManagerClass COM object; it declares no
    /// members beyond those of ICDBManager.
    /// </summary>
    [ComImport, Guid("6F641068-B741-4F15-95F4-CF88485FD8D4"), CoClass(typeof(MLRelationshipManagerClass))]
    public interface MLRelationshipManager : ICDBManager
    {
    }
}
