// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("81DA63DD-D15C-4D2F-833C-547B991B81D6")]
    [CoClass(typeof(TrackPointOperationClass))]
    public interface TrackPointOperation : IOperation
    {
    }
}
