/*
 * A managed wrapper over a COM operation object. Its extern InternalCall members forward to the
 * COM class named by the Guid. Init hands over an adjustment, an editor and a polygon area. Do,
 * Undo and Redo exist twice: the public ones serve IOperation, and the explicit ones serve
 * IEditOperation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("90122750-1789-4770-BC4A-5E5D00377F43")]
    public class LimitedAdjustmentAreaOperationClass : LimitedAdjustmentAreaOperation, IOperation, ILimitedAdjustmentAreaOperation, IEditOperation
    {
        /// <summary>
        /// Calling Do without a cast reaches IOperation's slot. IEditOperation's Do needs a cast to
        /// that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Do();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Undo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Redo();
        /// <summary>
        /// All three arguments are marshaled as COM interfaces and go to the object as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In] IAdjustment Adjustment, [MarshalAs(UnmanagedType.Interface), In] IEditor Editor, [MarshalAs(UnmanagedType.Interface), In] IPolygon Area);
        /// <summary>
        /// Each explicit member here is a distinct IEditOperation slot, even though it shares its
        /// name with the public one above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  void IEditOperation.Do();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  void IEditOperation.Undo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  void IEditOperation.Redo();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.SystemUI.IOperation.MenuString {[return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// The COM object reports whether undo is possible, as a bool read through IOperation.
        /// </summary>
        extern bool global::ESRI.ArcGIS.SystemUI.IOperation.CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Redo availability is likewise read only through an IOperation cast.
        /// </summary>
        extern bool global::ESRI.ArcGIS.SystemUI.IOperation.CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
