// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("45827459-6C36-4933-A184-C8BD553818E3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicGlyphFactory2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] IScreenDisplay ScreenDisplay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDynamicGlyph CreateDynamicGlyph([In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteDynamicGlyph([In][MarshalAs(UnmanagedType.Interface)] IDynamicGlyph glyph);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDynamicGlyph CreateDynamicGlyphFromFile([In] esriDynamicGlyphType GlyphType, [In][MarshalAs(UnmanagedType.BStr)] string fileName, [In][MarshalAs(UnmanagedType.Interface)] IColor transparencyColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int LoadDynamicGlyphsGroup([In][MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnloadDynamicGlyphsGroup([In] int groupId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDynamicGlyph get_DynamicGlyph([In] int groupId, [In] esriDynamicGlyphType GlyphType, [In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCreatedDynamicGlyphSize([In] esriDynamicGlyphType GlyphType, [In][Out] ref int sizeX, [In][Out] ref int sizeY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCreatedDynamicGlyphSize([In] esriDynamicGlyphType GlyphType, [In] int sizeX, [In] int sizeY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDynamicGlyph CreateDynamicGlyphFromBitmap([In] esriDynamicGlyphType GlyphType, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hBmp, [In] bool preserveAlphaChannel, [In][MarshalAs(UnmanagedType.Interface)] IColor transparencyColor);
    }
}
