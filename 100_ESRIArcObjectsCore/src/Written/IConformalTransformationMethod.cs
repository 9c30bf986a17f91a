// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C395AD7F-0CE5-4952-A6EB-8E8B33FF7BAA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConformalTransformationMethod
    {
    }
}
