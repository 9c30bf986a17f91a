// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("68E95091-E60D-11D2-9F31-00C04F6BC709")]
    [CoClass(typeof(CombiUniqueValuePropertyPageClass))]
    public interface CombiUniqueValuePropertyPage : IPropertyPage
    {
    }
}
