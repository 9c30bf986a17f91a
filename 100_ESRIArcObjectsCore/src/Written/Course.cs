// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("12A5D23E-E444-4439-982B-A4CA9A72C16C")]
    [CoClass(typeof(CourseClass))]
    public interface Course : ICourse
    {
    }
}
