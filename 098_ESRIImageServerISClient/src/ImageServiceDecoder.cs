// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("ACF1CF57-6B3C-41FA-ADFD-10C02A19CED9"), CoClass(typeof(ImageServiceDecoderClass))]
    public interface ImageServiceDecoder : IImageServiceDecoder
    {
    }
}
