/*
 * Declares the COM contract for managing which elements of a graphics container are selected. It
 * covers selecting and unselecting one, several or all elements, testing a single element, and
 * reading the selection by index, by count or as an enumeration. Every call is forwarded to the
 * native object, which owns the selection state.
 */
using ESRI.ArcGIS.Display;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [Guid("D09411D2-4BB4-11D1-B6CC-080009B996CC")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IGraphicsContainerSelect
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectElements([In, MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectAllElements();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnselectElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnselectElements([In, MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnselectAllElements();

        /// <summary>
        /// SelectedElement and SelectionTracker take a plain int index with no check on the managed
        /// side, so any range check is done natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IElement SelectedElement([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISelectionTracker SelectionTracker([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ElementSelected([In, MarshalAs(UnmanagedType.Interface)] IElement Element);
            /// <summary>
            /// These property getters take vtable slots after ElementSelected, in this order.
            /// </summary>
            int ElementSelectionCount { get; }
            IEnumElement SelectedElements { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
