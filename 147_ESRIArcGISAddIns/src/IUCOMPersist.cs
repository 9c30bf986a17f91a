namespace ESRI.ArcGIS.AddIns
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;

  /// <summary>
  /// COM IPersist. The GUID and method order must match the native vtable.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("0000010c-0000-0000-C000-000000000046")]
  internal interface IUCOMPersist
  {
    /// <summary>
    /// No PreserveSig, so a failing HRESULT is thrown as an exception.
    /// </summary>
    void GetClassID(out Guid pClassID);
  }

  /// <summary>
  /// COM IPersistStream. The inherited method is declared again first, because interop does not
  /// take vtable slots from base interfaces. IsDirty keeps its raw HRESULT so that 0 (changed) and
  /// 1 (unchanged) can be told apart.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("00000109-0000-0000-C000-000000000046")]
  internal interface IUCOMPersistStream : IUCOMPersist
  {
    /// <summary>
    /// Return the GUID identifying the component type.
    /// </summary>
    /// <param name="pClassID"></param>
    new void GetClassID(out Guid pClassID);

    /// <summary>
    /// Discover if anything has changed since last save.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    int IsDirty();

    /// <summary>
    /// Load the component contents passed to us through stm.
    /// </summary>
    /// <param name="pStm"></param>
    void Load([In] IStream pStm);

    /// <summary>
    /// Save the component contents. Pass directly to stm - we know how to traverse the structure of the component.
    /// </summary>
    /// <param name="pStm"></param>
    /// <param name="fClearDirty"></param>
    void Save([In] IStream pStm, [In, MarshalAs(UnmanagedType.Bool)] bool fClearDirty);

    /// <summary>
    /// Return the maximum number of bytes required for streaming by the Save() method.
    /// </summary>
    /// <param name="pcbSize"></param>
    void GetSizeMax(out long pcbSize);
  }
}
