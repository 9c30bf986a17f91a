// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("23526A50-7814-11D2-9824-0080C7E04196")]
    [CoClass(typeof(LineFillPropertyPageClass))]
    public interface LineFillPropertyPage : IPropertyPage
    {
    }
}
