// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AD76CFEA-434B-4473-9BD5-CE2F6ED50CAE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITransformationMethod
    {
    }
}
