// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2FDE4861-D8FE-48CD-B526-A5E565771B06")]
    [CoClass(typeof(MxStatusBarClass))]
    public interface MxStatusBar : IStatusBar
    {
    }
}
