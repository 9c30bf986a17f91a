// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("EF6B1936-7E0A-4295-9FE4-711BC1331EBA")]
    public enum esriShapeModifiers
    {
    }
}
