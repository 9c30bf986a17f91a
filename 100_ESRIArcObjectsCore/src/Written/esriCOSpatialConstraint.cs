// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("68671F05-DF5C-48F4-AAB3-3524436F8FD5")]
    public enum esriCOSpatialConstraint
    {
    }
}
