/*
 * Defines the callback interface for application added and removed notifications, plus one
 * delegate per callback that carries the same AppRef parameter, so handlers can be attached as
 * .NET delegates.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("FABC30FA-D273-11D2-9F36-00C04F6BC61A"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IAppROTEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppAdded([In, MarshalAs(UnmanagedType.Interface)] AppRef pApp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppRemoved([In, MarshalAs(UnmanagedType.Interface)] AppRef pApp);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM exposure, and their parameter marshaling
    /// must stay in step with the matching interface methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAppROTEvents_AppAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] AppRef pApp);

    [ComVisible(false)]
    public delegate void IAppROTEvents_AppRemovedEventHandler([In, MarshalAs(UnmanagedType.Interface)] AppRef pApp);
}
