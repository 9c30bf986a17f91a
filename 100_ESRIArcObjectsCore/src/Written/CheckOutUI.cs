// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4B257F64-3E09-44A2-BEF7-68B7F49226F4")]
    [CoClass(typeof(CheckOutUIClass))]
    public interface CheckOutUI : IDisconnectedEditingUI
    {
    }
}
