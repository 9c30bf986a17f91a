// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AD0B37A9-D396-11D3-A6F3-0008C7D3AE50")]
    [CoClass(typeof(FindDialogClass))]
    public interface FindDialog : IFindDialog
    {
    }
}
