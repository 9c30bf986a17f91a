/*
 * Wraps a COM object that pairs a symbol with its int id, the kind of value that the collection's
 * AddSymbol and GetSymbolIdentifier return. Symbol and ID are explicit ISymbolIdentifier2 members,
 * so they can be read or set only after casting to that interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  [ComImport]
  [Guid("440B07BC-92F0-11D3-9FCC-00C04F6BC6A5")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class SymbolIdentifierClass : SymbolIdentifier, ISymbolIdentifier, ISymbolIdentifier2
  {
    extern ISymbol ISymbolIdentifier2.Symbol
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
    /// The getter and setter are separate InternalCall accessors, so reading and writing the id
    /// each cross into the native object.
    /// </summary>
    extern int ISymbolIdentifier2.ID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

  }
}
