// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("919CF15C-AF69-4CCE-ADB7-223E52AA08AA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISymbolCollectionElement
    {
        int SymbolID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToESRIAnno([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawESRIAnno([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream stream, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.ISymbolCollection SymbolCollection, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.ISpatialReference spatialRef, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Display.IDisplay Display);

        double XOffset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double YOffset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.Display.esriTextVerticalAlignment VerticalAlignment { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.Display.esriTextHorizontalAlignment HorizontalAlignment { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double FlipAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.Geometry.IPoint AnchorPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }

        double Size { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.Display.IColor Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }

        ESRI.ArcGIS.Display.ITextPath TextPath { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }

        string Text { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        ESRI.ArcGIS.Geometry.IGeometry Geometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.ISymbol GetSharedSymbol();
    }
}
