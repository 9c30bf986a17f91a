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
    /// Creatable interface over ILegendClasses. The CoClass attribute routes `new LegendClasses()`
    /// to a LegendClassesClass object, and no members are added.
    /// </summary>
    [ComImport, Guid("C81E745B-6386-4838-8170-AFF409A3119C"), CoClass(typeof(LegendClassesClass))]
    public interface LegendClasses : ILegendClasses
    {
    }
}
