/*
 * Declares a COM interface for buffering features. GraphicsLayer supplies a graphics layer and a
 * selection flag, set_Units sets two unit values, and Buffer writes the output to the location
 * named by an IFeatureClassName.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Server;
using System;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("A2983336-7E7C-11D2-A084-0000F8775BF9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFeatureCursorBuffer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GraphicsLayer([In, MarshalAs(UnmanagedType.Interface)] IGraphicsLayer pGraphicsLayer, [In] bool Selected);

        /// <summary>
        /// SpecialName marks this as an accessor-style method. Because it takes two unit arguments
        /// it can't be a C# property setter, so callers must call set_Units directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Units([In] esriUnits MapUnits, [In] esriUnits A_2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Buffer([In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName pNewLocationName);

    }
}
