// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("9EC0C760-A5F0-11D2-985E-000000000000")]
    [CoClass(typeof(GradientFillPropertyPageClass))]
    public interface GradientFillPropertyPage : IPropertyPage
    {
    }
}
