/*
 * Gives managed code read and write access to short correction values on a COM object: saturation,
 * under color removal and per-channel CMYK correction. Every value is selected by an
 * esriColorCorrectionDataType argument, and the CMYK values are also selected by an esriCMYKIndex.
 * No managed logic runs here; the runtime forwards each call to the COM object.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport binds this interface to an existing COM type by this GUID, and the dual flags
    /// allow both vtable and dispatch calls, so the GUID and the order of methods must match the
    /// COM definition.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("80B77A31-4DB6-11D3-B654-0080C8EA4FD5")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IColorCorrection {
        
        /// <summary>
        /// Each get/set pair is marked SpecialName, like property accessors, and InternalCall, so
        /// it has no managed body and is keyed by the same dataType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        short get_Saturation([System.Runtime.InteropServices.In()] esriColorCorrectionDataType dataType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_Saturation([System.Runtime.InteropServices.In()] esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.In()] short val);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        short get_UnderColorRemoval([System.Runtime.InteropServices.In()] esriColorCorrectionDataType dataType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_UnderColorRemoval([System.Runtime.InteropServices.In()] esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.In()] short val);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        short get_CMYKCorrection([System.Runtime.InteropServices.In()] esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.In()] esriCMYKIndex Index);
        
        /// <summary>
        /// The setter takes the same key arguments as its getter, followed by the new value in val.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_CMYKCorrection([System.Runtime.InteropServices.In()] esriColorCorrectionDataType dataType, [System.Runtime.InteropServices.In()] esriCMYKIndex Index, [System.Runtime.InteropServices.In()] short val);
    }
    
}
