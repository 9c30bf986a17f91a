// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("ADFAF838-8E54-4CB6-A36F-A5782617B322")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUtilityNetworkAnalysisExt
    {
    }
}
