// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares no members, so all calls go through the inherited ITransformGroup, and new
    /// TransformGroup() is redirected by the CoClass attribute to TransformGroupClass.
    /// </summary>
    [ComImport, Guid("C7CD6995-3FD1-40AB-9AF5-E5FC31744464"), CoClass(typeof(TransformGroupClass))]
    public interface TransformGroup : ITransformGroup
    {
    }
}
