// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("720FE3DF-65ED-4EBA-BB93-606FF482FF05")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAdvancedDrawingDialog
    {
    }
}
