/*
 * Declares a read-only COM view of a named sequence, giving its start, increment and current
 * values as 32-bit ints and its name as a BSTR.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FF999733-1B6E-4ECE-96A6-0CE8EA552159")]
    public interface ISequence
    {
        [DispId(0x60010000)]
        string Name { [DispId(0x60010000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        int StartValue { [DispId(0x60010001)] get; }
        [DispId(0x60010002)]
        int IncrementValue { [DispId(0x60010002)] get; }
        [DispId(0x60010003)]
        int CurrentValue { [DispId(0x60010003)] get; }
    }
}
