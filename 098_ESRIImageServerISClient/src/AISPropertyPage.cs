// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pages of the service properties dialog (numbered like PropertyPage).
    /// </summary>
    [Guid("F035AB69-ECD9-4F03-BF31-9A2B10F10DD9")]
    public enum AISPropertyPage
    {
        MetadataPage = 1,
        ServicePropertiesPage = 2,
        ViewPointPage = 3
    }
}
