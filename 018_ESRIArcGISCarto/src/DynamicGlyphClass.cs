/*
 * Wraps a COM glyph object: each extern call goes through the runtime to the unmanaged object with
 * the Guid above, to read the glyph's type and size and to get or set its anchor. Unlike the
 * factory class, it has no FCanCreate flag, and the factory's methods return glyphs as
 * IDynamicGlyph values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto {

  [Guid("2F7E6ECF-E541-49E5-BB1B-5AA1E2BE27C1")]
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  public class DynamicGlyphClass : DynamicGlyph, ESRI.ArcGIS.Display.IDynamicGlyph {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern esriDynamicGlyphType get_GlyphType();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryDimensions(ref float Width, [MarshalAs(UnmanagedType.R4)] ref float Height);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetAnchor(ref float xAnchor, [MarshalAs(UnmanagedType.R4)] ref float yAnchor);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetAnchor([In] float xAnchor, [In, MarshalAs(UnmanagedType.R4)] float yAnchor);
  }
}
