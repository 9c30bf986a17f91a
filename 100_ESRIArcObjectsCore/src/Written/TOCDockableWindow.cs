// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("368131A0-F15F-11D3-A67E-0008C7DF97B9")]
    [CoClass(typeof(TOCDockableWindowClass))]
    public interface TOCDockableWindow : IDockableWindowDef
    {
    }
}
