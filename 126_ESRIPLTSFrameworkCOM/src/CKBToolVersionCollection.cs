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
    /// Seen through ICDBObjectCollection; other interfaces on the object need an explicit cast.
    /// </summary>
    [ComImport, Guid("2BB0BF5D-6C24-453F-8320-D13714EB78DA"), CoClass(typeof(CKBToolVersionCollectionClass))]
    public interface CKBToolVersionCollection : ICDBObjectCollection
    {
    }
}
