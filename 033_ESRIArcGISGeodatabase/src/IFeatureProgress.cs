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
    /// Drives progress reporting for a feature-class operation: the caller sets the class name,
    /// range, position and step size, calls Step and reads IsCancelled.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F3E5FF2A-139D-46ED-8696-7BC9D5AD63F6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureProgress
    {
        string FeatureClassName { set; }

        long MinFeatures { set; }

        long MaxFeatures { set; }

        long Position { set; }

        long StepValue { set; }

        /// <summary>
        /// The only getter, and so the only member through which the progress object reports back
        /// to its caller.
        /// </summary>
        bool IsCancelled { get; }

        void Step();
    }
}
