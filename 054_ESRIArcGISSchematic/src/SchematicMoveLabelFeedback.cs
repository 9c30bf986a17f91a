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
    /// Lets code create a SchematicMoveLabelFeedbackClass with new SchematicMoveLabelFeedback().
    /// The body is empty, so callers reach the object only through the members of
    /// ISchematicFeedback.
    /// </summary>
    [ComImport, Guid("783DCC6A-E01B-4CD0-B5A4-2BCFE2620434"), CoClass(typeof(SchematicMoveLabelFeedbackClass))]
    public interface SchematicMoveLabelFeedback : ISchematicFeedback
    {
    }
}
