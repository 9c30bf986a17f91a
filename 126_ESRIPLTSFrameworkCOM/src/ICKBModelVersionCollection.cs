/*
 * Wraps a COM collection of model versions, with Count for its size and Item for the version at a
 * given index; the order of the attributes here has no effect on binding.
 */
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [ComImport]
    [Guid("A937A291-B3B3-4B52-8D4B-B9DF2B709756")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICKBModelVersionCollection : ICDBObjectCollection
    {
        [DispId(1610678272)]
        int Count { get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelVersion Item([In] int lIndex);
    }
}
