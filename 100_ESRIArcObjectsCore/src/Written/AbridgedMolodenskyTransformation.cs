// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DD2F68D0-C6B0-11D2-BD09-0000F875BCCE")]
    [CoClass(typeof(AbridgedMolodenskyTransformationClass))]
    public interface AbridgedMolodenskyTransformation : ITransformation
    {
    }
}
