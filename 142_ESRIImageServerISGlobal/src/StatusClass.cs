// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass wrapper of the global library's status object.
    /// </summary>
    [ComImport, Guid("3496CAE6-EC27-4A74-89CD-27B272E10621"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StatusClass : IStatus
    {
    }
}
