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
    /// Maps new SchematicMoveElementsFeedback() to creating a SchematicMoveElementsFeedbackClass
    /// COM object. Declaring no members, it exposes only what the ISchematicFeedback interface
    /// defines.
    /// </summary>
    [ComImport, Guid("1968214B-BCA5-44F3-8CA3-20277B74A7E3"), CoClass(typeof(SchematicMoveElementsFeedbackClass))]
    public interface SchematicMoveElementsFeedback : ISchematicFeedback
    {
    }
}
