// Written from its callers; GUID and further members taken from the original declaration in part 100.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A color ramp of random colors.
    /// </summary>
    [ComImport, Guid("BEB87095-C0B4-11D0-8379-080009B996CC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRandomColorRamp : IColorRamp
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateRamp(out bool ok);
    }
}
