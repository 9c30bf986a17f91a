// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("C3D33B1B-A81B-4C6C-829D-A24264ED03FC"), CoClass(typeof(CClientReportHandlerClass))]
    public interface CClientReportHandler : IClientReportHandler
    {
    }
}
