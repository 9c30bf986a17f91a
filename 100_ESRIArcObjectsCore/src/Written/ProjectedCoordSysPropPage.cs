// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("92F6F58E-E21F-11D2-99C0-0000F80372B4")]
    [CoClass(typeof(ProjectedCoordSysPropPageClass))]
    public interface ProjectedCoordSysPropPage : IPropertyPage
    {
    }
}
