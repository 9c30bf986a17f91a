// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("78B08B7F-3927-4793-B254-7205ABE20D14"), CoClass(typeof(RawImageWriterClass))]
    public interface RawImageWriter : IImageServiceWriter
    {
    }
}
