// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("19B5D741-A459-4461-B85F-BFF21990F8C9")]
    [CoClass(typeof(DimensionStyleDialogClass))]
    public interface DimensionStyleDialog : IDimensionStyleDialog
    {
    }
}
