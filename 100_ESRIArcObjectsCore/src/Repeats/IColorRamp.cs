/*
 * Declares a dual COM interface with one operation that builds a color ramp and reports success
 * through an out flag.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.GuidAttribute("BEB87091-C0B4-11D0-8379-080009B996CC")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IColorRamp {
        
        /// <summary>
        /// The outcome comes back in the out boolean rather than as a return value, so callers must
        /// check ok.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateRamp(out bool ok);
    }
}
