// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F323649E-ADA9-4364-97D6-7233A3BD4EE6")]
    [CoClass(typeof(SimpleLineCalloutPropertyPageClass))]
    public interface SimpleLineCalloutPropertyPage : IPropertyPage
    {
    }
}
