// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("002BBF80-7094-4789-84EE-F00CCDBF7C59")]
    public enum reviewerFeaturesSelection
    {
        revWholeDatabase,
        revWholeDatabaseSelectedFeatures,
    }
}
