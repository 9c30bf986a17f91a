// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DF933395-7A7A-11D2-ACF9-0000F87808EE")]
    [CoClass(typeof(PSSeparationsPrinterPropertyPageClass))]
    public interface PSSeparationsPrinterPropertyPage : IPropertyPage
    {
    }
}
