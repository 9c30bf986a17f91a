// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("35920C4D-019E-464D-841F-BAAD21A4E1BD")]
    [CoClass(typeof(NewLinkElementOperationClass))]
    public interface NewLinkElementOperation : IElementOperation
    {
    }
}
