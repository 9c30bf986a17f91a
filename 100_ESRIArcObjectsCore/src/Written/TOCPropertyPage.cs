// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("98A45831-EAD4-11D3-9FDB-00C04F6BC78E")]
    [CoClass(typeof(TOCPropertyPageClass))]
    public interface TOCPropertyPage : IPropertyPage
    {
    }
}
