// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AC40CC12-E402-11D0-8390-080009B996CC")]
    [CoClass(typeof(SimpleLinePropertyPageClass))]
    public interface SimpleLinePropertyPage : IPropertyPage
    {
    }
}
