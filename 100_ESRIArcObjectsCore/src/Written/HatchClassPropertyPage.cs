// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("049EA403-467D-45C7-B6CE-0AD9FCCD72CC")]
    [CoClass(typeof(HatchClassPropertyPageClass))]
    public interface HatchClassPropertyPage : IPropertyPage
    {
    }
}
