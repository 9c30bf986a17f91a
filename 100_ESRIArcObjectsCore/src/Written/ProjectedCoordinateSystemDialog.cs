// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A38CB583-95CE-11D2-AD2A-00C04FA33A15")]
    [CoClass(typeof(ProjectedCoordinateSystemDialogClass))]
    public interface ProjectedCoordinateSystemDialog : IProjectedCoordinateSystemDialog
    {
    }
}
