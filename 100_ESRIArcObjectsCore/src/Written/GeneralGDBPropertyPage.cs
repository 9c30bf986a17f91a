// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0F009FF8-F055-4AC7-ACAF-A1554F9597BC")]
    [CoClass(typeof(GeneralGDBPropertyPageClass))]
    public interface GeneralGDBPropertyPage : IPropertyPage
    {
    }
}
