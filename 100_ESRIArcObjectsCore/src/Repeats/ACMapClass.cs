/*
 * Binds the COM map coclass named by the class GUID to a managed class. Connect supplies the
 * request channel. The request methods pass text to the COM object and return its reply. The layer
 * methods read and reorder layers by integer position. Every call is extern and runs in the COM
 * object, and a failing HRESULT becomes a managed exception. The map can also be saved to and
 * loaded from an IStream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("E774FD60-5F97-4630-BC9B-9116645AC184"), TypeLibType(2)]
    public class ACMapClass : ACMap, IACMap, IACMapAdmin, IPersist, IPersistStream
    {
        /// <summary>
        /// The request text goes out as a BSTR, and the reply string comes back converted from a
        /// BSTR. trackCancel is passed as an interface pointer, and the two flags as plain
        /// booleans.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SendAxlRequest([In, MarshalAs(UnmanagedType.BStr)] string Axl, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In] bool showConnectingAVI, [In] bool ProcessMessages);
        /// <summary>
        /// Same signature and marshalling as SendAxlRequest: a BSTR in, a BSTR out, a cancel
        /// tracker and two flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SendAxlQueryRequest([In, MarshalAs(UnmanagedType.BStr)] string Axl, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In] bool showConnectingAVI, [In] bool ProcessMessages);
        /// <summary>
        /// Takes the extent as an IEnvelope, a dpi, and pixel width and height as 32-bit integers.
        /// The result is returned as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RequestImage([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In] double dpi, [In] int Width, [In] int Height, [In] bool ScaleSymbols);
        /// <summary>
        /// Takes the whole request as one XML string instead of separate extent and size arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RequestImageWithXml([In, MarshalAs(UnmanagedType.BStr)] string xml);
        /// <summary>
        /// Layer access by a 32-bit position. An index the COM object rejects comes back as a
        /// failing HRESULT and is thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IACLayer get_Layer([In] int Index);
        /// <summary>
        /// toIndex is the target position for the layer passed in. The reordering itself happens
        /// inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveLayer([In, MarshalAs(UnmanagedType.Interface)] IACLayer Layer, [In] int toIndex);
        /// <summary>
        /// Hands the map its IIMSAxlRequest as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.Interface)] IIMSAxlRequest request);
        #region IPersist
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        #endregion
        #region IPersistStream
        /// <summary>
        /// Explicit so that IPersistStream and IPersist each have their own GetClassID binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// A nonzero fClearDirty clears the map's dirty flag after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion
    }
}
