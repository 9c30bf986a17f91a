/*
 * Exposes a creatable COM transparency display filter to .NET; every member is an extern
 * InternalCall, so each call is forwarded to the native object and no logic runs in this class.
 * Apply receives background, foreground and destination device context handles and works with the
 * filter's BackgroundRGB and Flags settings. The same object can be written to and read from a COM
 * stream through the IPersistStream members and copied or compared through IClone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
  [
    ComImport,
    Guid("AD754A65-13B4-11D3-B89D-00600802E603"),
    ClassInterface(ClassInterfaceType.None),
    TypeLibType(TypeLibTypeFlags.FCanCreate)
  ]
  public class TransparencyDisplayFilterClass : TransparencyDisplayFilter, ITransparencyDisplayFilter, IDisplayFilter, IPersistStream, IPersist, IClone
  {
    /// <summary>
    /// The clip rectangle comes as four edges (left, top, right, bottom), and destinationLeft and
    /// destinationTop give the output position in the destination device context; each handle is
    /// passed as a 32-bit OLE_HANDLE int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Apply(
      [In, ComAliasName("esriSystem.OLE_HANDLE")] int backgroundHDC,
      [In, ComAliasName("esriSystem.OLE_HANDLE")] int foregroundHDC,
      [In, ComAliasName("esriSystem.OLE_HANDLE")] int destinationHDC,
      [In] int clipLeft,
      [In] int clipTop,
      [In] int clipRight,
      [In] int clipBottom,
      [In] int destinationLeft,
      [In] int destinationTop);

    /// <summary>
    /// An OLE_COLOR packed into an int; because it is declared explicitly, it can be reached only
    /// through an IDisplayFilter reference.
    /// </summary>
    [ComAliasName("esriSystem.OLE_COLOR")]
    extern int IDisplayFilter.BackgroundRGB
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: ComAliasName("esriSystem.OLE_COLOR")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: ComAliasName("esriSystem.OLE_COLOR")]
      set;
    }

    /// <summary>
    /// The esriDisplayFilterFlags enum defines only esriDFExternalCache, whose value is 1.
    /// </summary>
    extern esriDisplayFilterFlags IDisplayFilter.Flags
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    /// <summary>
    /// Has the same signature as the public Apply, so a caller can hold either the class type or an
    /// IDisplayFilter reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IDisplayFilter.Apply(
      [In, ComAliasName("esriSystem.OLE_HANDLE")] int backgroundHDC,
      [In, ComAliasName("esriSystem.OLE_HANDLE")] int foregroundHDC,
      [In, ComAliasName("esriSystem.OLE_HANDLE")] int destinationHDC,
      [In] int clipLeft,
      [In] int clipTop,
      [In] int clipRight,
      [In] int clipBottom,
      [In] int destinationLeft,
      [In] int destinationTop);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

    /// <summary>
    /// fClearDirty is a COM BOOL, so any nonzero value clears the dirty state once the data has
    /// been written.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

    /// <summary>
    /// Call this before Save to find out how many bytes the stream must hold.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

    /// <summary>
    /// IPersistStream derives from IPersist, so the IPersist form is also declared.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersist.GetClassID(out Guid pClassID);

    /// <summary>
    /// The result is returned as a separate COM object, not this wrapper.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IClone Clone();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
  }
}
