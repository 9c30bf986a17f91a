// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C4ADB337-E869-11D2-9F55-00C04F6BC78E")]
    [CoClass(typeof(CalibratedBorderPropertyPageClass))]
    public interface CalibratedBorderPropertyPage : IPropertyPage
    {
    }
}
