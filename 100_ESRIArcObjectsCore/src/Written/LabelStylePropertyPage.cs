// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4C90DE7C-CB77-11D2-9F34-00C04F6BC6A5")]
    [CoClass(typeof(LabelStylePropertyPageClass))]
    public interface LabelStylePropertyPage : IPropertyPage
    {
    }
}
