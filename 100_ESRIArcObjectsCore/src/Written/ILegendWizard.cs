// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("49E403BC-23A3-45EC-B1AD-C6BC395309F0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILegendWizard
    {
    }
}
