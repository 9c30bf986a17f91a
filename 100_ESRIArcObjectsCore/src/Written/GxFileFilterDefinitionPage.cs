// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2D6E3E08-E6C4-11D2-99C1-0000F80372B4")]
    [CoClass(typeof(GxFileFilterDefinitionPageClass))]
    public interface GxFileFilterDefinitionPage : IPropertyPage
    {
    }
}
