// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DD400FD6-1F9E-4EF0-AD8E-9CE9087AF985")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IControlPointContainerEvents_Event
    {
    }
}
