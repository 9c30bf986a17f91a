// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("B37AC83A-F30E-4A23-8D82-FEA37DDC730D")]
    public enum esriRasterEnvSettingEnum
    {
    }
}
