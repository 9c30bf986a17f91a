/*
 * Numbers symbol kinds by group. Each base kind has its own high value, its concrete kinds follow
 * it at small offsets, and each implicit member counts up by one.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreSymbolType
  {
    st_symbol = 0,
    st_marker_symbol = 256,
    st_line_symbol = 512,
    st_fill_symbol = 1024,
    st_dictionary_symbol = 2048,
    st_composite_symbol = 0x1000,
    st_cim_symbol = 0x2100,

    /// <summary>
    /// Gives 258 (256 + 2). The five members after it take 259 to 263, st_simple_line_symbol is
    /// 513, and the fill kinds are 1025 and 1026.
    /// </summary>
    st_simple_marker_symbol = st_marker_symbol+2,
    st_picture_marker_symbol,
    st_text_symbol,
    st_texture_font_marker_symbol,
    st_texture_font_glyph,
    st_texture_font_glyph_ol,

    st_simple_line_symbol = st_line_symbol+1,

    st_simple_fill_symbol = st_fill_symbol+1,
    st_picture_fill_symbol,

    st_symbol_3d = 0x4000,
    st_sphere_marker_symbol = 0x4101,
    st_box_marker_symbol,
    st_cylinder,
    st_model_symbol3d,
    st_tetrahedron_symbol3d,
    st_diamond_symbol3d,

    st_line_symbol3d = 0x4201,
    st_tube_symbol3d,
    st_polyline_extrusion_symbol3d,
    st_water = 0x4401,
    st_polygon_symbol3d,

    st_composite_distance_symbol3d = 0x5001
  }
}
