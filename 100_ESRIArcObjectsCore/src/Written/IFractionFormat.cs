// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6FF3F14D-690D-4135-8BA5-B022AD74E50B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFractionFormat
    {
    }
}
