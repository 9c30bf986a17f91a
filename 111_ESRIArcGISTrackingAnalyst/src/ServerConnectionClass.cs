/*
 * Wraps a COM server-connection object and gathers its connection, messaging, definition-lookup
 * and standard COM plumbing interfaces into one class. Every member is an extern InternalCall
 * forwarded to the COM object, and failing HRESULTs surface as exceptions. Dataset definitions,
 * tracking services and server actions are obtained through get methods, and each has a return
 * method that takes the same type. Because of ComSourceInterfaces and _IPlugInEvents_Event, .NET
 * event handlers are attached through the object's connection points. FindConnectionPoint and
 * EnumConnectionPoints also expose those connection points directly. The IMarshal members let COM
 * ask the object for custom marshaling when it crosses apartments or processes.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.GeoDatabaseExtensions;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComSourceInterfaces(typeof(_IPlugInEvents)), Guid("D53BF1E7-24FB-11D4-B34C-00104BA2ABCC"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class ServerConnectionClass : ServerConnection, IServerConnection, _IPlugInEvents_Event, IServerConnection2, ITxConnectionMessages, IMarshal, ISupportErrorInfo, IPersistStream, IConnectionPointContainer, IDocumentVersionSupportGEN, IConnectionStatistics
    {
        /// <summary>
        /// User name and password are converted from managed strings to BSTRs for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.BStr)] string bstrUserName, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void sendMessage([MarshalAs(UnmanagedType.Interface)] IMessage piMessage);
        /// <summary>
        /// The result is an IMessage interface; a null pointer from the COM object arrives as null.
        /// The timeout is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMessage getMessage([In] int nTimeOutInMilliseconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void enableDataDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrDataDefinitionID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void disableDataDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrDataDefinitionID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void returnDataSetDefinition([In, MarshalAs(UnmanagedType.Interface)] IDatasetDef piDataSetDef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatasetDef getDataSetDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// The result type IResponseMessage is the interface implemented by ResponseMessageClass,
        /// so a response can be cast to IArguments or IMessage to read its contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IResponseMessage sendCommand([In, MarshalAs(UnmanagedType.Interface)] ICommandMessage piCmdMsg, [In] int nTimeOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITrackingServiceDef getTrackingService([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void returnTrackingService([In, MarshalAs(UnmanagedType.Interface)] ITrackingServiceDef piTrackingServiceDef);
        /// <summary>
        /// Action collections are typed only as IUnknown, so this returns a plain object that
        /// callers must cast to the interface they need. returnServerActions takes the same kind of
        /// object together with bSave.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object getServerActions([In] bool bForEditing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void returnServerActions([In] bool bSave, [In, MarshalAs(UnmanagedType.IUnknown)] object piActionCollection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMessage NextMessage();
        /// <summary>
        /// Standard COM IMarshal members. GetUnmarshalClass names the CLSID of the proxy, and
        /// GetMarshalSizeMax bounds the stream that MarshalInterface writes. UnmarshalInterface
        /// reads that stream in the receiving context, ReleaseMarshalData frees data that is never
        /// unmarshaled, and DisconnectObject drops remote connections. Raw pointers are IntPtr and
        /// flags are uint, as in the COM signatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetUnmarshalClass([In] ref Guid riid, [In] IntPtr pv, [In] uint dwDestContext, [In] IntPtr pvDestContext, [In] uint mshlflags, out Guid pCid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMarshalSizeMax([In] ref Guid riid, [In] IntPtr pv, [In] uint dwDestContext, [In] IntPtr pvDestContext, [In] uint mshlflags, out uint pSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MarshalInterface([In, MarshalAs(UnmanagedType.Interface)] IStream pStm, [In] ref Guid riid, [In] IntPtr pv, [In] uint dwDestContext, [In] IntPtr pvDestContext, [In] uint mshlflags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnmarshalInterface([In, MarshalAs(UnmanagedType.Interface)] IStream pStm, [In] ref Guid riid, out IntPtr ppv);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseMarshalData([In, MarshalAs(UnmanagedType.Interface)] IStream pStm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectObject([In] uint dwReserved);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// The same IPersistStream members as in ResponseMessageClass; Save's fClearDirty is a COM
        /// BOOL carried as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// The connection-point container behind the events declared by ComSourceInterfaces;
        /// FindConnectionPoint takes the IID of the outgoing interface by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
        /// <summary>
        /// The converted object comes back as a VARIANT-typed object and must be cast by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
    }
}
