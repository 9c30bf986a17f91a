// Written from its callers: TraceTiming (Internal.cs) writes and reads the native core's trace through it.
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    /// <summary>
    /// The native core's trace: started, stopped, written to and read back.
    /// </summary>
    internal static class CoreTrace
    {
        /// <summary>
        /// Each import returns a one-byte native bool, which the wrappers below pass to
        /// Interop.HandleException.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool TraceStart();

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool TraceStop();

        /// <summary>
        /// Bound by EntryPoint to the native TraceMessage, so the managed wrapper below can use
        /// that name. The message crosses as UTF-16.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", CharSet = CharSet.Unicode, EntryPoint = "TraceMessage")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool TraceMessageNative([MarshalAs(UnmanagedType.LPWStr)] string message, CoreTrace_message_type type);

        /// <summary>
        /// TraceGet and TraceSave hand back their text in a NativeByteBuffer, written through the
        /// out argument.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool TraceGet(out NativeByteBuffer trace);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool TraceSave(out NativeByteBuffer path);

        internal static void Start()
        {
            Interop.HandleException(TraceStart());
        }

        internal static void Stop()
        {
            Interop.HandleException(TraceStop());
        }

        /// <summary>
        /// The message and its type are forwarded unchanged, with no check made here.
        /// </summary>
        internal static void TraceMessage(string message, CoreTrace_message_type type)
        {
            Interop.HandleException(TraceMessageNative(message, type));
        }

        /// <summary>
        /// Decodes the buffer's bytes as UTF-8 after the success flag is handled. A null byte array
        /// from GetBytes gives an empty string.
        /// </summary>
        internal static string Get()
        {
            NativeByteBuffer trace;
            Interop.HandleException(TraceGet(out trace));
            return System.Text.Encoding.UTF8.GetString(trace.GetBytes() ?? new byte[0]);
        }

        /// <summary>
        /// Uses the same decoding as Get, applied to the path the native save returns. Null bytes
        /// give an empty string.
        /// </summary>
        internal static string Save()
        {
            NativeByteBuffer path;
            Interop.HandleException(TraceSave(out path));
            return System.Text.Encoding.UTF8.GetString(path.GetBytes() ?? new byte[0]);
        }
    }
}
