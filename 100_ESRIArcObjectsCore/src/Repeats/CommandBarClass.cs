/*
 * Exposes a COM command bar to .NET that acts as a command item, as a bar that holds items and as
 * a positioned window. Members that create content return ICommandItem or ICommandBar references
 * to further COM objects. All members are extern stubs that forward to the COM object created from
 * the Guid.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using ESRI.ArcObjects;

    using stdole;

    [ComImport, ClassInterface((short) 0), Guid("A37EF60A-59B9-4599-8621-AC81112DF947")]
    public class CommandBarClass : CommandBar, ICommandItem, ICommandBar, IWindowPosition
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        /// <summary>
        /// Index is an optional VARIANT passed by ref. If it is omitted from C#, Type.Missing is
        /// passed, and the COM side sees a missing-parameter VARIANT rather than a position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICommandItem Add([In, MarshalAs(UnmanagedType.Interface)] UID cmdID, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICommandBar CreateMenu([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// Action is an optional BSTR that is not passed by ref. If it is omitted, C# passes null,
        /// while an omitted FaceID or Index goes as Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICommandItem CreateMacroItem([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FaceID, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Action, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// identifier crosses as a VARIANT, so any value that marshals into one fits. An omitted
        /// noRecurse arrives as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICommandItem Find([In, MarshalAs(UnmanagedType.Struct)] object identifier, [In, Optional] bool noRecurse);
        /// <summary>
        /// An omitted X or Y arrives as 0, because an [Optional] int without a default value passes
        /// default(int).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICommandItem Popup([In, Optional] int X, [In, Optional] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Dock([In] esriDockFlags dockFlags, [In, Optional, MarshalAs(UnmanagedType.Interface)] ICommandBar referenceBar);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsVisible();
        /// <summary>
        /// Left and Top are required. An omitted Width or Height arrives as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In] int Left, [In] int Top, [In, Optional] int Width, [In, Optional] int Height);
    }
}
