// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// Because it is ComImport with a CoClass, new ReplicaSchemaImporter() creates a
    /// ReplicaSchemaImporterClass, and its members come from IImportSchema.
    /// </summary>
    [ComImport, Guid("AC024B2C-5BD9-471B-BDA8-60D923D53896"), CoClass(typeof(ReplicaSchemaImporterClass))]
    public interface ReplicaSchemaImporter : IImportSchema
    {
    }
}
