/*
 * Exposes a creatable COM glyph factory that turns symbols, image files, bitmap handles and loaded
 * glyph groups into IDynamicGlyph objects, and takes them back through DeleteDynamicGlyph. Each
 * method is an extern call that the runtime forwards to the unmanaged object. Seven methods appear
 * twice. The public members serve the Display IDynamicGlyphFactory interface, and the explicit
 * copies serve IDynamicGlyphFactory2. The size getter, the size setter and the bitmap method are
 * declared only once, as public members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto {

  [Guid("040D961D-3434-4698-AA8D-FCF54BF892B0")]
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class DynamicGlyphFactoryClass : DynamicGlyphFactory, ESRI.ArcGIS.Display.IDynamicGlyphFactory, IDynamicGlyphFactory2 {
    /// <summary>
    /// The display arrives as a COM interface pointer. The explicit copy below takes the same
    /// argument when the call is made through IDynamicGlyphFactory2.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IScreenDisplay ScreenDisplay);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Display.IDynamicGlyph CreateDynamicGlyph([In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteDynamicGlyph([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDynamicGlyph glyph);
    /// <summary>
    /// The file name is marshalled as a BSTR and the transparency colour as an IColor interface
    /// pointer, next to the glyph type enum value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Display.IDynamicGlyph CreateDynamicGlyphFromFile([In] esriDynamicGlyphType GlyphType, [In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.Interface)] IColor transparencyColor);
    /// <summary>
    /// Returns an int of the same type that UnloadDynamicGlyphsGroup and get_DynamicGlyph take as
    /// groupId, so the value can be handed on to them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int LoadDynamicGlyphsGroup([In, MarshalAs(UnmanagedType.BStr)] string fileName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UnloadDynamicGlyphsGroup([In] int groupId);
    /// <summary>
    /// Looks up one glyph by three keys: the int group, the glyph type and an int index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Display.IDynamicGlyph get_DynamicGlyph([In] int groupId, [In] esriDynamicGlyphType GlyphType, [In] int index);
    /// <summary>
    /// Reached only through an IDynamicGlyphFactory2 reference; a call on the class itself binds to
    /// the public Init above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IDynamicGlyphFactory2.Init([In, MarshalAs(UnmanagedType.Interface)] IScreenDisplay ScreenDisplay);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern ESRI.ArcGIS.Display.IDynamicGlyph IDynamicGlyphFactory2.CreateDynamicGlyph([In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IDynamicGlyphFactory2.DeleteDynamicGlyph([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDynamicGlyph glyph);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern ESRI.ArcGIS.Display.IDynamicGlyph IDynamicGlyphFactory2.CreateDynamicGlyphFromFile([In] esriDynamicGlyphType GlyphType, [In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.Interface)] IColor transparencyColor);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern int IDynamicGlyphFactory2.LoadDynamicGlyphsGroup([In, MarshalAs(UnmanagedType.BStr)] string fileName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IDynamicGlyphFactory2.UnloadDynamicGlyphsGroup([In] int groupId);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern ESRI.ArcGIS.Display.IDynamicGlyph IDynamicGlyphFactory2.get_DynamicGlyph([In] int groupId, [In] esriDynamicGlyphType GlyphType, [In] int index);
    /// <summary>
    /// sizeX and sizeY are ref 32-bit ints, so the caller's variables receive the values for the
    /// given glyph type. SetCreatedDynamicGlyphSize takes the same three values by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetCreatedDynamicGlyphSize([In] esriDynamicGlyphType GlyphType, ref int sizeX, [MarshalAs(UnmanagedType.I4)] ref int sizeY);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetCreatedDynamicGlyphSize([In] esriDynamicGlyphType GlyphType, [In] int sizeX, [In, MarshalAs(UnmanagedType.I4)] int sizeY);
    /// <summary>
    /// The bitmap handle is passed as a 32-bit int marked with the OLE_HANDLE alias, together with
    /// the glyph type, a bool and an IColor.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Display.IDynamicGlyph CreateDynamicGlyphFromBitmap([In] esriDynamicGlyphType GlyphType, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hBmp, [In] bool preserveAlphaChannel, [In, MarshalAs(UnmanagedType.Interface)] IColor transparencyColor);
  }
}
