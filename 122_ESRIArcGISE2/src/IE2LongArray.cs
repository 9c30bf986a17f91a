/*
 * Appends 32-bit integers to a native array, because a COM long maps to C# int.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("00E6E8EA-33FE-4D5E-9AAD-A62550E85469")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2LongArray
    {
        void Add([In] int Element);
    }
}
