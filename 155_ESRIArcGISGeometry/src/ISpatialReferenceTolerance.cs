// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// The XY and M tolerances each have a getter and a setter, in that order, followed by the
    /// validity getter.
    /// </summary>
    [ComImport, Guid("01057DCD-C609-456B-B834-7C6447795A0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpatialReferenceTolerance
    {
        double XYTolerance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        double MTolerance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only. It reports an esriSRToleranceEnum value for the M tolerance, and this
        /// interface has no matching check for XY.
        /// </summary>
        esriSRToleranceEnum MToleranceValid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
