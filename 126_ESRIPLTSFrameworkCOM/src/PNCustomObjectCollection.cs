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
    /// CoClass interface over ICDBObjectCollection: new PNCustomObjectCollection() creates a
    /// PNCustomObjectCollectionClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("B00BD3EA-2161-4E68-9BB5-6648155F83CA"), CoClass(typeof(PNCustomObjectCollectionClass))]
    public interface PNCustomObjectCollection : ICDBObjectCollection
    {
    }
}
