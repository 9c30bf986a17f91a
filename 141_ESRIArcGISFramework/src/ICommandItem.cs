// Moved from part 100, whose file also holds repeats of types this part already declares.
namespace ESRI.ArcGIS.Framework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because this is an IUnknown-based COM import, calls reach the native object through vtable
    /// slots in declaration order. The order is Delete, Reset, Execute, Refresh, then the property
    /// accessors. Inserting or reordering members would send calls to the wrong native method.
    /// </summary>
    [Guid("423B7723-B858-11D1-947B-080009EEBECB"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ICommandItem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        /// <summary>
        /// Caption has both a getter and a setter, and each takes its own slot, getter first.
        /// </summary>
        string Caption { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Only a getter is declared, so Command is read-only from managed code and takes a single
        /// slot.
        /// </summary>
        ESRI.ArcGIS.SystemUI.ICommand Command { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
