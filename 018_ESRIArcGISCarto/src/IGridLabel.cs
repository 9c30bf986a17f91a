/*
 * Declares the COM contract for a grid label: a per-axis horizontal alignment flag, measuring the
 * extent of a label value at a point, drawing it on a display, and previewing into a device
 * context rectangle.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [Guid("CE41C501-9DF9-11D2-AADE-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IGridLabel
    {
        /// <summary>
        /// The alignment is a property indexed by axis, so it is exposed as a SpecialName get_/set_
        /// method pair rather than a C# property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_LabelAlignment([In] esriGridAxisEnum axis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_LabelAlignment(
          [In] esriGridAxisEnum axis,
          [In] bool Horizontal);

        /// <summary>
        /// QueryTextExtent returns nothing, so the caller supplies the Extent envelope and the
        /// result can only come back through that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTextExtent(
          [In] double LabelValue,
          [In, MarshalAs(UnmanagedType.Interface)] IPoint Location,
          [In] esriGridAxisEnum axis,
          [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
          [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw(
          [In] double LabelValue,
          [In, MarshalAs(UnmanagedType.Interface)] IPoint Location,
          [In] esriGridAxisEnum axis,
          [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Preview(
          [In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC,
          [In] ref tagRECT rectangle);
    }
}
