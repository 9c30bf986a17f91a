// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FD8C8ADE-6425-474E-AE33-70D3F098077A")]
    [CoClass(typeof(ReplicaValidatorClass))]
    public interface ReplicaValidator : IReplicaValidation
    {
    }
}
