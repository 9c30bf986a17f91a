/*
 * Declares the COM selection contract of a graphics container. Elements are selected or unselected
 * singly as an IElement, in a batch as an IEnumElement, or all at once. The selection is read back
 * by int position through SelectedElement and SelectionTracker, and ElementSelected tests one
 * element for membership.
 */
namespace ESRI.ArcObjects.Core{
[System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("D09411D2-4BB4-11D1-B6CC-080009B996CC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IGraphicsContainerSelect
    {
        void SelectElement([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IElement Element);

        /// <summary>
        /// The batch arrives as an enumerator rather than an array, so the native side walks it
        /// itself and no count is passed.
        /// </summary>
        void SelectElements([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IEnumElement Elements);

        void SelectAllElements();

        void UnselectElement([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IElement Element);

        void UnselectElements([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IEnumElement Elements);

        void UnselectAllElements();

        /// <summary>
        /// Index is a plain int, and the declaration sets no range, so the valid positions depend
        /// on the native selection.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IElement SelectedElement([System.Runtime.InteropServices.In] int Index);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISelectionTracker SelectionTracker([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The COM boolean result is marshalled to a .NET bool.
        /// </summary>
        bool ElementSelected([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IElement Element);
    }
}
