// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("07DF1E66-002C-40DA-B734-5B988464A968"), CoClass(typeof(AoiXmlReaderClass))]
    public interface AoiXmlReader : IEnumAoi
    {
    }
}
