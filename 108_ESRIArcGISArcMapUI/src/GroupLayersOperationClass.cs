/*
 * Binds a native undoable operation that groups layers. AddLayer supplies layers to it, Do
 * performs it, and Undo and Redo reverse or repeat it. CanUndo and CanRedo report as bools whether
 * those are available, and MenuString gives the operation's label. IOperation's properties are
 * also declared explicitly, so they resolve when the object is used through that interface.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    
    
    [Guid("1AFA5EAD-29C4-4BAB-B310-6B56200BEA56")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
    [ClassInterface(ClassInterfaceType.None)]
    public class GroupLayersOperationClass : GroupLayersOperation, ESRI.ArcGIS.SystemUI.IOperation, IGroupLayersOperation {
        
        /// <summary>
        /// The label comes back as a BSTR converted to a .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_MenuString();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_CanUndo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_CanRedo();
        
        /// <summary>
        /// Do, Undo and Redo take no arguments and return nothing; their outcome is held in the
        /// native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Do();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Undo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Redo();
        
        /// <summary>
        /// Takes one layer per call, as an ILayer interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddLayer([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);

        // IOperation members, as the interface declares them.
        extern string ESRI.ArcGIS.SystemUI.IOperation.MenuString { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// These explicit getters are separate externs from get_CanUndo and get_CanRedo above, so
        /// callers holding either the class or IOperation reach the native values.
        /// </summary>
        extern bool ESRI.ArcGIS.SystemUI.IOperation.CanUndo { get; }
        extern bool ESRI.ArcGIS.SystemUI.IOperation.CanRedo { get; }
    }
}
