// Written from its callers; GUID from the event provider's connection point id.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispinterface for connection-point events; sinks are matched by DispId.
    /// </summary>
    [ComImport, Guid("6B404146-A38A-4396-8709-C461921B7026"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ICommandDispatcherEvents
    {
        [DispId(1)]
        void CommandStarted([In, MarshalAs(UnmanagedType.BStr)] string commandName);
        [DispId(2)]
        void CommandProgressing([In, MarshalAs(UnmanagedType.BStr)] string commandName, [In] int progress);
        [DispId(3)]
        void CommandCompleted([In, MarshalAs(UnmanagedType.BStr)] string commandName, [In, MarshalAs(UnmanagedType.BStr)] string statusXml);
    }
}
