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
    /// Gives ISchematicAlgoComposite a creatable name. The compiler turns new
    /// SchematicAlgoComposite() into instantiating SchematicAlgoCompositeClass, and the Guid
    /// attribute identifies this interface to COM.
    /// </summary>
    [ComImport, Guid("081E0D84-78F1-4E2B-9325-034B1DD380DC"), CoClass(typeof(SchematicAlgoCompositeClass))]
    public interface SchematicAlgoComposite : ISchematicAlgoComposite
    {
    }
}
