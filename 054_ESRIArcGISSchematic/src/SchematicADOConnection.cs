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
    /// Calling new SchematicADOConnection() creates a SchematicADOConnectionClass through COM. The
    /// object is exposed only through IPersistStream, the standard COM interface for saving an
    /// object's state to a stream and loading it back.
    /// </summary>
    [ComImport, Guid("A41A19E3-420C-4853-836A-BF719D4939AD"), CoClass(typeof(SchematicADOConnectionClass))]
    public interface SchematicADOConnection : IPersistStream
    {
    }
}
