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
    /// Every member comes from ICDBObjectCollection; the CoClass attribute lets new
    /// PCatEntryTypeCollection() construct a PCatEntryTypeCollectionClass object behind this
    /// interface.
    /// </summary>
    [ComImport, Guid("B6F608E1-44E5-4ADC-B4BD-06DC759A893E"), CoClass(typeof(PCatEntryTypeCollectionClass))]
    public interface PCatEntryTypeCollection : ICDBObjectCollection
    {
    }
}
