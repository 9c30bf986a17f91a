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
    /// Constructing FieldToConversionMappingCollection in C# creates a
    /// FieldToConversionMappingCollectionClass COM object through CoClass, and its members all come
    /// from IFieldToConversionMappingCollection.
    /// </summary>
    [ComImport, Guid("CB18E2FB-D06A-45AD-92EA-B4650867C408"), CoClass(typeof(FieldToConversionMappingCollectionClass))]
    public interface FieldToConversionMappingCollection : IFieldToConversionMappingCollection
    {
    }
}
