// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7CA36480-C8F4-11D1-BC93-0000F875BCCE")]
    [CoClass(typeof(ProjectionClass))]
    public interface Projection : IProjection
    {
    }
}
