/*
 * Wraps a creatable COM coclass built around geodatabase selection sets. Callers pass sets in,
 * remove or fetch them by int index, and read a count. The object also carries an ArcGIS geometry
 * and an asfSelectionOption value as read-write properties. Every member is extern, so the runtime
 * forwards each call to the unmanaged object and turns a failing HRESULT into an exception.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
  [Guid("94659B0B-1C1C-42A6-B328-DD12C669B373")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  public class SelectionDataClass : SelectionData, ISelectionData
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void AddSelectionSet([MarshalAs(UnmanagedType.Interface), In] ISelectionSet ipSelectionSet);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void RemoveSelectionSet([In] int lIndex);

    /// <summary>
    /// Use this together with get_SelectionSet to walk the stored sets by int index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int get_SelectionSetCount();

    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern ISelectionSet get_SelectionSet([In] int lIndex);
        /// <summary>
        /// Both accessors are extern InternalCall, so reads and writes go straight to the COM
        /// object. Nothing on the managed side stores or checks the value.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry SelectionGeometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern asfSelectionOption UserChoice { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
  }
}
