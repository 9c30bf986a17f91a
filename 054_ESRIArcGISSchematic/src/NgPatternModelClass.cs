/*
 * Wraps a COM pattern model whose effects, keyed by esriNgPatternModelEffect, can be read, set,
 * tested and removed, and which can delete itself. Each extern method passes its call to the COM
 * object created from the class GUID. Effect values cross the boundary as VARIANTs.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Schematic
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9B334D19-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterface((short)0)]
    public class NgPatternModelClass : NgPatternModel, INgPatternModel
    {
        /// <summary>
        /// The effect value returns as a VARIANT converted to a .NET object, so callers cast it to
        /// the type they expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetEffect([In] esriNgPatternModelEffect effect);
        /// <summary>
        /// effValue is marshaled as a VARIANT, so it must be a type COM interop can convert to one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetEffect(
            [In] esriNgPatternModelEffect effect,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] object effValue);
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveEffect([In] esriNgPatternModelEffect effect);
        /// <summary>
        /// The COM boolean result is marshaled back to a .NET bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEffectSet([In] esriNgPatternModelEffect effect);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void Delete();
    }
}
