// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("205733E3-0C63-4DC9-A3C5-A44397FA881F")]
    [CoClass(typeof(MgrsGridFactoryClass))]
    public interface MgrsGridFactory : IMapGridFactory
    {
    }
}
