// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FF44A615-DCF6-11D0-838B-080009B996CC")]
    [CoClass(typeof(LineElementPropertyPageClass))]
    public interface LineElementPropertyPage : IPropertyPage
    {
    }
}
