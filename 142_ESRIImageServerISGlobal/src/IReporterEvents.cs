// Written from its callers; GUID from the event provider's connection point id.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispinterface for connection-point events; sinks are matched by DispId.
    /// </summary>
    [ComImport, Guid("D89B6105-ACE5-4DCB-801C-7605E23ECF8F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IReporterEvents
    {
        [DispId(1)]
        void Log([In, MarshalAs(UnmanagedType.BStr)] string statusXml);
    }
}
