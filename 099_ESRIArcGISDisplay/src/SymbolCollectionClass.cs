/*
 * Wraps a COM collection that stores symbols under int ids. It is walked with Reset and Next, and
 * ids are used to replace, remove, rename or look up symbols. The explicit ISymbolCollection2
 * members share the names of public members but occupy their own interface slots, so which
 * implementation runs depends on the interface reference the caller holds. The collection can also
 * be cloned and saved to a stream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
  [ComImport]
  [Guid("0E5D8C66-8D91-11D3-9FCA-00C04F6BC6A5")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class SymbolCollectionClass : SymbolCollection, ISymbolCollection, ISymbolCollection2, ISymbolCollectionImpl, IPersist, IPersistStream, IClone
  {
    /// <summary>
    /// Reset and Next form a cursor. Next hands back one ISymbolIdentifier per call, and Reset
    /// starts the walk again.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ISymbolIdentifier Next();
    /// <summary>
    /// Replace and Remove take the int id of a symbol already in the collection, not a position.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Replace([In] int symbolID, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In] int symbolID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();

    /// <summary>
    /// This explicit indexer gets or sets a symbol by its id, and callers can use it only through
    /// an ISymbolCollection2 reference.
    /// </summary>
    extern ISymbol ESRI.ArcGIS.Display.ISymbolCollection2.this[[In] int symbolID]
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }

    /// <summary>
    /// Calls made through ISymbolCollection2 land on these explicit slots, and calls made through
    /// ISymbolCollection use the public members above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Display.ISymbolCollection2.Reset();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern ESRI.ArcGIS.Display.ISymbolIdentifier ESRI.ArcGIS.Display.ISymbolCollection2.Next();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Display.ISymbolCollection2.Replace([In] int symbolID, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Display.ISymbolCollection2.Remove([In] int symbolID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Display.ISymbolCollection2.RemoveAll();

    /// <summary>
    /// AddSymbol returns no value. The new entry's identifier, which carries both its symbol and
    /// its id, comes back through the out parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddSymbol([In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In][MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] out ISymbolIdentifier2 symbolID);
    /// <summary>
    /// Looks up an existing id and returns its identifier through the out parameter, as AddSymbol
    /// does.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSymbolIdentifier([In] int ID, [MarshalAs(UnmanagedType.Interface)] out ISymbolIdentifier2 symbolID);
    /// <summary>
    /// The name crosses as a BSTR, and the symbol keeps its id.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RenameSymbol([In] int symbolID, [In][MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersistStream.GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    /// <summary>
    /// Clone, Assign, IsEqual and IsIdentical forward to the native IClone implementation for the
    /// whole collection.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IClone Clone();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
  }
}
