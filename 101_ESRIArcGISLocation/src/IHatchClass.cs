/*
 * Declares a COM interface, matched to the native object by the GUID below, that draws a feature
 * layer's hatches on a display or turns them into graphics in a graphics layer.
 */
namespace ESRI.ArcGIS.Location
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface derives from IUnknown, each call goes through a vtable slot in
    /// declaration order, so Draw must stay before ConvertToGraphics.
    /// </summary>
    [ComImport, Guid("2FA4E172-5F34-4911-B38B-FF8EA28C316B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHatchClass
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer pFLayer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToGraphics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer pFLayer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicsLayer pGraphicsLayer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In] esriConvertHatchesToGraphicsType convertType);
    }
}
