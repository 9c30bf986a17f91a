// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("683C994F-A17B-11D1-8816-080009EC732A")]
    [CoClass(typeof(GraduatedColorPropertyPageClass))]
    public interface GraduatedColorPropertyPage : IPropertyPage
    {
    }
}
