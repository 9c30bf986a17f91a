/*
 * Declares a COM interface that adds IRevCNTHelper objects, returns one by int index and reports a
 * count.
 */
namespace ESRI.Production.Reviewer.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Member order defines the vtable of this IUnknown-based interface, so members must stay in
    /// this sequence.
    /// </summary>
    [Guid("4C8C9FAB-1B07-418F-AD98-7E2837FEB0F9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface IRevCNTCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddCNTHelper([MarshalAs(UnmanagedType.Interface), In] IRevCNTHelper Helper);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IRevCNTHelper GetCNTHelper([In] int Index);
        /// <summary>
        /// Count has only a getter, so it cannot be assigned from managed code.
        /// </summary>
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }
}
