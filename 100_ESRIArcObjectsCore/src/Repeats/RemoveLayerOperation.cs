// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A231C0E3-0BDB-11D4-9FEA-00C04F6BC78E")]
    [CoClass(typeof(RemoveLayerOperationClass))]
    public interface RemoveLayerOperation : IOperation
    {
    }
}
