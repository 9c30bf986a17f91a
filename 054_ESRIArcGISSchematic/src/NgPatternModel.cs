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
    /// ComImport interface inheriting INgPatternModel, with NgPatternModelClass named as its
    /// coclass. That makes new NgPatternModel() create the class instance and cast it to this type.
    /// </summary>
    [ComImport, Guid("63F69B41-116A-4788-8D31-53EA36ED4833"), CoClass(typeof(NgPatternModelClass))]
    public interface NgPatternModel : INgPatternModel
    {
    }
}
