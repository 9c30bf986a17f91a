// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport, InterfaceType((short) 1), Guid("71FC8720-0164-11D2-84A4-0000F875B9C6"), TypeLibType((short) 0x100)]
    public interface IAnchorPoint
    {
        /// <summary>
        /// tol is the search tolerance around Point for the hit.
        /// </summary>
        bool HitTest([In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double tol);
        void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        /// <summary>
        /// The display is passed so the point can be redrawn at its new position.
        /// </summary>
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
    }
}
