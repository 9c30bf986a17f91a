// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B6021439-7B2E-4CDF-906A-DD0AF5E6C6D8")]
    [CoClass(typeof(MgrsGridPropertyPageClass))]
    public interface MgrsGridPropertyPage : IPropertyPage
    {
    }
}
