// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F4D4AB04-9454-4814-93D6-DE001DA6A90A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IQueryPropertyPage
    {
    }
}
