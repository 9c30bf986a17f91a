// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AB00273B-FCE6-476A-B604-15D25F1AF73E")]
    [CoClass(typeof(CheckInUIClass))]
    public interface CheckInUI : IDisconnectedEditingUI
    {
    }
}
