// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6ECCD1CC-B97E-4F3A-863B-7933674102E6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataGraphPieProperties
    {
    }
}
