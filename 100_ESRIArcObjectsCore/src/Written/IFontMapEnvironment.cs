// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("45015618-6FAE-4EA3-8355-CBF668A9543F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFontMapEnvironment
    {
    }
}
