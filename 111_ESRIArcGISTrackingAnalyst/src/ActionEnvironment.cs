// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("E82F6775-AED6-4B6C-A4DE-EC942B17B29C"), CoClass(typeof(ActionEnvironmentClass))]
    public interface ActionEnvironment : IActionLookupSupport
    {
    }
}
