/*
 * Declares the COM contract for an element that holds other elements. AddElement and DeleteElement
 * each take one IElement as an in-only interface pointer, while ClearElements takes no argument.
 * Deletion is by object reference rather than by position, so the caller needs the element object
 * itself.
 */
namespace ESRI.ArcObjects.Core{
[System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("803577D1-F8A3-11D0-83AF-080009B996CC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGroupElement
    {
        void AddElement([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IElement Element);

        void DeleteElement([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IElement Element);

        void ClearElements();
    }
}
