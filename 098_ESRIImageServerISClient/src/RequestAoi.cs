// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("9EA02DD7-6485-47C4-B0EC-D9C61832B39C"), CoClass(typeof(RequestAoiClass))]
    public interface RequestAoi : IRequestAoi
    {
    }
}
