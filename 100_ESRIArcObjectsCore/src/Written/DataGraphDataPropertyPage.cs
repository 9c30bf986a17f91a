// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D8D3403A-E348-11D3-A664-0008C7DF88DB")]
    [CoClass(typeof(DataGraphDataPropertyPageClass))]
    public interface DataGraphDataPropertyPage : IPropertyPage
    {
    }
}
