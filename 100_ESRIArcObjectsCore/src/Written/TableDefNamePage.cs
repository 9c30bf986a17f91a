// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4D4B95A2-E153-11d2-99C0-0000F80372B4")]
    [CoClass(typeof(TableDefNamePageClass))]
    public interface TableDefNamePage : IPropertyPage
    {
    }
}
