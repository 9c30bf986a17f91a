// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A5F69312-BAEB-49BF-9151-CD7B9F16BA13")]
    [CoClass(typeof(DataChangesUIClass))]
    public interface DataChangesUI : IDisconnectedEditingUI
    {
    }
}
