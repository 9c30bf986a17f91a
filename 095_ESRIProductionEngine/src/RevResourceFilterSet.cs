// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface that adds nothing to IRevResourceFilterSet; new RevResourceFilterSet() creates
    /// a RevResourceFilterSetClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("20940FBE-BD75-41AD-8775-E5D6C8B9AB8F"), CoClass(typeof(RevResourceFilterSetClass))]
    public interface RevResourceFilterSet : IRevResourceFilterSet
    {
    }
}
