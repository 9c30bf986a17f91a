// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport, InterfaceType((short) 1), Guid("BEB87096-C0B4-11D0-8379-080009B996CC"), TypeLibType((short) 0x100)]
    public interface IAlgorithmicColorRamp : IColorRamp
    {
        /// <summary>
        /// The ramp reports success through ok instead of a failed HRESULT, so callers must check
        /// it.
        /// </summary>
        void CreateRamp(out bool ok);
            esriColorRampAlgorithm Algorithm { get; [param: In] set; }
            IColor FromColor { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
            IColor ToColor { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
