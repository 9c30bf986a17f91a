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
    /// Declares no members and inherits none; the object from new PCatProductCollection() must be
    /// cast to another interface before any call.
    /// </summary>
    [ComImport, Guid("B3C88B88-F796-4451-8979-40B60443A3A4"), CoClass(typeof(PCatProductCollectionClass))]
    public interface PCatProductCollection
    {
    }
}
