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
    /// Creates a SchematicLinkClass COM object when code writes new SchematicLink(). It declares no
    /// members of its own and exposes only the members inherited from ISchematicFeature.
    /// </summary>
    [ComImport, Guid("33524E18-C5A5-497C-8AA2-EC6523ACAA1F"), CoClass(typeof(SchematicLinkClass))]
    public interface SchematicLink : ISchematicFeature
    {
    }
}
