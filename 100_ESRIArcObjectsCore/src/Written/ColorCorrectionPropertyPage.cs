// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FB47D8EB-7275-11D3-A630-0008C7D3AF72")]
    [CoClass(typeof(ColorCorrectionPropertyPageClass))]
    public interface ColorCorrectionPropertyPage : IPropertyPage
    {
    }
}
