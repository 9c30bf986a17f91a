// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// CoClass lets new AGGroupAnimationOptions() create AGGroupAnimationOptionsClass. The object
    /// is used through IAGGroupAnimationOptions.
    /// </summary>
    [ComImport, Guid("C47D01FE-E790-4E61-93BE-9634A8F58D8F"), CoClass(typeof(AGGroupAnimationOptionsClass))]
    public interface AGGroupAnimationOptions : IAGGroupAnimationOptions
    {
    }
}
