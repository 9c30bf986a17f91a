// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("950DBBC2-A012-41A2-83E3-58AE1B0B13F6")]
    public enum esriExportTableOptions
    {
    }
}
