// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F08B9821-CB31-419C-8815-9B1675808383")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFeatureSnapAgent
    {
    }
}
