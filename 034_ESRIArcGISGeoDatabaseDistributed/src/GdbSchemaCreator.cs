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
    /// Memberless COM interface over IGdbSchemaCreator; the CoClass attribute lets new
    /// GdbSchemaCreator() compile and construct a GdbSchemaCreatorClass instance.
    /// </summary>
    [ComImport, Guid("C80A69EE-8F58-41F9-94FF-EE5A24FCA6D2"), CoClass(typeof(GdbSchemaCreatorClass))]
    public interface GdbSchemaCreator : IGdbSchemaCreator
    {
    }
}
