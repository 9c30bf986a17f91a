// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.ServiceEditor
{
    /// <summary>
    /// Edits the rasters (RPDefs) of the current image service.
    /// </summary>
    [ComVisible(true), Guid("CC507D92-DF63-4661-AD21-7C9F595BDF9E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRasterEditor
    {
        int SynchronizeRPDefs();
        int ReImportRPDefs();
    }
}
