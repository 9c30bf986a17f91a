// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("91DD8AB8-E33D-11D4-9FEA-00C04F68E627")]
    [CoClass(typeof(ForwardStarClass))]
    public interface ForwardStar : IForwardStar
    {
    }
}
