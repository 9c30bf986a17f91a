// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("158C6484-4A92-4409-BAF3-2E249D8FBEF3")]
    [CoClass(typeof(ChooseObjectFromObjectsUIClass))]
    public interface ChooseObjectFromObjectsUI : IChooseObjectFromObjectsUI
    {
    }
}
