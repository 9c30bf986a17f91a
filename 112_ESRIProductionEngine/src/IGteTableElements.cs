/*
 * Declares a generated set of table elements. Read-only units, position and size describe where
 * the table sits, MoveTo repositions it from an IPoint, and DrawElements renders it to an
 * IDisplay.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("13D6CC93-249C-4586-8086-93C62981F229")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGteTableElements
    {
        /// <summary>
        /// Units, X, Y, TableWidth and TableHeight have getters only, so the interface offers no
        /// way to assign them; MoveTo is its one repositioning call.
        /// </summary>
        [DispId(1610678272)]
        esriUnits Units
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678273)]
        double X
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678274)]
        double Y
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678275)]
        double TableWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678276)]
        double TableHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint toPoint);

        /// <summary>
        /// DrawElements takes an ITrackCancel alongside the display, handing the native drawing
        /// code the caller's cancel tracker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawElements([In, MarshalAs(UnmanagedType.Interface)] IDisplay display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
    }
}
