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
    /// The CoClass attribute maps new UnitConversionsCollection() to creation of
    /// UnitConversionsCollectionClass, and IUnitConversionsCollection supplies every member.
    /// </summary>
    [ComImport, Guid("305F7EF0-5E20-4143-916B-2E16D61BCE25"), CoClass(typeof(UnitConversionsCollectionClass))]
    public interface UnitConversionsCollection : IUnitConversionsCollection
    {
    }
}
