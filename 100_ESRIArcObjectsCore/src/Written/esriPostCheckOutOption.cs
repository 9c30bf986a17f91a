// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("917B492C-B755-4D5C-BEDB-F38980CE8770")]
    public enum esriPostCheckOutOption
    {
    }
}
