/*
 * Declares the outgoing event interface a graphics container uses to report added, deleted,
 * cleared and updated elements, plus one managed delegate per event method. Each delegate has
 * exactly the parameters of the matching interface method, so an event sink can forward each
 * callback to a handler unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what is exposed to COM, so they exist
    /// only on the managed side.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGraphicsContainerEvents_ElementAddedEventHandler([MarshalAs(UnmanagedType.Interface)] IElement Element);

    [ComVisible(false)]
    public delegate void IGraphicsContainerEvents_ElementsAddedEventHandler([MarshalAs(UnmanagedType.Interface)] IElementCollection Elements);

    [ComVisible(false)]
    public delegate void IGraphicsContainerEvents_ElementDeletedEventHandler([MarshalAs(UnmanagedType.Interface)] IElement Element);

    [ComVisible(false)]
    public delegate void IGraphicsContainerEvents_AllElementsDeletedEventHandler();

    [ComVisible(false)]
    public delegate void IGraphicsContainerEvents_ElementUpdatedEventHandler([MarshalAs(UnmanagedType.Interface)] IElement Element);

    /// <summary>
    /// As a vtable interface, the order of the five methods below is the slot order native callers
    /// rely on.
    /// </summary>
    [Guid("8694707C-D4E2-4F77-A02F-D36397A8534D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface IGraphicsContainerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ElementAdded([MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ElementsAdded([MarshalAs(UnmanagedType.Interface)] IElementCollection Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ElementDeleted([MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AllElementsDeleted();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ElementUpdated([MarshalAs(UnmanagedType.Interface)] IElement Element);
    }
}
