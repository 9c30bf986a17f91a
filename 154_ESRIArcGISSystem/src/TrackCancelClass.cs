// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Cancellation tracker backed by a native object. Cancel and Reset take no arguments, while
    /// Continue returns a bool the caller polls. The bool members use the default COM marshalling
    /// for bool.
    /// </summary>
    [ComImport, Guid("B306A81B-3968-47BF-B441-2C0587885D23"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TrackCancelClass : TrackCancel, ITrackCancel
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Continue();
        /// <summary>
        /// hWnd carries the OLE_HANDLE alias and is passed as a 32-bit int. StartTimer and
        /// StopTimer bracket the timer, and TimerFired can only be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartTimer([In, ComAliasName("OLE_HANDLE")] int hWnd, [In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopTimer();
        /// <summary>
        /// Progressor is marshalled as an interface pointer in both directions, and assigning null
        /// passes a null pointer.
        /// </summary>
        public virtual extern IProgressor Progressor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// These accessors spell out MethodImpl with its full namespace. That has the same effect
        /// as the short form used on the members above.
        /// </summary>
        public virtual extern bool CancelOnClick { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool CancelOnKeyPress { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// CheckTime is an int with both get and set, unlike TimerFired below, which has only a
        /// getter.
        /// </summary>
        public virtual extern int CheckTime { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool ProcessMessages { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool TimerFired { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
