// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D842DB08-E659-4DDF-92D6-5322B2E4FA50")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDisplacementLinkElement
    {
    }
}
