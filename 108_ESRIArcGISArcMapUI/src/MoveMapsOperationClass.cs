/*
 * Wraps a creatable COM class whose extern InternalCall members are all forwarded by the runtime
 * to the native object with the class Guid. Maps are passed in through Add, and the move is run
 * and reversed through the IOperation members.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Operation to move maps
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("AF28C650-46DB-4B07-8D46-84F6B965DD2B")]
    public class MoveMapsOperationClass : MoveMapsOperation, IOperation, IMoveMapsOperation
    {
        /// <summary>
        /// pMap crosses as a COM interface pointer because of the Interface marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IMap pMap);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Do();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Redo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Undo();

        /// <summary>
        /// Each read of CanRedo or CanUndo goes to the native object, since no value is cached on
        /// the managed side.
        /// </summary>
        public virtual extern bool CanRedo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern bool CanUndo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern string MenuString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
