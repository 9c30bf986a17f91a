/*
 * Wraps a COM pole object whose effects, keyed by esriNgPoleEffect, can be read, set, tested and
 * removed, and which yields its origin and extremity points, optionally for a given view. Every
 * method is extern and passes its call to the COM object the runtime creates from the class GUID.
 * Effect values cross as VARIANTs, and points return as INgPoint interface pointers.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Schematic
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9B334D1D-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterface((short)0)]
    public class NgPoleClass : NgPole, INgPole
    {
        /// <summary>
        /// The effect value returns as a VARIANT converted to a .NET object that callers cast to
        /// the type they expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetEffect([In] esriNgPoleEffect effect);
        /// <summary>
        /// effValue is marshaled as a VARIANT, so it must be a type COM interop can convert to one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void SetEffect(
            [In] esriNgPoleEffect effect, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] object effValue);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void RemoveEffect([In] esriNgPoleEffect effect);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern bool IsEffectSet([In] esriNgPoleEffect effect);
        /// <summary>
        /// View is optional. A C# caller may omit it, and a null interface pointer is then passed
        /// to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INgPoint GetOriginPoint(
            [In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), Optional, DefaultParameterValue(null)] INgView View);
        /// <summary>
        /// This takes the same optional View as GetOriginPoint, so omitting it sends a null
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INgPoint GetExtremityPoint(
            [In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), Optional, DefaultParameterValue(null)] INgView View);
    }
}
