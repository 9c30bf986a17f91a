// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("F65767BF-DB15-4BDE-BE03-B89AA1837C03")]
    public enum esriProductCode
    {
    }
}
