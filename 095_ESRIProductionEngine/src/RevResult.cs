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
    /// COM interface that adds nothing to IRevResult; its CoClass attribute makes new RevResult()
    /// create RevResultClass.
    /// </summary>
    [ComImport, Guid("B1DB484E-E338-4EB5-BD9F-BF135973A68F"), CoClass(typeof(RevResultClass))]
    public interface RevResult : IRevResult
    {
    }
}
