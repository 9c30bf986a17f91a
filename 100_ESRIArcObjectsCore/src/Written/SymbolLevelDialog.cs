// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("51CF4CF1-C37F-11D2-9F22-00C04F6BC709")]
    [CoClass(typeof(SymbolLevelDialogClass))]
    public interface SymbolLevelDialog : ISymbolLevelDialog
    {
    }
}
