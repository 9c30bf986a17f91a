/*
 * Receives the URL as a raw IntPtr, not a CoreString wrapper.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal delegate void PrivateCoreKMLTourPlaylistControl_CreateAudioPlayerCallback(IntPtr uRL);
}
