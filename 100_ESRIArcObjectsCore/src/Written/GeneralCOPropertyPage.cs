// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B24F1EC1-A3AA-4AF1-8FB9-1D187CF3089A")]
    [CoClass(typeof(GeneralCOPropertyPageClass))]
    public interface GeneralCOPropertyPage : IPropertyPage
    {
    }
}
