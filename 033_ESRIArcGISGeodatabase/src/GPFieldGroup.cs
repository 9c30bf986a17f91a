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
    /// Declares the COM interface GPFieldGroup, which adds nothing to IGPValue. Through CoClass,
    /// `new GPFieldGroup()` creates a GPFieldGroupClass.
    /// </summary>
    [ComImport, Guid("6CCDEB30-B896-4457-B427-4B0B5B28E45C"), CoClass(typeof(GPFieldGroupClass))]
    public interface GPFieldGroup : IGPValue
    {
    }
}
