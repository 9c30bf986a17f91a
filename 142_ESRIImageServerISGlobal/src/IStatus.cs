// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Status object of the global library.
    /// </summary>
    [ComImport, Guid("C9068692-C8AE-4F04-9BB2-A9783010A492"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStatus
    {

    }
}
