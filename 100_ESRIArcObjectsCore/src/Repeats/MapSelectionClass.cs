/*
 * Wraps a COM coclass that walks the selected features and also acts as a selection. Next and
 * Reset step through the features. Cut, Copy, Paste, Clear and SelectAll each have a matching Can
 * check, and Draw renders onto a display. All members are extern and run in the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
  /// <summary>
  /// Base Class: MapSelection <p />
  /// Help: Creates a cursor for traversing the selected features. <p />
  /// Interfaces: IEnumFeature, IEnumFeatureSetup, ISelection <p />
  /// </summary>
  [ComImport]
  [Guid("85DCFD05-8E4F-11D4-A697-00508B4A4114")]
  [ClassInterface(ClassInterfaceType.None)]
  public class MapSelectionClass : MapSelection, IEnumFeature, IEnumFeatureSetup, ISelection
  {
    /// <summary>
    /// Returns the next feature as a COM interface pointer; Reset starts the walk again from the
    /// beginning.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IFeature Next();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset();

    /// <summary>
    /// Each Can method reports whether its matching action is available, so callers check it before
    /// calling Cut, Copy, Paste, Clear or SelectAll.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanCut();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanCopy();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanPaste();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanClear();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanSelectAll();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cut();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Copy();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Paste();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Clear();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SelectAll();

    /// <summary>
    /// CancelTracker is passed alongside the display so that a long draw can be stopped part way.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
  }
}
