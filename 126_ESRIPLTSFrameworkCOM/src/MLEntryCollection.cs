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
    /// Through the CoClass attribute, new MLEntryCollection() creates an MLEntryCollectionClass,
    /// and the instance is used through ICDBObjectCollection.
    /// </summary>
    [ComImport, Guid("33581A52-A353-4CB5-94A4-CA418339A68A"), CoClass(typeof(MLEntryCollectionClass))]
    public interface MLEntryCollection : ICDBObjectCollection
    {
    }
}
