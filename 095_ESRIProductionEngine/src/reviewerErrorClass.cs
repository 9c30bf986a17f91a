// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("1B3FBB19-CF7E-418C-A7CF-F0D7F0CE9BDB")]
    public enum reviewerErrorClass
    {
        reviewerNativeError = 0,
        reviewerFeatureError,
        // Further names the desktop add-in (081) uses.
        reviewerErrorClass_Feature,
        reviewerErrorClassOther,
        // Further names the desktop add-in (123) uses.
        reviewerErrorClassNone,
    }
}
