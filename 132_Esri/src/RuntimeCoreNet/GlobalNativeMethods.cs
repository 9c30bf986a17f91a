/*
 * P/Invoke declarations into RuntimeCoreNETDesktop.dll for process-wide setup (paths, resource
 * strings, graphics API), getting the last native error, releasing native vectors, buffers and COM
 * pointers, and tracing. Most functions return a bool marshalled as one byte, which callers such
 * as Interop.HandleException read as a success flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace RuntimeCoreNet
{
    internal class GlobalNativeMethods
    {
        /// <summary>
        /// The path is marshalled as a UTF-16 wide string.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        public static extern bool SetInstallPath([InAttribute()][MarshalAs(UnmanagedType.LPWStr)] string path);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        public static extern bool SetInstrumentationCallback(InstrumentationDelegate callback);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        public static extern bool SetPEDataFolder([InAttribute()][MarshalAs(UnmanagedType.LPWStr)]string path);

        /// <summary>
        /// The byte array is marshalled both in and out, with its length passed separately in
        /// byte_count.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        public static extern bool SetCommonResourceStrings([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.LPArray)] byte[] buffer, int byte_count);

        /// <summary>
        /// The error text is marshalled as a narrow string into the caller's StringBuilder, and
        /// errorBufferLength must not exceed its capacity; Interop passes the capacity itself.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        public static extern bool GetLastRuntimeError([OutAttribute()] [MarshalAs(UnmanagedType.LPStr)] StringBuilder errorBuffer, int errorBufferLength);
   
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool ReleaseVector(IntPtr vector);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool ReleaseBuffer(IntPtr buffer);

        /// <summary>
        /// apiChoice is the requested API, and apiActual receives the value the native side reports
        /// back.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool InitGraphicsAPI(CoreDotNetGraphicsAPI apiChoice, out CoreDotNetGraphicsAPI apiActual);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool SetDx9UseFlush([MarshalAs(UnmanagedType.I1)]bool use_flush);

        /// <summary>
        /// The out flag is marshalled as a single unsigned byte.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool ShadersFolderExists([MarshalAs(UnmanagedType.U1)]out bool path);

        /// <summary>
        /// Returns nothing, so a failure here cannot be reported through HandleException.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        public static extern void ComRelease(IntPtr com_pointer);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool TraceStart();

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool TraceStop();

        [DllImport("RuntimeCoreNETDesktop.dll")]
        public static extern void TraceMessage(
            [In] [MarshalAs(UnmanagedType.LPWStr)] string message,
            CoreTrace_message_type Trace_message_type);

        /// <summary>
        /// Trace text comes back in a NativeByteBuffer rather than a string.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool TraceGet(out NativeByteBuffer stringBuffer);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool TraceSave(out NativeByteBuffer stringBuffer);
    }

    /// <summary>
    /// Holds a single native import that takes a server name and an object name as wide strings and
    /// returns an int.
    /// </summary>
    internal class CoreHttpConnectionWinInetEx
    {
        [DllImport("RuntimeCoreNETDesktop.dll")]
        public static extern int GetAuthenticationType([InAttribute()] [MarshalAs(UnmanagedType.LPWStr)] string serverName,
                                                       [InAttribute()] [MarshalAs(UnmanagedType.LPWStr)] string objectName);
    }
}
