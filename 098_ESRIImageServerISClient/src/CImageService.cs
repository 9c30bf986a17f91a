// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("2037FAED-BB8E-4E55-8E09-09D2F5E2419B"), CoClass(typeof(CImageServiceClass))]
    public interface CImageService : IImageService
    {
    }
}
