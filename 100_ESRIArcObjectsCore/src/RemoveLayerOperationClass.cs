/*
 * Wraps a creatable COM operation object that takes a layer and a map through write-only
 * properties and exposes Do, Undo and Redo through IOperation. The runtime forwards each extern
 * member to the COM object, so the work happens in native code. Neither input can be read back
 * once it is set.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("A231C0E3-0BDB-11D4-9FEA-00C04F6BC78E"), ComImport]
    public class RemoveLayerOperationClass : RemoveLayerOperation, IOperation, IRemoveLayerOperation
    {
        /// <summary>
        /// Do, Redo and Undo take no arguments, so the operation works only on the layer and map
        /// already set on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Do();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Redo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Undo();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.SystemUI.IOperation.MenuString {[return: MarshalAs(UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// CanUndo and CanRedo are read-only flags that a caller can test before calling Undo or
        /// Redo.
        /// </summary>
        extern bool global::ESRI.ArcGIS.SystemUI.IOperation.CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool global::ESRI.ArcGIS.SystemUI.IOperation.CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Layer and Map have setters only, with each interface pointer passed in.
        /// </summary>
        extern global::ESRI.ArcGIS.Carto.ILayer global::ESRI.ArcGIS.ArcMapUI.IRemoveLayerOperation.Layer { [param: In, MarshalAs(UnmanagedType.Interface)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern global::ESRI.ArcGIS.Carto.IMap global::ESRI.ArcGIS.ArcMapUI.IRemoveLayerOperation.Map { [param: In, MarshalAs(UnmanagedType.Interface)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
