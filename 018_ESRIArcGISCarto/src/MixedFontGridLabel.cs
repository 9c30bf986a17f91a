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
    /// Adds no members to IGridLabel; the GUID and CoClass attribute let new MixedFontGridLabel()
    /// construct MixedFontGridLabelClass and return it as this interface.
    /// </summary>
    [ComImport, Guid("C4FC3B2D-036B-4AA4-AEC1-C103735E6DA4"), CoClass(typeof(MixedFontGridLabelClass))]
    public interface MixedFontGridLabel : IGridLabel
    {
    }
}
