// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("EA93C98E-7757-4F78-B9C7-6116677DACEF"), CoClass(typeof(ReporterClass))]
    public interface Reporter : IReporter, IReporterEvents_Event
    {
    }
}
