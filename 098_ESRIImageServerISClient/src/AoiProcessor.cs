// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("F4D18C38-5FBA-41EB-85E3-CA581EFB2209"), CoClass(typeof(AoiProcessorClass))]
    public interface AoiProcessor : IAoiProcessor
    {
    }
}
