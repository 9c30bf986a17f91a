// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("D8450012-99BC-4C79-90E7-7AE500383316")]
    public enum esriCMYKIndex
    {
    }
}
