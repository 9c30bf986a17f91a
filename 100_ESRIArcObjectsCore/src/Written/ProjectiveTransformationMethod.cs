// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("42696D4B-EF6D-4DF0-9415-BE0E8F1D3F8B")]
    [CoClass(typeof(ProjectiveTransformationMethodClass))]
    public interface ProjectiveTransformationMethod : ITransformationMethod
    {
    }
}
