// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Creates a SchematicMemoryBlobStreamClass when code writes new SchematicMemoryBlobStream().
    /// The interface is empty, so its usable members are exactly those of
    /// ISchematicMemoryBlobStream.
    /// </summary>
    [ComImport, Guid("844B71FD-85DB-483A-BB8C-7DA472C04218"), CoClass(typeof(SchematicMemoryBlobStreamClass))]
    public interface SchematicMemoryBlobStream : ISchematicMemoryBlobStream
    {
    }
}
