/*
 * Declares a COM edit-task interface derived from IEditTask. It exposes a read-only name,
 * activation with an editor and another task, deactivation, and handlers for finishing and
 * deleting a sketch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// C# representataion of IModifyEdgeTask Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(272)]
    [Guid("DC895DFB-9FAD-4DAC-AC1D-84B4939A8203")]
    [ComImport]
    public interface IModifyEdgeTask : IEditTask
    {
        /// <summary>
        /// The name is returned as a BSTR and converted to a managed string.
        /// </summary>
        [DispId(1610678272)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Receives both the IEditor and another IEditTask instance, and both are passed as COM
        /// interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In, MarshalAs(UnmanagedType.Interface)] IEditTask oldTask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFinishSketch();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeleteSketch();
    }
}
