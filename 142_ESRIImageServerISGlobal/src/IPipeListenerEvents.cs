// Written from its callers; GUID from the event provider's connection point id.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispinterface for connection-point events; sinks are matched by DispId.
    /// </summary>
    [ComImport, Guid("E6739E31-477E-46DF-A477-A8A1A8B17830"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPipeListenerEvents
    {
        [DispId(1)]
        void DataReceived([In, MarshalAs(UnmanagedType.BStr)] string data);
    }
}
