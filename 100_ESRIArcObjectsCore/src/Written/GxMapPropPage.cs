// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8F0FF785-D8E2-11D2-99BE-0000F80372B4")]
    [CoClass(typeof(GxMapPropPageClass))]
    public interface GxMapPropPage : IPropertyPage
    {
    }
}
