// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4E54E871-2687-46C2-BD12-772A61548278")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITransformedFeatureCursorFactory
    {
    }
}
