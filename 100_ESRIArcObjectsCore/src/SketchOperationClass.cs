/*
 * Wraps a COM sketch edit operation for .NET. Every member is an extern call that the runtime
 * forwards to the COM object. The class implements `ISketchOperation`, `ISketchOperation2` and
 * `IOperation`. Several members are declared both publicly and explicitly, so which declaration a
 * call reaches depends on the interface type of the reference used. The operation is bracketed by
 * a `Start` with an editor and a `Finish` with an invalidation envelope. Undo and redo run through
 * the same object.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface((short) 0), TypeLibType((short) 2), Guid("6D3A6F60-9115-11D1-8461-0000F875B9C6")]
    public class SketchOperationClass : SketchOperation, ISketchOperation, IOperation, ISketchOperation2
    {
        /// <summary>
        /// These public `Do`, `Undo` and `Redo` serve class references. Calls through an
        /// `IOperation` reference go to the explicit members further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Do();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Undo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Redo();
        /// <summary>
        /// `Start` receives the `IEditor` the operation runs against. The `ISketchOperation2` path
        /// has its own explicit `Start` below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor);
        /// <summary>
        /// `invalEnv` is an `IEnvelope` giving the area to invalidate when the operation completes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Finish([In, MarshalAs(UnmanagedType.Interface)] IEnvelope invalEnv);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IOperation.Do();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IOperation.Undo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IOperation.Redo();
        /// <summary>
        /// `MenuString` is write-only through `ISketchOperation2`. Reading it goes through the
        /// `IOperation` getter declared at the end.
        /// </summary>
        extern string ISketchOperation2.MenuString { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISketchOperation2.Start([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor);
        /// <summary>
        /// This `Finish` overload also passes an `esriSketchOperationType` and a payload. The
        /// payload is marshaled as a VARIANT through `UnmanagedType.Struct`, so it must be a type
        /// that can travel as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Finish([In, MarshalAs(UnmanagedType.Interface)] IEnvelope invalEnv, esriSketchOperationType opType, [In, MarshalAs(UnmanagedType.Struct)] object data);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.SystemUI.IOperation.MenuString {[return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// `CanUndo` and `CanRedo` are getter-only explicit members, readable only through a
        /// reference typed as the global `IOperation` interface.
        /// </summary>
        extern bool global::ESRI.ArcGIS.SystemUI.IOperation.CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool global::ESRI.ArcGIS.SystemUI.IOperation.CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
