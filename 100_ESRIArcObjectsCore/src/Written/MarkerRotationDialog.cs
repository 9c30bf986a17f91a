// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("463DDE70-A9ED-11D2-AAE6-000000000000")]
    [CoClass(typeof(MarkerRotationDialogClass))]
    public interface MarkerRotationDialog : IRendererUIDialog
    {
    }
}
