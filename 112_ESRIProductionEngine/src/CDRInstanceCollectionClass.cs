/*
 * Declares a COM-activated collection wrapper: Count reads the same native value on the class or
 * through ICDRInstanceCollection, and Item returns one ICDRInstance for each index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
  [Guid("524755E1-EBE3-48DE-B616-B1C6C687916E")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class CDRInstanceCollectionClass : CDRInstanceCollection, ICDBObjectCollection, ICDRInstanceCollection
  {
    public virtual extern int Count
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
    }

    extern int ICDRInstanceCollection.Count
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      get;
    }

    /// <summary>
    /// Item is a method, not a C# indexer, so callers write Item(i). The valid range of lIndex is
    /// decided by the native collection.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern ICDRInstance Item([In] int lIndex);
  }
}
