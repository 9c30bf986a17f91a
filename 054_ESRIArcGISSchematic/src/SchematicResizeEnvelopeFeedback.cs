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
    /// COM interop interface for SchematicResizeEnvelopeFeedbackClass; the CoClass attribute lets
    /// C# write new SchematicResizeEnvelopeFeedback() and get an object used through its
    /// ISchematicFeedback members.
    /// </summary>
    [ComImport, Guid("5EDBC4E8-D5A4-4ECA-948D-EEB1BEBD8AE0"), CoClass(typeof(SchematicResizeEnvelopeFeedbackClass))]
    public interface SchematicResizeEnvelopeFeedback : ISchematicFeedback
    {
    }
}
