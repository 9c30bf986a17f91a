/*
 * Declares the COM contract for a graticule map grid, extending IMapGrid. It adds per-side
 * visibility switches for labels, ticks and sub-ticks, plus setup and graphics generation from a
 * map frame. It also covers device-level output preparation and drawing, and adding or removing
 * labels by their text. All work is done by the native object; the managed side only marshals
 * arguments.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [Guid("03762C8C-F4D0-11D1-ADE8-080009EC732A")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IGraticule : IMapGrid
    {
        /// <summary>
        /// The four flags are passed by reference in and out, so the native call writes back one
        /// value per side, and C# requires each variable to be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryLabelVisibility(
          [In, Out] ref bool leftVis,
          [In, Out] ref bool topVis,
          [In, Out] ref bool rightVis,
          [In, Out] ref bool bottomVis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLabelVisibility(
          [In] bool leftVis,
          [In] bool topVis,
          [In] bool rightVis,
          [In] bool bottomVis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTickVisibility(
          [In, Out] ref bool leftVis,
          [In, Out] ref bool topVis,
          [In, Out] ref bool rightVis,
          [In, Out] ref bool bottomVis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTickVisibility(
          [In] bool leftVis,
          [In] bool topVis,
          [In] bool rightVis,
          [In] bool bottomVis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QuerySubTickVisibility(
          [In, Out] ref bool leftVis,
          [In, Out] ref bool topVis,
          [In, Out] ref bool rightVis,
          [In, Out] ref bool bottomVis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSubTickVisibility(
          [In] bool leftVis,
          [In] bool topVis,
          [In] bool rightVis,
          [In] bool bottomVis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaults([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

        /// <summary>
        /// GenerateGraphics returns nothing, so any graphics it produces can only reach the caller
        /// through the container passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GenerateGraphics(
          [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame,
          [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);

        /// <summary>
        /// hDC is a device context handle carried as a 32-bit int through the OLE_HANDLE alias, and
        /// pixelBounds is passed by reference as a tagRECT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareForOutput(
          [In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC,
          [In] int Dpi,
          [In] ref tagRECT pixelBounds,
          [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw(
          [MarshalAs(UnmanagedType.Interface), In] IDisplay Display,
          [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

        /// <summary>
        /// Labels are identified by their text, marshaled as a BSTR, and RemoveElement takes only
        /// that string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddElement(
          [In, MarshalAs(UnmanagedType.BStr)] string Label,
          [In] double Location,
          [In] bool isLatitude,
          [In, MarshalAs(UnmanagedType.Interface)] ITextSymbol LabelSymbol);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveElement([In, MarshalAs(UnmanagedType.BStr)] string Label);
    }
}
