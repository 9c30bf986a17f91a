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
    /// The CoClass attribute makes new EnumSchematicQueryParameter() build an
    /// EnumSchematicQueryParameterClass; its members all come from IEnumSchematicQueryParameter.
    /// </summary>
    [ComImport, Guid("09D7652B-D0D2-4ECF-B11F-EF8E059E26E5"), CoClass(typeof(EnumSchematicQueryParameterClass))]
    public interface EnumSchematicQueryParameter : IEnumSchematicQueryParameter
    {
    }
}
