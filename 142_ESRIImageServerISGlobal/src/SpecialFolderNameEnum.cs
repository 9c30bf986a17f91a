// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Special folders IApplication.GetSpecialFolderPath resolves.
    /// </summary>
    [Guid("D9306879-22C6-4803-A88D-73F66B115A90")]
    public enum SpecialFolderNameEnum
    {
        esriSFNApplicationData = 1,
        esriSFNPersonalData = 2
    }
}
