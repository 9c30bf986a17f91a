// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A74BD95B-A5E1-11D2-AAE2-000000000000")]
    [CoClass(typeof(IndexGridPropertyPageClass))]
    public interface IndexGridPropertyPage : IPropertyPage
    {
    }
}
