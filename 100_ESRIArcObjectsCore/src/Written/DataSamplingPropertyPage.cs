// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5A51E1DF-2DAF-11D3-9F52-00C04F6BC709")]
    [CoClass(typeof(DataSamplingPropertyPageClass))]
    public interface DataSamplingPropertyPage : IPropertyPage
    {
    }
}
