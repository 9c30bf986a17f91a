/*
 * Forwards reads from a runtime data reader through reflection. The method lookups are resolved
 * once, statically. A reader can only be created by FromBuffer, which opens a runtime reader over
 * the runtime object held by an IBuffer wrapper. Each Read method invokes the runtime method of
 * the same name and unboxes its result to the declared type. Dispose forwards to the runtime
 * reader's Dispose.
 */
using System;
using System.Reflection;

namespace Windows.Storage.Streams
{
    // Represents a .NET version of the WinRT API.
    internal class DataReader : IDisposable
    {
        /// <summary>
        /// Runtime reader that every read and Dispose call is forwarded to.
        /// </summary>
        private readonly object _instance;

        internal static Type WinRTType { get; } = Type.GetType("Windows.Storage.Streams.DataReader, Windows, ContentType=WindowsRuntime");

        /// <summary>
        /// Like the members below, this and ReadByteMethodInfo are null when the runtime API is
        /// not present.
        /// </summary>
        private static MethodInfo FromBufferMethodInfo { get; } = WinRTType?.GetTypeInfo().GetMethod("FromBuffer", new[] { IBuffer.WinRTType });

        private static MethodInfo ReadByteMethodInfo { get; } = WinRTType?.GetTypeInfo().GetMethod("ReadByte", new Type[0]);

        private static MethodInfo ReadInt16MethodInfo { get; } = WinRTType?.GetTypeInfo().GetMethod("ReadInt16", new Type[0]);

        private static MethodInfo ReadInt32MethodInfo { get; } = WinRTType?.GetTypeInfo().GetMethod("ReadInt32", new Type[0]);

        private static MethodInfo ReadUInt16MethodInfo { get; } = WinRTType?.GetTypeInfo().GetMethod("ReadUInt16", new Type[0]);

        private static MethodInfo ReadBytesMethodInfo { get; } = WinRTType?.GetTypeInfo().GetMethod("ReadBytes", new[] { typeof(byte[]) });

        private static MethodInfo DisposeMethodInfo { get; } = WinRTType?.GetTypeInfo().GetMethod("Dispose", new Type[0]);

        /// <summary>
        /// Private, so instances come only from FromBuffer.
        /// </summary>
        private DataReader(object winrt_instance)
        {
            _instance = winrt_instance;
        }

        public static DataReader FromBuffer(IBuffer data)
        {
            // Passes the runtime object inside the wrapper, not the wrapper itself, because the
            // runtime FromBuffer expects the runtime buffer type.
            return new DataReader(FromBufferMethodInfo.Invoke(null, new object[] { data.WinRTInstance }));
        }

        public byte ReadByte()
        {
            // Invoke returns the value boxed, and the cast unboxes it to a byte.
            return (byte)ReadByteMethodInfo.Invoke(_instance, null);
        }

        public Int16 ReadInt16()
        {
            return (Int16)ReadInt16MethodInfo.Invoke(_instance, null);
        }

        public int ReadInt32()
        {
            return (int)ReadInt32MethodInfo.Invoke(_instance, null);
        }

        public UInt16 ReadUInt16()
        {
            return (UInt16)ReadUInt16MethodInfo.Invoke(_instance, null);
        }

        public void ReadBytes(byte[] buffer)
        {
            // The runtime method fills the caller's array, and the array's length sets how many
            // bytes are read.
            ReadBytesMethodInfo.Invoke(_instance, new object[] { buffer });
        }

        public void Dispose()
        {
            DisposeMethodInfo.Invoke(_instance, null);
        }
    }
}
