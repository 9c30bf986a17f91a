// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("34562612-8C21-11D3-B6B1-0080C8EA4FD5")]
    [CoClass(typeof(PageSetupDialogClass))]
    public interface PageSetupDialog : IPageSetupDialog
    {
    }
}
