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
    /// COM interface that only inherits IStorableArray. Its CoClass attribute turns new
    /// StorableArray() into creation of a StorableArrayClass.
    /// </summary>
    [ComImport, Guid("3F49A78B-425B-48F5-8A3E-C51019DB9C28"), CoClass(typeof(StorableArrayClass))]
    public interface StorableArray : IStorableArray
    {
    }
}
