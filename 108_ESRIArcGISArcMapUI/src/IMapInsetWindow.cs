/*
 * Declares the vtable-based COM interface of a map inset window. It extends ILensWindow with
 * getting and setting its position as four edge integers, showing, refreshing and flashing a
 * location.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
  [
    ComImport,
    Guid("279C3488-36AA-11D1-8809-080009EC732A"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)
  ]
  public interface IMapInsetWindow : ILensWindow
  {
    void QueryPosition(out int left, out int top, out int right, out int bottom);

    void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

    void Show([In] bool Show);

    void Refresh();

    void FlashLocation();
  }
}
