/*
 * Exposes a native collection of CKB spatial references to managed code. Count and indexed Item
 * access are both forwarded to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.Engine
{
  [Guid("AED59996-DFFD-4C68-8C16-9D8F3A4EA2EC")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class CKBSpatialRefCollectionClass : CKBSpatialRefCollection, ICDBObjectCollection, ICKBSpatialRefCollection
  {
    /// <summary>
    /// The index goes across as a 32-bit int. The native collection decides which indices are
    /// valid.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICKBSpatialRef Item([In] int lIndex);

    public virtual extern int Count
    {
        [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    extern int ICKBSpatialRefCollection.Count
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
    }
  }
}
