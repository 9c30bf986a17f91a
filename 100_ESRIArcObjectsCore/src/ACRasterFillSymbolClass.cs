/*
 * Binds the COM coclass named by the GUID on the class to a managed type, so constructing it
 * activates the COM raster fill symbol. Each extern method carries no managed body: the runtime
 * forwards the call to the COM object, and a failing HRESULT is raised as a managed exception. The
 * class keeps no managed state. IPersistStream saves and restores the symbol to and from a COM
 * IStream, and IClone copies and compares instances.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport, TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("34A16EDA-8A58-44A4-9342-98533B8564A9")]
    public class ACRasterFillSymbolClass : ACRasterFillSymbol, IACAxl, IACSymbol, IACRasterFillSymbol, IPersist, IPersistStream, IClone
    {
        #region IPersist
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        #endregion
        #region IPersistStream
        /// <summary>
        /// Explicit implementation, so the IPersistStream slot has its own entry apart from the
        /// public GetClassID that serves IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL: any nonzero value asks the object to reset its dirty flag
        /// after writing, and zero leaves the flag as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion
        #region IClone
        /// <summary>
        /// The returned pointer arrives wrapped as IClone; cast it to the symbol interface you need
        /// before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        #endregion
    }
}
