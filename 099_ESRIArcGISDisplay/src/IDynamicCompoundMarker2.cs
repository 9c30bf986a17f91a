// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5B9C32F6-C035-455B-8C72-8F28F63FB508"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicCompoundMarker2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMarkerToTextOffset([In][Out] ref float XOffset, [In][Out] ref float YOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMarkerToTextOffset([In] float XOffset, [In] float YOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawCompoundMarker1([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In][MarshalAs(UnmanagedType.BStr)] string textTop);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawCompoundMarker2([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In][MarshalAs(UnmanagedType.BStr)] string textTop, [In][MarshalAs(UnmanagedType.BStr)] string textBottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawCompoundMarker4([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In][MarshalAs(UnmanagedType.BStr)] string textTop, [In][MarshalAs(UnmanagedType.BStr)] string textBottom, [In][MarshalAs(UnmanagedType.BStr)] string textLeft, [In][MarshalAs(UnmanagedType.BStr)] string textRight);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawCompoundMarker6([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In][MarshalAs(UnmanagedType.BStr)] string textTop, [In][MarshalAs(UnmanagedType.BStr)] string textBottom, [In][MarshalAs(UnmanagedType.BStr)] string textLeft1, [In][MarshalAs(UnmanagedType.BStr)] string textLeft2, [In][MarshalAs(UnmanagedType.BStr)] string textRight1, [In][MarshalAs(UnmanagedType.BStr)] string textRight2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawCompoundMarker8([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In][MarshalAs(UnmanagedType.BStr)] string textTop, [In][MarshalAs(UnmanagedType.BStr)] string textBottom, [In][MarshalAs(UnmanagedType.BStr)] string textLeft1, [In][MarshalAs(UnmanagedType.BStr)] string textLeft2, [In][MarshalAs(UnmanagedType.BStr)] string textLeft3, [In][MarshalAs(UnmanagedType.BStr)] string textRight1, [In][MarshalAs(UnmanagedType.BStr)] string textRight2, [In][MarshalAs(UnmanagedType.BStr)] string textRight3);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawCompoundMarker10([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In][MarshalAs(UnmanagedType.BStr)] string textTop, [In][MarshalAs(UnmanagedType.BStr)] string textBottom, [In][MarshalAs(UnmanagedType.BStr)] string textLeft1, [In][MarshalAs(UnmanagedType.BStr)] string textLeft2, [In][MarshalAs(UnmanagedType.BStr)] string textLeft3, [In][MarshalAs(UnmanagedType.BStr)] string textLeft4, [In][MarshalAs(UnmanagedType.BStr)] string textRight1, [In][MarshalAs(UnmanagedType.BStr)] string textRight2, [In][MarshalAs(UnmanagedType.BStr)] string textRight3, [In][MarshalAs(UnmanagedType.BStr)] string textRight4);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMarkerToTextOffset2([In][Out] ref float markerToTop, [In][Out] ref float markerToBottom, [In][Out] ref float markerToLeft, [In][Out] ref float markerToRight);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMarkerToTextOffset2([In] float markerToTop, [In] float markerToBottom, [In] float markerToLeft, [In] float markerToRight);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTextSpacing([In][Out] ref float textSpacingX, [In][Out] ref float textSpacingY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTextSpacing([In] float textSpacingX, [In] float textSpacingY);

        bool TextAutoAdjust { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawArrayMarker([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] ref string[] textCenter, [In] ref string[] textLeft, [In] ref string[] textRight, [In] ref string[] textTop, [In] ref string[] textBottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawScreenArrayMarker([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] ref string[] textCenter, [In] ref string[] textLeft, [In] ref string[] textRight, [In] ref string[] textTop, [In] ref string[] textBottom);
    }
}
