// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Lets callers write new SchematicAlgoMainRing() to obtain a SchematicAlgoMainRingClass object
    /// from COM. The declaration itself is empty, so every member it offers comes from
    /// ISchematicAlgoMainRing, and the Guid identifies the interface for casts.
    /// </summary>
    [ComImport, Guid("6814935F-5295-4F88-9998-67DA123F04D8"), CoClass(typeof(SchematicAlgoMainRingClass))]
    public interface SchematicAlgoMainRing : ISchematicAlgoMainRing
    {
    }
}
