/*
 * Wraps a creatable COM collection of file versions: Count and Item read it by integer index and
 * Add takes an ICKBFileVersion, with each call going to the COM object.
 */
namespace ESRI.Production.Engine
{
  using System;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS;
  
  
  [Guid("1E1F1868-0483-4D86-8379-041E19D6E38C")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport()]
  public class CKBFileVersionCollectionClass : CKBFileVersionCollection, ICDBObjectCollection, ICKBFileVersionCollection
  {
    
    //Methods
    public virtual extern int Count
    {
        get;
    }
    extern int ICKBFileVersionCollection.Count { get; }

    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICKBFileVersion Item([In] int lIndex);

    public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ICKBFileVersion pCKBFileVersion);
  }
}
