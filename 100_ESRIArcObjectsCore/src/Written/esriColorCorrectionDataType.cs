// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("A23DCC8B-CDFE-465A-99C4-759BBB31B58B")]
    public enum esriColorCorrectionDataType
    {
    }
}
