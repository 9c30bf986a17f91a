/*
 * Declares a hidden COM interface for an action object that evaluates input objects and exposes
 * counters about that work. Because the interface is IUnknown-based, calls bind to the native
 * vtable in declaration order, so reordering, inserting or removing members would make calls reach
 * the wrong native slot. The DispId values are metadata only and play no part in that binding.
 */
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("CC018A6E-24FB-11D4-B34C-00104BA2ABCC"), TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAction
    {
        [DispId(0x60010000)]
        double Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010001)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010002)]
        string RulesDescription { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010003)]
        bool ContinueProcessing { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010004)]
        string Alias { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010006)]
        string Label { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010008)]
        string Type { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IsEnabled and StopProcessing have setters, unlike ContinueProcessing and the counters,
        /// which can only be read.
        /// </summary>
        [DispId(0x60010009)]
        bool IsEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6001000b)]
        bool StopProcessing { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// piObject crosses as a raw IUnknown pointer. pvarReturnedObjects is a VARIANT passed in
        /// both directions, so any value set before the call is sent to the native side and may be
        /// replaced by what comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Evaluate([In, MarshalAs(UnmanagedType.IUnknown)] object piObject, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarReturnedObjects);
        /// <summary>
        /// Each of these five counters is exposed as a read-only 32-bit integer.
        /// </summary>
        [DispId(0x6001000e)]
        int EvaluationCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6001000f)]
        int StopProcessingCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010010)]
        int FilteredCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010011)]
        int ModifiedCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010012)]
        int ProcessedCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearCounts();
        /// <summary>
        /// ActionCategory is read and written as the enumActionCategory enum, which crosses as its
        /// underlying integer value.
        /// </summary>
        [DispId(0x60010014)]
        enumActionCategory ActionCategory { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
