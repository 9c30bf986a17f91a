// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AE1248B6-CD1E-11D2-9F25-00C04F6BC709")]
    [CoClass(typeof(BiUniqueValuePropertyPageClass))]
    public interface BiUniqueValuePropertyPage : IPropertyPage
    {
    }
}
