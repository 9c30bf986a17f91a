namespace ESRI.Production.Engine
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Provides access to the members of the IPCatEntryEvents interface.
    /// </summary>
    /// <param name="ipPCatEntryEventArgs">An IProductLibraryEventArgs that holds the information that needs to be passed to the event. (in)</param>
    [ComVisible(false)]
    public delegate void IPCatEntryEvents_AfterEntryAddEventHandler([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);

    /// <summary>
    /// Provides access to the members of the IPCatEntryEvents interface.
    /// </summary>
    /// <param name="ipPCatEntryEventArgs">An IProductLibraryEventArgs that holds the information that needs to be passed to the event. (in)</param>
    [ComVisible(false)]
    public delegate void IPCatEntryEvents_AfterEntryChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);

    /// <summary>
    /// Provides access to the members of the IPCatEntryEvents interface.
    /// </summary>
    /// <param name="ipPCatEntryEventArgs">An IProductLibraryEventArgs that holds the information that needs to be passed to the event. (in)</param>
    [ComVisible(false)]
    public delegate void IPCatEntryEvents_AfterEntryDeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);

    /// <summary>
    /// Provides access to the members of the IPCatEntryEvents interface.
    /// </summary>
    /// <param name="ipPCatEntryEventArgs">An IProductLibraryEventArgs that holds the information that needs to be passed to the event. (in)</param>
    [ComVisible(false)]
    public delegate void IPCatEntryEvents_BeforeEntryAddEventHandler([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);

    /// <summary>
    /// Provides access to the members of the IPCatEntryEvents interface.
    /// </summary>
    /// <param name="ipPCatEntryEventArgs">An IProductLibraryEventArgs that holds the information that needs to be passed to the event. (in)</param>
    [ComVisible(false)]
    public delegate void IPCatEntryEvents_BeforeEntryDeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);

    /// <summary>
    /// Provides access to the members of the IPCatEntryEvents interface.
    /// </summary>
    [Guid("E46E3423-6A9A-4055-98DC-06E60ECBC30A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IPCatEntryEvents
    {
        #region Methods
        /// <summary>
        /// Before an entry is added.
        /// 
        /// Summary:
        /// This event is triggered just before en entry is added.
        /// </summary>
        /// <param name="ipPCatEntryEventArgs">An IProductLibraryEventArgs that holds the information that needs to be passed to the event. (in)</param>
        void BeforeEntryAdd([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);
        /// <summary>
        /// After an entry is added.
        /// 
        /// Summary:
        /// This event is triggered after an entry is added.
        /// </summary>
        /// <param name="ipPCatEntryEventArgs">An IProductLibraryEventArgs that holds the information that needs to be passed to the event. (in)</param>
        void AfterEntryAdd([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);
        /// <summary>
        /// Before an entry is deleted.
        /// 
        /// Summary:
        /// This event is triggered just before an entry is deleted.
        /// </summary>
        /// <param name="ipPCatEntryEventArgs">An IProductLibraryEventArgs that holds the information that needs to be passed to the event. (in)</param>
        void BeforeEntryDelete([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);
        /// <summary>
        /// After an entry is deleted.
        /// </summary>
        /// <param name="ipPCatEntryEventArgs">An IProductLibraryEventArgs that holds the information that needs to be passed to the event. (in)</param>
        void AfterEntryDelete([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);
        /// <summary>
        /// After modifying an entry.
        /// 
        /// Summary:
        /// This event is triggered after modifying an entry.
        /// </summary>
        /// <param name="ipPCatEntryEventArgs">An IProductLibraryEventArgs that holds the information that needs to be passed to the event. (in)</param>
        void AfterEntryChange([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);
        #endregion
    }
}
