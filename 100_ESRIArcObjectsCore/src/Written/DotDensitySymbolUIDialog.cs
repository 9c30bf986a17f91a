// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5370F8D0-E41F-11D3-822A-0080C79F0371")]
    [CoClass(typeof(DotDensitySymbolUIDialogClass))]
    public interface DotDensitySymbolUIDialog : IDotDensitySymbolUIDialog
    {
    }
}
