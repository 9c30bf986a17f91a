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
    /// Creates a SchematicNewEnvelopeFeedbackClass through COM interop when code writes new
    /// SchematicNewEnvelopeFeedback(). It adds no members, so all available members come from
    /// ISchematicFeedback.
    /// </summary>
    [ComImport, Guid("BFA0CD6D-3766-4266-9379-E0BA87F0D179"), CoClass(typeof(SchematicNewEnvelopeFeedbackClass))]
    public interface SchematicNewEnvelopeFeedback : ISchematicFeedback
    {
    }
}
