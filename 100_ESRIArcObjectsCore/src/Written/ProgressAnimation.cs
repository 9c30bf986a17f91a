// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4E46AF53-9741-462D-AE1A-8DDAF6E1AF7C")]
    [CoClass(typeof(ProgressAnimationClass))]
    public interface ProgressAnimation : IProgressor
    {
    }
}
