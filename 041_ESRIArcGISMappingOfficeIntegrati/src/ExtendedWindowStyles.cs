/*
 * Holds extended window style bit flags as uint values, meant to be OR-ed together into one style
 * word and tested with a bitwise AND. The fields are static readonly rather than const, so each is
 * computed when the type initialises, in the order written, which is why a field cannot use one
 * declared below it.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel {
  public static class ExtendedWindowStyles {
    public static readonly uint WS_EX_ACCEPTFILES = 0x00000010;

    public static readonly uint WS_EX_APPWINDOW = 0x00040000;

    public static readonly uint WS_EX_CLIENTEDGE = 0x00000200;

    public static readonly uint WS_EX_COMPOSITED = 0x02000000;

    public static readonly uint WS_EX_CONTEXTHELP = 0x00000400;

    public static readonly uint WS_EX_CONTROLPARENT = 0x00010000;

    public static readonly uint WS_EX_DLGMODALFRAME = 0x00000001;

    public static readonly uint WS_EX_LAYERED = 0x00080000;

    public static readonly uint WS_EX_LAYOUTRTL = 0x00400000;

    /// <summary>
    /// WS_EX_LEFT, WS_EX_LTRREADING and WS_EX_RIGHTSCROLLBAR are all 0, the default state, so
    /// ANDing a style with them always yields 0 and cannot show whether they apply.
    /// </summary>
    public static readonly uint WS_EX_LEFT = 0x00000000;

    public static readonly uint WS_EX_LEFTSCROLLBAR = 0x00004000;

    public static readonly uint WS_EX_LTRREADING = 0x00000000;

    public static readonly uint WS_EX_MDICHILD = 0x00000040;

    public static readonly uint WS_EX_NOACTIVATE = 0x08000000;

    public static readonly uint WS_EX_NOINHERITLAYOUT = 0x00100000;

    public static readonly uint WS_EX_NOPARENTNOTIFY = 0x00000004;

    /// <summary>
    /// WS_EX_WINDOWEDGE, WS_EX_TOOLWINDOW and WS_EX_TOPMOST are declared lower down and are still 0
    /// when these run, because static fields are initialised in text order, so their literal values
    /// are used here.
    /// </summary>
    public static readonly uint WS_EX_OVERLAPPEDWINDOW = 0x00000100 | WS_EX_CLIENTEDGE;

    /// <summary>
    /// Works out to 0x188, the same bits as WS_EX_WINDOWEDGE | WS_EX_TOOLWINDOW | WS_EX_TOPMOST.
    /// </summary>
    public static readonly uint WS_EX_PALETTEWINDOW = 0x00000100 | 0x00000080 | 0x00000008;

    public static readonly uint WS_EX_RIGHT = 0x00001000;

    public static readonly uint WS_EX_RIGHTSCROLLBAR = 0x00000000;

    public static readonly uint WS_EX_RTLREADING = 0x00002000;

    public static readonly uint WS_EX_STATICEDGE = 0x00020000;

    public static readonly uint WS_EX_TOOLWINDOW = 0x00000080;

    public static readonly uint WS_EX_TOPMOST = 0x00000008;

    public static readonly uint WS_EX_TRANSPARENT = 0x00000020;

    public static readonly uint WS_EX_WINDOWEDGE = 0x00000100;
  }
}
