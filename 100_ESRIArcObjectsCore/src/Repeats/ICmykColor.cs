/*
 * Declares a dual COM color interface that extends IColor and redeclares its CIELAB setter and
 * getter.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.GuidAttribute("20CD40B2-8F3D-11D0-8590-0800091A2A72")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ICmykColor : IColor {
        
        /// <summary>
        /// The new keyword hides the IColor member with the same signature. InternalCall gives no
        /// managed body, so the call goes to the COM object through interop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void SetCIELAB([System.Runtime.InteropServices.In()] double l, [System.Runtime.InteropServices.In()] double a, [System.Runtime.InteropServices.In()] double b);
        
        /// <summary>
        /// The three components come back through out parameters, not as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void GetCIELAB(out double l, out double a, out double b);
    }
}
