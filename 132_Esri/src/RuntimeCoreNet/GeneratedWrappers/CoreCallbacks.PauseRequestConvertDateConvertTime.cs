/*
 * Declares callbacks from native code to pause a file request and to convert a date or time into a
 * result reference. Each has a managed interface over wrapper types and a delegate over raw
 * pointers for marshaling.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_FileRequest_PauseRequest
    {
        void PauseRequest( 
        );
    }

    internal delegate void PrivateCoreFileRequest_PauseRequest( 
        );

    internal interface ICoreCallback_PlatformHelpersProvider_ConvertDate
    {
        void ConvertDate( 
            CoreDateTime dateTime,
            bool isShortFormat,
            CoreElementReference result
        );
    }

    internal interface ICoreCallback_PlatformHelpersProvider_ConvertTime
    {
        void ConvertTime( 
            CoreDateTime dateTime,
            bool isShortFormat,
            CoreElementReference result
        );
    }

    /// <summary>
    /// isShortFormat crosses the boundary as a one-byte boolean rather than the default four-byte
    /// BOOL.
    /// </summary>
    internal delegate void PrivateCorePlatformHelpersProvider_ConvertDate(
        IntPtr dateTime,        
        [MarshalAs(UnmanagedType.I1)] bool isShortFormat,        
        IntPtr result);

    internal delegate void PrivateCorePlatformHelpersProvider_ConvertTime(
        IntPtr dateTime,        
        [MarshalAs(UnmanagedType.I1)] bool isShortFormat,        
        IntPtr result);

} // RuntimeCoreNet.GeneratedWrappers
