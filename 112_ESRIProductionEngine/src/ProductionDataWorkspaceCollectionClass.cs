/*
 * Wraps a native COM collection. Count and Item read entries from the native object, and the three
 * argument-less sort calls act on that same object. The class has no fields and caches nothing, so
 * read Count and Item again after a sort.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
  [Guid("9C8E9E31-A99D-4BD9-886B-D4978B13241C")]
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  public class ProductionDataWorkspaceCollectionClass : IProductionDataWorkspaceCollection, ProductionDataWorkspaceCollection
  {
    public virtual extern int Count
    {
        get;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDataWorkspace Item([In] int lngIndex);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SortByName();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SortByRefCount();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SortByType();
  }
}
