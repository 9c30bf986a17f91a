// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AD1F2DBF-A2BC-11D2-AAE1-000000000000")]
    [CoClass(typeof(IndexTabPropertyPageClass))]
    public interface IndexTabPropertyPage : IPropertyPage
    {
    }
}
