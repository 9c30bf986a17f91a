/*
 * Wraps a creatable COM color object so managed code can set and read a color as packed RGB or
 * CMYK integers or as CIELAB components, flag transparency, null color and dithering, clone and
 * compare it, and persist it to a COM stream. Each member is an extern InternalCall stub forwarded
 * to the COM object, which holds the color state, and a failing HRESULT comes back as an
 * exception.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("7EE9C496-D123-11D0-8383-080009B996CC")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RgbColorClass : RgbColor, IRgbColor, IColor, IClone, IPersist, IPersistStream {
        
        /// <summary>
        /// SetCIELAB and GetCIELAB appear twice: these public ones are called on a class reference,
        /// the IColor ones only after a cast, and both go to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCIELAB([In] double l, [In] double a, [In] double b);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCIELAB(out double l, out double a, out double b);
        
        /// <summary>
        /// RGB and CMYK travel as 32-bit ints under the OLE_COLOR alias; the alias is metadata only
        /// and does not change marshaling.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
        extern int IColor.RGB {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
            set;
        }
        [ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
        extern int IColor.CMYK {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
            set;
        }
        extern bool IColor.UseWindowsDithering {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IColor.SetCIELAB([In] double l, [In] double a, [In] double b);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IColor.GetCIELAB(out double l, out double a, out double b);
        /// <summary>
        /// Because it is typed as a byte, Transparency can only carry values from 0 to 255.
        /// </summary>
        extern byte IColor.Transparency {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        extern bool IColor.NullColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        /// <summary>
        /// A class reference reaches this GetClassID; the IPersistStream one needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        
        /// <summary>
        /// With a void return, a failing HRESULT is thrown as an exception and any success code is
        /// not passed back, so no dirty state reaches the caller from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int flag, passed as zero or nonzero rather than as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
