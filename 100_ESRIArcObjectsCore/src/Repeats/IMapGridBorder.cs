/*
 * Declares a one-method COM interface that draws a grid border onto a display, given two
 * geometries: one for the frame and one for the map.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("AC81ECF9-9EE4-11D2-AADF-000000000000"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapGridBorder {
        void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGeometry frameGeometry, [In, MarshalAs(UnmanagedType.Interface)] IGeometry mapGeometry);
    }
}
