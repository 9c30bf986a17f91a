// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// A status dialog that shows a tool's progress and messages, modal or modeless.
    /// </summary>
    [ComImport, Guid("B4CC1FBD-CEAD-425F-8B8A-7EA8724C78EE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IStatusDialog
    {
        /// <summary>
        /// The button selection crosses as a 32-bit int, whose values the native dialog interprets.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableButtons([In] int nButtons);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoModal();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoModeless();
        /// <summary>
        /// The window handle is taken as a 32-bit int, not an IntPtr, so callers convert the handle
        /// themselves before passing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrSolution, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolname, [In] int hpWnd);
        /// <summary>
        /// Takes the same first four parameters as Initialize, plus an IGPMessages object passed as
        /// an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeWithMessages([In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrSolution, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolname, [In] int hpWnd, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// Adds a reviewerProgressorType value, which crosses as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeWithProgression([In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrSolution, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolname, [In] int hpWnd, [In] reviewerProgressorType enumType);
        /// <summary>
        /// Set-only, so assigning MinimalMode works but reading it does not compile. The setter
        /// fills one vtable slot between InitializeWithProgression and ProcessFinished.
        /// </summary>
        bool MinimalMode { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessFinished();
    }
}
