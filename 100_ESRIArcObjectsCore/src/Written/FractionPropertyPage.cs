// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FCF40D70-C91F-11D2-AAF8-000000000000")]
    [CoClass(typeof(FractionPropertyPageClass))]
    public interface FractionPropertyPage : IPropertyPage
    {
    }
}
