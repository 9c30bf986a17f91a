/*
 * Declares the COM interface for a map frame element, with calls that create a surround frame from
 * a class ID and manage locator rectangles by add, remove, clear and index lookup.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calls go through vtable slots in the order of the members declared below, so reordering them
    /// changes which native method runs.
    /// </summary>
    [ComImport, Guid("9B00131B-9ED7-11D0-859E-0800091A2A72"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapFrame : IFrameElement {
        [return: MarshalAs(UnmanagedType.Interface)]
        IMapSurroundFrame CreateSurroundFrame([In, MarshalAs(UnmanagedType.Interface)] UID CLSID, [In, MarshalAs(UnmanagedType.Interface)] IMapSurround optionalStyle);
        void AddLocatorRectangle([In, MarshalAs(UnmanagedType.Interface)] ILocatorRectangle Locator);
        void RemoveLocatorRectangle([In, MarshalAs(UnmanagedType.Interface)] ILocatorRectangle Locator);
        void RemoveAllLocatorRectangles();
        [return: MarshalAs(UnmanagedType.Interface)]
        ILocatorRectangle LocatorRectangle([In] int Index);
    }
}
