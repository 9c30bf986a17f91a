// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F82EB04A-4E5A-43C7-9A54-457439AA8E9E")]
    [CoClass(typeof(ProjectiveTransformation2DClass))]
    public interface ProjectiveTransformation2D : ITransformation
    {
    }
}
