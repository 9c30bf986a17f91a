// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6DA34671-B1B7-4C74-9C35-A6AB8F4B52BE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITransformationMethodRMSError
    {
    }
}
