// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Writing new ParcelDatasetDataModelFactory() creates the factory class. Its one inherited
    /// method, CreateEmptyParcelDataset, takes a feature dataset, a name, a cancel tracker and
    /// message objects.
    /// </summary>
    [ComImport, Guid("B7506755-28EF-48D0-A7F3-99E091C42C92"), CoClass(typeof(ParcelDatasetDataModelFactoryClass))]
    public interface ParcelDatasetDataModelFactory : IParcelDatasetDataModelFactory
    {
    }
}
