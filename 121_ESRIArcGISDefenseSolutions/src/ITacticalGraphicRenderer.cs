using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.DefenseSolutions
{
    /**
    * Classes that implement the ITacticalGraphicRenderer interface provide an
    * implementation for rendering tactical graphic symbols of specific
    * type/domain on a map.
    **/
    [ComImport]
    [Guid("759E61F2-A57D-4887-8026-E32593717C8E"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITacticalGraphicRenderer
    {
        /**
        * Returns an ICachedGraphic object that contains the proper rendering of
        * the input tactical element.
        **/
        [return: MarshalAs(UnmanagedType.Interface)]
        ICachedGraphic GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)]IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /**
        * Tells whether the renderer supports the given tactical element.
        **/
        bool CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

    }
}
