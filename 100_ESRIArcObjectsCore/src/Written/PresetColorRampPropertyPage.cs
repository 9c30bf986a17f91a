// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("904F0E02-9F32-11D1-A1CC-080009B6F22B")]
    [CoClass(typeof(PresetColorRampPropertyPageClass))]
    public interface PresetColorRampPropertyPage : IPropertyPage
    {
    }
}
