// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Adds no members to IGPDataType under its own interface ID; because of the CoClass attribute,
    /// new GPNALayerType() in C# creates a GPNALayerTypeClass object and returns it as this
    /// interface.
    /// </summary>
    [ComImport, Guid("E5C4AD66-B271-434A-B0F9-11C52A22E392"), CoClass(typeof(GPNALayerTypeClass))]
    public interface GPNALayerType : IGPDataType
    {
    }
}
