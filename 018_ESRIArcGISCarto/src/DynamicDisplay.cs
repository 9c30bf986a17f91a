// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Adds no members to IDynamicDisplay. Because of its CoClass attribute, constructing
    /// DynamicDisplay creates a DynamicDisplayClass instance.
    /// </summary>
    [ComImport, Guid("DB449859-906B-475C-AAFB-F7CE78CABC78"), CoClass(typeof(DynamicDisplayClass))]
    public interface DynamicDisplay : IDynamicDisplay
    {
    }
}
