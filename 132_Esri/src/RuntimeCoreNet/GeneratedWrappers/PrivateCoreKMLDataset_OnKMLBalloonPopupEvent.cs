/*
 * Receives a raw IntPtr target and a one-byte marshaled bool visibility flag.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal delegate void PrivateCoreKMLDataset_OnKMLBalloonPopupEvent(IntPtr eventTarget, [MarshalAs(UnmanagedType.I1)] bool balloonVisibility);
}
