/*
 * Binds a creatable COM coclass implementing ITrackCancel, and the runtime forwards each extern
 * member to the COM object. Continue is the only member that returns a value.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("EB16E597-B4F7-11D0-865F-0000F8751720"), ClassInterface(ClassInterfaceType.None)]
    public class CancelTrackerClass : CancelTracker, ITrackCancel
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Continue();
        /// <summary>
        /// The window handle crosses as an int under the OLE_HANDLE alias, and the interval is an
        /// int count of milliseconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartTimer([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, [In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopTimer();
    }
}
