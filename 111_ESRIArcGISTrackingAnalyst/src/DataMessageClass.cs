/*
 * Declares the managed face of a COM message object that carries a priority, a destination and an
 * argument list, plus a data definition ID and a column list. The class has no managed logic: it
 * is marked ComImport with a fixed CLSID, so constructing it makes COM create the native object,
 * and every extern member marked InternalCall is routed by the runtime to the matching slot of
 * that object's interfaces. Arguments, columns and the creation date travel as VARIANTs, converted
 * to and from object by the marshaller, and strings travel as BSTRs. Beyond the message members it
 * forwards, in the same way, the native object's stream persistence, custom marshalling,
 * error-info and document-version interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;
namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The Guid is the CLSID used when new DataMessageClass() runs; ClassInterfaceType.None means
    /// no class interface is generated, so COM clients see only the listed interfaces, and
    /// FCanCreate marks the coclass as creatable.
    /// </summary>
    [ComImport]
    [Guid("D53BF1E3-24FB-11D4-B34C-00104BA2ABCC")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataMessageClass : DataMessage, ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage, IMessage, IArguments, IPersistStream, IMarshal, ISupportErrorInfo, IDocumentVersionSupportGEN
    {
        /// <summary>
        /// Comes back as a VARIANT unpacked to object, so callers must test or cast the boxed value
        /// themselves.
        /// </summary>
        public virtual extern object CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        public virtual extern string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern enumMessageType MessageType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Priority and Destination are the only writable message properties; CreationDate, ID and
        /// MessageType are read-only here.
        /// </summary>
        public virtual extern int Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }


        public virtual extern string Destination { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }


        public virtual extern int ArgumentCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The value is passed by reference as a VARIANT pointer, so the caller needs an assignable
        /// variable, yet the In attribute means the marshaller does not copy any change back into
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setArgument([In] int nIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void addArgument([In, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void removeArgument([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object getArgument([In] int nIndex);

        /// <summary>
        /// The members from here to getRawColumn have no explicit interface implementations below,
        /// so interface calls to them are satisfied by these public virtual members.
        /// </summary>
        public virtual extern string DataDefinitionID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }


        public virtual extern int ColumnCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Column setters take the same by-reference VARIANT as setArgument, with the same rule
        /// that nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setColumn([In] int nIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void addColumn([In, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void removeColumn([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object getColumn([In] int nIndex);

        /// <summary>
        /// Has the same signature as getColumn, so calling one in place of the other compiles
        /// without warning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object getRawColumn([In] int nIndex);

        /// <summary>
        /// Calls made through an IMessage reference dispatch through these explicit members rather
        /// than the public ones above; they repeat the same BSTR and VARIANT marshalling per
        /// accessor.
        /// </summary>
        extern object IMessage.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        extern string IMessage.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern enumMessageType IMessage.MessageType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IMessage.Priority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern string IMessage.Destination
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IArguments repeats the message members in its own layout, so each one needs its own
        /// explicit implementation, and calls through an IArguments reference land here.
        /// </summary>
        extern object IArguments.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        extern string IArguments.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern enumMessageType IArguments.MessageType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IArguments.Priority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern string IArguments.Destination
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern int IArguments.ArgumentCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IArguments.setArgument([In] int nIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IArguments.addArgument([In, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IArguments.removeArgument([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IArguments.getArgument([In] int nIndex);

        /// <summary>
        /// GetClassID reports the CLSID that is written alongside the object's data when it is
        /// persisted to a stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int, so any nonzero value asks the object to
        /// reset its dirty state after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Gives an upper bound, as a 64-bit unsigned _ULARGE_INTEGER, on the bytes Save would
        /// write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The IMarshal members let the native object decide how it is carried across apartments or
        /// processes; pv and pvDestContext are raw pointers passed through untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetUnmarshalClass([In] ref Guid riid, [In] IntPtr pv, [In] uint dwDestContext, [In] IntPtr pvDestContext, [In] uint mshlflags, out Guid pCid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMarshalSizeMax([In] ref Guid riid, [In] IntPtr pv, [In] uint dwDestContext, [In] IntPtr pvDestContext, [In] uint mshlflags, out uint pSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MarshalInterface([In, MarshalAs(UnmanagedType.Interface)] IStream pStm, [In] ref Guid riid, [In] IntPtr pv, [In] uint dwDestContext, [In] IntPtr pvDestContext, [In] uint mshlflags);

        /// <summary>
        /// The unmarshalled interface comes back as a raw IntPtr, so the caller owns that reference
        /// and must wrap or release it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnmarshalInterface([In, MarshalAs(UnmanagedType.Interface)] IStream pStm, [In] ref Guid riid, out IntPtr ppv);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseMarshalData([In, MarshalAs(UnmanagedType.Interface)] IStream pStm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectObject([In] uint dwReserved);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

        /// <summary>
        /// The converted object arrives as a VARIANT unpacked to object, so callers must check its
        /// runtime type before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
    }
}
