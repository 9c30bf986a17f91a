// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8AEE7912-967E-448E-A209-CD6D83D65C4D")]
    [CoClass(typeof(ReplicaManagerClass))]
    public interface ReplicaManager : IReplicaManager
    {
    }
}
