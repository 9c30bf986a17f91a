// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("20EC6EC3-8028-4C92-94C3-B0FC298D46A8")]
    [CoClass(typeof(EnumModifiedClassInfoClass))]
    public interface EnumModifiedClassInfo : IEnumModifiedClassInfo
    {
    }
}
