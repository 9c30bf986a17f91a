// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Vtable-only interface that holds a list of ILineDecorationElement objects and draws them;
    /// its six methods bind by slot order.
    /// </summary>
    [ComImport]
    [Guid("533D88F0-0A1A-11D2-B27F-0000F878229E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILineDecoration
    {
        /// <summary>
        /// Takes the element as an interface pointer; no index is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddElement([In] [MarshalAs(UnmanagedType.Interface)] ILineDecorationElement lineDecorationElement);
        /// <summary>
        /// Removes by int position, whereas MoveElement identifies the element by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteElement([In] int Index);
        /// <summary>
        /// Takes the element itself plus the int position it should end up at.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveElement([In] [MarshalAs(UnmanagedType.Interface)] ILineDecorationElement Element, [In] int toIndex);
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearElements();
        /// <summary>
        /// Same argument list as Draw plus a polygon, and no return value, so any result has to be
        /// written into the Boundary polygon passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryBoundary([In] [ComAliasName("OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry LineGeometry, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        /// <summary>
        /// Takes the device context as an int handle, a transformation and the line geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] [ComAliasName("OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry LineGeometry);
    }
}
