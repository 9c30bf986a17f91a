// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("11725780-F274-11D2-9F2B-00C04F6BC979")]
    [CoClass(typeof(ConflictsWindowClass))]
    public interface ConflictsWindow : IConflictsWindow
    {
    }
}
