/*
 * Holds standard window style bit flags as uint values to be OR-ed into one style word; the
 * combined styles are built from fields declared above them. Several names share a value:
 * WS_CHILDWINDOW and WS_CHILD, WS_ICONIC and WS_MINIMIZE, WS_SIZEBOX and WS_THICKFRAME, WS_TILED
 * and WS_OVERLAPPED.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel {
  public static class WindowStyles {
    public static readonly uint WS_BORDER = 0x00800000;
    public static readonly uint WS_CAPTION = 0x00C00000;  /* WS_BORDER | WS_DLGFRAME  */
    public static readonly uint WS_CHILD = 0x40000000;       
    public static readonly uint WS_CHILDWINDOW = 0x40000000; /* WS_CHILD  */
    public static readonly uint WS_CLIPCHILDREN = 0x02000000;

    public static readonly uint WS_CLIPSIBLINGS = 0x04000000;

    public static readonly uint WS_DISABLED = 0x08000000;

    public static readonly uint WS_DLGFRAME = 0x00400000;

    /// <summary>
    /// WS_GROUP has the same bit as WS_MINIMIZEBOX, and WS_TABSTOP the same as WS_MAXIMIZEBOX, so a
    /// bit test cannot tell them apart.
    /// </summary>
    public static readonly uint WS_GROUP = 0x00020000;

    public static readonly uint WS_HSCROLL = 0x00100000;

    public static readonly uint WS_ICONIC = 0x20000000;  /* WS_MINIMIZE  */

    public static readonly uint WS_MAXIMIZE = 0x01000000;

    public static readonly uint WS_MAXIMIZEBOX = 0x00010000;

    public static readonly uint WS_MINIMIZE = 0x20000000;

    public static readonly uint WS_MINIMIZEBOX = 0x00020000;

    /// <summary>
    /// WS_OVERLAPPED is 0, so it adds no bits to the combinations below and cannot be detected with
    /// a bitwise AND.
    /// </summary>
    public static readonly uint WS_OVERLAPPED = 0x00000000;

    public static readonly uint WS_SYSMENU = 0x00080000;
    public static readonly uint WS_THICKFRAME = 0x00040000;

    /// <summary>
    /// Static fields are initialised in text order. WS_SYSMENU and WS_THICKFRAME are declared above
    /// this line so that this value carries those bits. The same holds for
    /// WS_POPUPWINDOW and WS_TILEDWINDOW.
    /// </summary>
    public static readonly uint
      WS_OVERLAPPEDWINDOW = WS_OVERLAPPED | WS_CAPTION | WS_SYSMENU | WS_THICKFRAME | WS_MINIMIZEBOX |
        WS_MAXIMIZEBOX;

    public static readonly uint WS_POPUP = 0x80000000;
    /// <summary>
    /// Works out to 0x80880000; WS_OVERLAPPEDWINDOW and WS_TILEDWINDOW both work out to 0x00CF0000.
    /// </summary>
    public static readonly uint WS_POPUPWINDOW = WS_POPUP | WS_BORDER | WS_SYSMENU;
    public static readonly uint WS_SIZEBOX = 0x00040000;
    public static readonly uint WS_TABSTOP = 0x00010000;
    public static readonly uint WS_TILED = 0x00000000;
    public static readonly uint
      WS_TILEDWINDOW = WS_OVERLAPPED | WS_CAPTION | WS_SYSMENU | WS_THICKFRAME | WS_MINIMIZEBOX | WS_MAXIMIZEBOX;
    public static readonly uint WS_VISIBLE = 0x10000000;

    public static readonly uint WS_VSCROLL = 0x00200000;
  }
}
