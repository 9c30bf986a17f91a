// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// COM interface exposing only the members of IDataClassificationDef; because of its CoClass
    /// attribute, new UniqueValuesDef() creates a UniqueValuesDefClass object typed as this
    /// interface.
    /// </summary>
    [ComImport, Guid("ADE1620A-A843-49D0-97BA-B67E76D5DC7A"), CoClass(typeof(UniqueValuesDefClass))]
    public interface UniqueValuesDef : IDataClassificationDef
    {
    }
}
