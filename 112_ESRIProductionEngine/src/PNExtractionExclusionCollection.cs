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
    /// All members come from ICDBObjectCollection; new PNExtractionExclusionCollection() creates a
    /// PNExtractionExclusionCollectionClass instance and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("9F263C38-42C5-4117-80CD-157431F12591"), CoClass(typeof(PNExtractionExclusionCollectionClass))]
    public interface PNExtractionExclusionCollection : ICDBObjectCollection
    {
    }
}
