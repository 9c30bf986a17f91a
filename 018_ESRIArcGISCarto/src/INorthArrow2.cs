/*
 * Declares INorthArrow2 as an IMapSurround. It first repeats the base's Map, Name, Icon,
 * QueryBounds, FitToBounds, DelayEvents, Refresh and Draw with new, then adds Color, Size, Angle,
 * CalibrationAngle and ReferenceLocation. Calls bind by declaration order through an
 * IUnknown-based vtable. So the inherited block must stay first and in this sequence, with the
 * added properties after it.
 */
using System;
using System.Runtime.InteropServices;
using stdole;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{
    /// <summary> 
    /// Required interface ESRI.ArcGIS.Carto.INorthArrow2
    /// </summary>
    [Guid("05270DA7-FB6C-40E6-B1E6-7EC2C02B628C")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INorthArrow2 : IMapSurround
    {
        /// <summary>
        /// DispIds follow the accessor count: a read-write property uses two consecutive ids, so
        /// Map at 1610678272 is followed by Name at 1610678274.
        /// </summary>
        [DispId(1610678272)]
        new IMap Map
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610678274)]
        new string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Icon is an int aliased to OLE_HANDLE, so it carries a handle value, not managed image
        /// data, and has no setter.
        /// </summary>
        [DispId(1610678276)]
        [ComAliasName("esriSystem.OLE_HANDLE")]
        new int Icon
        {
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        new void QueryBounds(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
            [In, MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds,
            [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);

        new void FitToBounds(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
            [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds,
            out bool changed);

        new void DelayEvents([In] bool delay);

        new void Refresh();

        new void Draw(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
            [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel,
            [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

        [DispId(1610743808)]
        IColor Color
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610743810)]
        double Size
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// Angle is read-only and takes a single id, so CalibrationAngle follows at 1610743813
        /// rather than two higher.
        /// </summary>
        [DispId(1610743812)]
        double Angle
        {
            get;
        }

        [DispId(1610743813)]
        double CalibrationAngle
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// ReferenceLocation crosses as an IPoint interface pointer in both directions.
        /// </summary>
        [DispId(1610743815)]
        IPoint ReferenceLocation
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
