// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("13463062-3B90-4F50-A04D-4D3C70AA4581")]
    [CoClass(typeof(GxPMFMapPropPageClass))]
    public interface GxPMFMapPropPage : IPropertyPage
    {
    }
}
