/*
 * Wraps a COM collection of models: Count gives the number of entries and Item returns the model
 * at a given index, both through vtable calls in declaration order.
 */
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("6BF37022-C841-4447-BB9E-DE4517B60CEB")]
    public interface ICKBModelCollection : ICDBObjectCollection
    {
        [DispId(1610678272)]
        int Count { get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModel Item([In] int lIndex);
    }
}
