// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BD874640-2D67-11D3-80E7-0080C79F0371")]
    [CoClass(typeof(SimpleLineDecorationElementPropertyPageClass))]
    public interface SimpleLineDecorationElementPropertyPage : IPropertyPage
    {
    }
}
