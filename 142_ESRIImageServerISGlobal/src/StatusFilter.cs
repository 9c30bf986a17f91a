// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("A59AC34B-CFF8-4142-A028-70EDD00BCD0C"), CoClass(typeof(StatusFilterClass))]
    public interface StatusFilter : IStatusFilter
    {
    }
}
