/*
 * Declares managed views of native Tracking Analyst COM interfaces: connections and their
 * counters, client messaging, conditional action setup, dataset columns, message arguments, and a
 * reprojection helper. Every member is an InternalCall on a ComImport interface, so no managed
 * code runs: each call goes through the runtime callable wrapper into the native object. Strings
 * are marshaled as BSTRs, object values as VARIANTs and interface parameters as COM interface
 * pointers. The types refer to one another: dataset columns read and write IDataMessage objects,
 * IClientConnection and ICOMClient pass IMessage objects, and ICommandMessage creates an
 * IResponseMessage. For the IUnknown-based interfaces, the order in which members are declared
 * sets the vtable slot each call uses, so members must not be reordered, inserted or removed.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.GeoDatabaseExtensions;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// This interface is IUnknown-based, so calls bind by vtable position. The DispId values below
    /// do not change which native slot a call reaches.
    /// </summary>
    [Guid("CC018A0B-24FB-11D4-B34C-00104BA2ABCC"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnection
    {
        /// <summary>
        /// DataFilters is returned as a VARIANT, so its runtime type depends on what the native
        /// side puts in it, and callers must cast it themselves.
        /// </summary>
        [DispId(0x60010000)]
        object DataFilters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x60010001)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Name has both a getter and a setter, and each takes its own vtable slot in declaration
        /// order, getter first.
        /// </summary>
        [DispId(0x60010002)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010004)]
        int ServerQueueCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010005)]
        int ClientQueueCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010006)]
        object TimeEstablished { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x60010007)]
        int TotalServerMessageCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010008)]
        int TotalClientMessageCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010009)]
        enumConnectionStatus Status { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Disconnect declares no return value. A failing HRESULT from the native call is turned
        /// into a managed exception, because PreserveSig is not set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
    }

    /// <summary>
    /// No InterfaceType is given, so the runtime treats this interface as dual. It can be called
    /// through the vtable or late-bound through IDispatch using DispIds 3 and 4.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("7AF27269-E378-4B3E-A385-7691DB000FB7")]
    public interface IConditionalActionConfigure
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateAction();
        /// <summary>
        /// The connection is passed in as a COM interface pointer. The managed wrapper is handed
        /// across, not copied.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void SetServerConnection([In, MarshalAs(UnmanagedType.Interface)] IServerConnection piServerConnection);
    }

    /// <summary>
    /// The get_ methods are marked SpecialName because C# cannot declare indexed properties on an
    /// interface. Callers invoke them as methods with an index, for example
    /// get_LocationTriggerName(0).
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("7BCABCD8-8F00-43C5-86A8-16F60A2314DD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConditionalActionSetup
    {
        /// <summary>
        /// Both strings go to native code as BSTRs marked In only, so native changes are never
        /// copied back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCurrentLocationTriggerNameAndDesc([MarshalAs(UnmanagedType.BStr), In] string bstrCustomLocationTriggerName, [MarshalAs(UnmanagedType.BStr), In] string bstrCustomLocationTriggerDesc);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TriggerLayerName([In] int nIndex);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILocationTrigger get_LocationTrigger([In] int nIndex);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LocationTriggerName([In] int nIndex);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LocationTriggerDescription([In] int nIndex);
    }

    /// <summary>
    /// Both methods take the message they act on as an argument, so one column object can serve
    /// many messages.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("CC018A09-24FB-11D4-B34C-00104BA2ABCC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDatasetColumn
    {
        /// <summary>
        /// pValue is a ref VARIANT marked In only. It is passed by pointer, but any change made on
        /// the native side is not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void setValue([In, MarshalAs(UnmanagedType.Struct)] ref object pValue, [In, MarshalAs(UnmanagedType.Interface)] IDataMessage piDataMessage);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object getValue([In, MarshalAs(UnmanagedType.Interface)] IDataMessage piDataMessage);
    }

    /// <summary>
    /// Next returns one column per call, and Reset comes first in the vtable, ahead of Next.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("2CE5DAB3-5BAA-11D6-B841-00010265ADC5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDatasetColumnEnumerator
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatasetColumn Next();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("6D7D3B61-7983-4C1B-B9F7-2688EAE4DC0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataModificationAction
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ValidateFunction();
    }

    /// <summary>
    /// Every per-column method takes a ColumnIndex. GetColumnCount returns an int that callers can
    /// use when looping over columns.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("21CFE9EC-ACE7-44E3-B517-10F3500DE2C3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataSummaryAction
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetValidSummaryCollectionType([In] int ColumnIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetReport();
        /// <summary>
        /// The dataset definition is passed as an IDatasetDef interface pointer from the
        /// GeoDatabaseExtensions namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCollectionDatasetDefinition([In, MarshalAs(UnmanagedType.Interface)] IDatasetDef DataSetDefinition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetColumnName([In] int ColumnIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        enumColumnType GetColumnType([In] int ColumnIndex);
    }

    /// <summary>
    /// The argument methods take an int index, apart from addArgument, which takes only the value.
    /// The values are VARIANTs, so arguments of mixed types can sit in one list.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("CC018A00-24FB-11D4-B34C-00104BA2ABCC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArguments
    {
        [DispId(0x60010000)]
        object CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x60010001)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010002)]
        enumMessageType MessageType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Priority and Destination are read-write, and each takes two vtable slots. This is why
        /// the DispIds skip 0x60010004 and 0x60010006.
        /// </summary>
        [DispId(0x60010003)]
        int Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60010005)]
        string Destination { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010007)]
        int ArgumentCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Each value is passed by reference as an In-only VARIANT, so the caller's variable is not
        /// updated by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void setArgument([In] int nIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void addArgument([In, MarshalAs(UnmanagedType.Struct)] ref object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void removeArgument([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getArgument([In] int nIndex);
    }

    /// <summary>
    /// IClientConnection does not inherit IConnection in C#. It repeats IConnection's members in
    /// the same order with the same DispIds so that its own vtable layout matches, then adds two
    /// messaging methods.
    /// </summary>
    [Guid("CC018A0C-24FB-11D4-B34C-00104BA2ABCC"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IClientConnection
    {
        [DispId(0x60010000)]
        object DataFilters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x60010001)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010002)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010004)]
        int ServerQueueCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010005)]
        int ClientQueueCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010006)]
        object TimeEstablished { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x60010007)]
        int TotalServerMessageCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010008)]
        int TotalClientMessageCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010009)]
        enumConnectionStatus Status { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
        /// <summary>
        /// Messages are passed as IMessage interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void postClientMessage([In, MarshalAs(UnmanagedType.Interface)] IMessage piMessage);
        /// <summary>
        /// nTimeOut is a plain int handed to native code. Its unit and how it is treated are
        /// decided on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMessage popClientMessage([In] int nTimeOut);
    }

    /// <summary>
    /// ICOMClient declares Name first, then PostMessage, getMessage and Connect. ICOMClient2 must
    /// redeclare these in its own layout.
    /// </summary>
    [Guid("CC018A0D-24FB-11D4-B34C-00104BA2ABCC"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICOMClient
    {
        [DispId(0x60010005)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PostMessage([MarshalAs(UnmanagedType.Interface)] IMessage piMessage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMessage getMessage([In] int nTimeOut);
        /// <summary>
        /// The connection string is marshaled as a BSTR. Its format is interpreted only by the
        /// native client.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([MarshalAs(UnmanagedType.BStr)] string szConnectionString);
    }

    /// <summary>
    /// ICCAHelper is IUnknown-based and has a single vtable method.
    /// </summary>
    [Guid("4F0C5D2C-C8C1-4D58-BE9F-5D9B3D9D0DC5"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ICCAHelper
    {
        /// <summary>
        /// varGeometry is an In/Out VARIANT. Whatever the native side writes into it replaces the
        /// caller's value, so the caller's variable holds the reprojected result after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reproject([In, Out, MarshalAs(UnmanagedType.Struct)] ref object varGeometry, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference piSpatialRef);
    }

    /// <summary>
    /// Its argument methods have the same signatures as those on IArguments. createResponseMessage
    /// is declared last.
    /// </summary>
    [Guid("CC018A03-24FB-11D4-B34C-00104BA2ABCC"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ICommandMessage
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void setArgument([In] int nIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void addArgument([In, MarshalAs(UnmanagedType.Struct)] ref object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void removeArgument([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getArgument([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IResponseMessage createResponseMessage();
    }

    /// <summary>
    /// COM interop does not carry base interface members into a derived interface's vtable. For
    /// this reason the ICOMClient members are redeclared here with new, and calls through
    /// ICOMClient2 use the slot order declared in this interface.
    /// </summary>
    [Guid("39EAD7C7-1DFD-4767-996E-2F634454BF35"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICOMClient2 : ICOMClient
    {
        /// <summary>
        /// ID and ErrorCode are read-write. EventHandle is read-only and returned as an int.
        /// </summary>
        [DispId(0x60010000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010002)]
        int EventHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010003)]
        int ErrorCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Name, PostMessage, getMessage and Connect hide the ICOMClient members of the same names.
        /// A call through an ICOMClient2 reference uses these declarations.
        /// </summary>
        [DispId(0x60010005)]
        new string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void PostMessage([MarshalAs(UnmanagedType.Interface)] IMessage piMessage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IMessage getMessage([In] int nTimeOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Connect([MarshalAs(UnmanagedType.BStr)] string szConnectionString);
        /// <summary>
        /// Status is marshaled as an HRESULT-typed out parameter, so the method can report a status
        /// code through it. A failing HRESULT returned by the method itself is still thrown as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMessage getMessageWithStatus([In] int TimeOut, [MarshalAs(UnmanagedType.Error)] out int Status);
    }
}
