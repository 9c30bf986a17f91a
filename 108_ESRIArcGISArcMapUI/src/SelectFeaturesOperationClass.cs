/*
 * Wraps the COM coclass SelectFeaturesOperation as an IOperation, giving .NET code its menu text,
 * undo and redo availability, and the Do, Undo and Redo actions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ArcMapUI {
    /// <summary>
    /// ClassInterfaceType.None leaves IOperation and ISelectFeaturesOperation as the only ways COM
    /// callers reach this object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("347CB780-0F2A-11D4-9FEC-00C04F6BC78E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class SelectFeaturesOperationClass : SelectFeaturesOperation, IOperation, ISelectFeaturesOperation {
        /// <summary>
        /// The menu text crosses the COM boundary as a BSTR and arrives as a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_MenuString();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_CanUndo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_CanRedo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Do();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Undo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Redo();

        // IOperation members, as the interface declares them.
        extern string IOperation.MenuString { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// These explicit properties serve callers that hold the object through an IOperation
        /// reference rather than as this class.
        /// </summary>
        extern bool IOperation.CanUndo { get; }
        extern bool IOperation.CanRedo { get; }
    }
}
