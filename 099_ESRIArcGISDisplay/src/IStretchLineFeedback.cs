// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [TypeLibType((short)0x100)]
    [Guid("89967502-A95F-11D1-AE9C-0000F80372B4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IStretchLineFeedback : IDisplayFeedback {

        /// <summary>
        /// Redeclared with new so that this interface carries its own Refresh slot. hDC is an
        /// OLE_HANDLE passed as int.
        /// </summary>
        new void Refresh([In] [ComAliasName("OLE_HANDLE")] int hDC);

        void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Start must precede MoveTo and Stop. Stop returns the resulting polyline.
        /// </summary>
        void Start([In] [MarshalAs(UnmanagedType.Interface)] IPolyline Polyline, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline Stop();
    }
}
