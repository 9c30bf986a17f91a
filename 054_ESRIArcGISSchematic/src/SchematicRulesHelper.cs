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
    /// COM interop interface for the coclass SchematicRulesHelperClass; the CoClass attribute lets
    /// C# write new SchematicRulesHelper() and use it through ISchematicRulesHelper members.
    /// </summary>
    [ComImport, Guid("4596D279-9B2F-481E-AFBB-946998EC165F"), CoClass(typeof(SchematicRulesHelperClass))]
    public interface SchematicRulesHelper : ISchematicRulesHelper
    {
    }
}
