// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("59EEFF10-FBEC-11D1-878A-0000F8751720")]
    [CoClass(typeof(ScaleTextPropertyPageClass))]
    public interface ScaleTextPropertyPage : IPropertyPage
    {
    }
}
