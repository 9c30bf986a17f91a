// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("7BD54E4C-2A66-4F7E-AE9C-1CDDD180ADEC"), CoClass(typeof(AISTestImageServiceClass))]
    public interface AISTestImageService : IAISImageService
    {
    }
}
