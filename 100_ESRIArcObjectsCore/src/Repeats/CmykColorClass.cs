/*
 * Wraps a creatable COM CMYK color object so managed code can use it through the color, clone and
 * persistence interfaces it lists. Every member is extern with InternalCall, so the runtime
 * forwards each call to the COM object under the class GUID and turns failing HRESULTs into
 * exceptions. The IColor members declared here are explicit implementations, reachable only
 * through an IColor reference. The CMYK channel properties are implemented against the ICmykColor
 * interface of the ESRI.ArcGIS.Display namespace.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7EE9C497-D123-11D0-8383-080009B996CC"), ClassInterface(ClassInterfaceType.None)]
    public class CmykColorClass : CmykColor, ICmykColor, IPostScriptColor, IColor, IClone, IPersist, IPersistStream
    {
        /// <summary>
        /// These public SetCIELAB and GetCIELAB members have the same signatures as the explicit
        /// IColor members below. A call through a CmykColorClass reference uses these, and a call
        /// through IColor uses the explicit ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCIELAB([In] double l, [In] double a, [In] double b);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCIELAB(out double l, out double a, out double b);
        /// <summary>
        /// RGB and CMYK both travel as a 32-bit int aliased to OLE_COLOR, so the packed value is
        /// passed through without being interpreted here.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
        extern int IColor.RGB { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")] set; }
        [ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
        extern int IColor.CMYK { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")] set; }
        extern bool IColor.UseWindowsDithering { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IColor.SetCIELAB([In] double l, [In] double a, [In] double b);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IColor.GetCIELAB(out double l, out double a, out double b);
        /// <summary>
        /// Transparency is a byte, so at the type level its range is 0 to 255.
        /// </summary>
        extern byte IColor.Transparency { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IColor.NullColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Clone returns the new COM object typed as IClone, so the caller casts it to reach the
        /// color members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// IsEqual and IsIdentical both compare against another IClone, and the comparison itself
        /// is carried out by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// This public GetClassID sits beside the explicit IPersistStream.GetClassID below, which
        /// can be reached only through an IPersistStream reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        /// <summary>
        /// Without PreserveSig, a success HRESULT is discarded and only a failing one surfaces, as
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int, and nonzero asks the object to clear its
        /// dirty state after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Display.ICmykColor.Cyan { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: In]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Like Cyan above, Magenta, Yellow and Black are int properties named with global:: so
        /// that lookup starts at the root namespace rather than at ESRI.ArcObjects.Core.
        /// </summary>
        extern int global::ESRI.ArcGIS.Display.ICmykColor.Magenta { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: In]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Display.ICmykColor.Yellow { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: In]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Display.ICmykColor.Black { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: In]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
