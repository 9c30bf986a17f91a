// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("40B3D7A8-DFE7-11D3-A090-00C04F6BC626")]
    [CoClass(typeof(TableWindowOptionsPageClass))]
    public interface TableWindowOptionsPage : IPropertyPage
    {
    }
}
