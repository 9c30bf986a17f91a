/*
 * Declares a COM contract whose one call takes the same label value, location, axis and display as
 * IGridLabel.Draw but returns the label as an IElement, so callers can keep it instead of drawing
 * it directly.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [Guid("ED656E23-E953-11D3-9FDA-00C04F6BC78E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IGridLabelExport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IElement CreateElement(
          [In] double LabelValue,
          [In, MarshalAs(UnmanagedType.Interface)] IPoint Location,
          [In] esriGridAxisEnum axis,
          [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
    }
}
