/*
 * Wraps the COM coclass RotateOperation so .NET code can create it and run it as an undoable
 * operation. Because the class carries ComImport and a Guid, `new RotateOperationClass()` creates
 * the COM object for that class ID. Each extern member marked InternalCall is forwarded by the
 * runtime to that object rather than run in .NET. The IRotateOperation inputs (name, active view,
 * previous and new rotation, refresh flag) are write-only. The IOperation side gives menu text,
 * undo and redo availability, and the Do, Undo and Redo actions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ArcMapUI {
    /// <summary>
    /// ClassInterfaceType.None means the runtime builds no class interface for COM callers, so COM
    /// clients reach the object only through IRotateOperation and IOperation.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D27E809F-806E-11D1-8723-0000F8751720")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RotateOperationClass : RotateOperation, IRotateOperation, IOperation {
        /// <summary>
        /// The menu text comes back as a BSTR, which the marshaler turns into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([MarshalAs(UnmanagedType.BStr)] string A_1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ActiveView([MarshalAs(UnmanagedType.Interface)] IActiveView A_1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PreviousRotation(double A_1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Rotation(double A_1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Refresh(bool A_1);
        /// <summary>
        /// The explicit IOperation members are reached only through an IOperation reference and are
        /// routed to the same COM object as the public methods above.
        /// </summary>
        extern string IOperation.MenuString {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern bool IOperation.CanUndo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern bool IOperation.CanRedo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOperation.Do();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOperation.Undo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOperation.Redo();

        // IRotateOperation members, as the interface declares them.
        extern string IRotateOperation.MenuString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern bool IRotateOperation.CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool IRotateOperation.CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Name through Refresh have setters only, matching the public set_ methods, so every
        /// rotation input flows into the COM object one way.
        /// </summary>
        extern string IRotateOperation.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.Carto.IActiveView IRotateOperation.ActiveView { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern double IRotateOperation.PreviousRotation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern double IRotateOperation.Rotation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool IRotateOperation.Refresh { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
