// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2B4952E3-1C13-47C5-BD9B-F92130A2F2DB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPiecewiseTransformationMethod
    {
    }
}
