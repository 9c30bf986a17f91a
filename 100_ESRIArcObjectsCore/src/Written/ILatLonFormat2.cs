// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Calls through to a COM object by IUnknown vtable slot: three boolean switches, each taking a
    /// getter slot then a setter slot, followed by GetDMS. Reordering members here would make calls
    /// land on the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("AA40E55D-95CD-4CD9-B86D-CF85E63EE01D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILatLonFormat2
    {
        bool ShowDirections
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            }
        bool ShowZeroMinutes
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            }
        bool ShowZeroSeconds
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            }
        /// <summary>
        /// Degrees and minutes come back as ints and seconds as a double, so only seconds can carry
        /// a fractional part.
        /// </summary>
        void GetDMS([In] double Value, out int degrees, out int minutes, out double seconds);
    }
}
