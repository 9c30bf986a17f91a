/*
 * Declares a COM feedback interface for moving an image with a settable symbol. Some properties
 * are split by direction: Display can only be written, and the display is read back through
 * Display_2 as IDisplay. Bounds can only be written. Start, MoveTo, Refresh and ClearImage handle
 * anchoring, moving, redrawing and discarding.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// C# representataion of IMoveImageFeedback2 Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(256)]
    [Guid("781E1C4C-1BFD-44DE-B524-024437710FAB")]
    [ComImport]
    public interface IMoveImageFeedback2 : IDisplayFeedback
    {
        /// <summary>
        /// Symbol can be both read and written, and each direction is marshaled as a COM interface
        /// pointer.
        /// </summary>
        [DispId(1610678272)]
        ISymbol Symbol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// This property has only a setter, so code that needs the current display must read
        /// Display_2.
        /// </summary>
        [DispId(1610678274)]
        IScreenDisplay Display
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] IPoint Anchor);
        /// <summary>
        /// This property has only a getter and returns the broader IDisplay type, not the
        /// IScreenDisplay that the Display setter accepts.
        /// </summary>
        [DispId(1610743809)]
        IDisplay Display_2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This property can only be written, so callers must keep their own copy of the envelope
        /// they set here.
        /// </summary>
        [DispId(1610743810)]
        IEnvelope Bounds
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearImage();
    }
}
