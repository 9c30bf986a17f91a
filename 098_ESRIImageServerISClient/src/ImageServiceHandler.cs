// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;
    using ESRI.ImageServer.ISGlobal;

    [ComImport, Guid("6109E716-B7E3-4805-B3D4-83844E95DDC5"), CoClass(typeof(ImageServiceHandlerClass))]
    public interface ImageServiceHandler : ICommandHandler
    {
    }
}
