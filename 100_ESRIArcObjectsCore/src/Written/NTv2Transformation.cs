// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("52B971E2-EBEC-11D4-9FD6-00C04F6BDD7F")]
    [CoClass(typeof(NTv2TransformationClass))]
    public interface NTv2Transformation : ITransformation
    {
    }
}
