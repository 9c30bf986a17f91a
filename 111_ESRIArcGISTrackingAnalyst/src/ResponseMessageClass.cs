/*
 * Wraps a COM response-message object that is at once an argument list, a message and a
 * stream-persistable object. Callers holding the class type get public argument methods. The same
 * four methods are also implemented explicitly for IArguments, and the message properties for both
 * IArguments and IMessage. Both interfaces declare CreationDate, ID, MessageType, Priority and
 * Destination, and the explicit implementations bind each interface separately. Those properties
 * can therefore be reached only after casting to one of the two interfaces. Arguments and dates
 * cross the boundary as VARIANTs (UnmanagedType.Struct).
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.GeoDatabaseExtensions;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("D53BF1E2-24FB-11D4-B34C-00104BA2ABCC"), TypeLibType((short) 0x212)]
    public class ResponseMessageClass : ResponseMessage, IResponseMessage, IArguments, IMessage, IPersistStream, ISupportErrorInfo, IDocumentVersionSupportGEN
    {
        /// <summary>
        /// pValue is passed by reference as a VARIANT, so the value must sit in an object variable,
        /// e.g. `object v = 5; msg.setArgument(0, ref v);`. No managed code checks nIndex, and any
        /// failing HRESULT from the COM object becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setArgument([In] int nIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void addArgument([In, MarshalAs(UnmanagedType.Struct)] ref object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void removeArgument([In] int nIndex);
        /// <summary>
        /// The VARIANT result is converted to the matching .NET type, for example a boxed int or a
        /// string, and must be cast by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object getArgument([In] int nIndex);
        /// <summary>
        /// CreationDate is typed as object rather than DateTime; a VT_DATE variant arrives as a
        /// boxed DateTime.
        /// </summary>
        extern object IArguments.CreationDate
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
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

        /// <summary>
        /// Priority and Destination are the only settable properties on IArguments; CreationDate,
        /// ID, MessageType and ArgumentCount are read-only.
        /// </summary>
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
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ArgumentCount is declared only on IArguments, not on IMessage, so the count is available
        /// only through an IArguments reference.
        /// </summary>
        extern int IArguments.ArgumentCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// These explicit versions let IArguments callers reach the same COM methods as the public
        /// ones above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IArguments.setArgument([In] int nIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IArguments.addArgument([In, MarshalAs(UnmanagedType.Struct)] ref object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IArguments.removeArgument([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IArguments.getArgument([In] int nIndex);
        extern object IMessage.CreationDate
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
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
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Standard IPersistStream members: GetClassID gives the CLSID used to recreate the object,
        /// Load and Save read and write its state on an IStream, and GetSizeMax reports a byte
        /// bound as a ULARGE_INTEGER.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL carried as int, where any nonzero value asks the object to
        /// clear its dirty state after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
        /// <summary>
        /// The converted object comes back as a VARIANT-typed object, so callers must cast it to
        /// the interface they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
    }
}
