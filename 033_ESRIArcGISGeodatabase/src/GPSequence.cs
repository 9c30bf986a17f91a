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
    /// Declares GPSequence, a COM interface that inherits IGPSequence unchanged. Its CoClass link
    /// maps `new GPSequence()` to GPSequenceClass.
    /// </summary>
    [ComImport, Guid("48427744-A204-4F5C-AEA5-B5E68933E1EC"), CoClass(typeof(GPSequenceClass))]
    public interface GPSequence : IGPSequence
    {
    }
}
