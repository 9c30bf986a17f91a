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
    /// Gives IUnitsRounderCollection a creatable name: new UnitsRounderCollection() builds a
    /// UnitsRounderCollectionClass via the CoClass attribute, and the empty body adds no members.
    /// </summary>
    [ComImport, Guid("9524EB9C-CD44-4417-BF2B-24529EAE055F"), CoClass(typeof(UnitsRounderCollectionClass))]
    public interface UnitsRounderCollection : IUnitsRounderCollection
    {
    }
}
