// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("1883B282-7A65-11D2-ACF9-0000F87808EE")]
    [CoClass(typeof(PSPageLayoutPrinterPropertyPageClass))]
    public interface PSPageLayoutPrinterPropertyPage : IPropertyPage
    {
    }
}
