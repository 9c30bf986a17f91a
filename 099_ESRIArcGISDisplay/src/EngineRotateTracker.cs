// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A coclass interface that adds nothing to IRotateTracker; through CoClass, new
    /// EngineRotateTracker() creates an EngineRotateTrackerClass instance.
    /// </summary>
    [ComImport, Guid("C279F877-0143-4EAF-878C-EBAFAEA9E408"), CoClass(typeof(EngineRotateTrackerClass))]
    public interface EngineRotateTracker : IRotateTracker
    {
    }
}
