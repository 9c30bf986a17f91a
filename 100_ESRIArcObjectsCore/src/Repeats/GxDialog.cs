// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("EAB9CE2A-E777-11D1-AEE7-080009EC734B")]
    [CoClass(typeof(GxDialogClass))]
    public interface GxDialog : IGxDialog
    {
    }
}
