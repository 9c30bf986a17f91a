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
    /// Constructing it with new creates a LasDatasetClass object seen through this interface, which
    /// adds nothing beyond the IDataset members.
    /// </summary>
    [ComImport, Guid("337373D4-B99F-45DD-9291-F0F5B3304816"), CoClass(typeof(LasDatasetClass))]
    public interface LasDataset : Geodatabase.IDataset
    {
    }
}
