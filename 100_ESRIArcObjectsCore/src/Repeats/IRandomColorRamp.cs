/*
 * Declares a COM color-ramp interface, derived from IColorRamp, that adds CreateRamp, which
 * reports back through an out bool named ok.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(256), InterfaceType(1), Guid("BEB87095-C0B4-11D0-8379-080009B996CC")]
    public interface IRandomColorRamp : IColorRamp
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateRamp(out bool ok);
    }
}
