/*
 * Wraps a runtime buffer through reflection. It exposes the buffer's Length and the underlying
 * runtime object, and ToArray copies the contents into a managed array through DataReader.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Windows.Storage.Streams
{
    internal class IBuffer
    {
        private readonly object _instance;

        internal static Type WinRTType { get; } = Type.GetType("Windows.Storage.Streams.IBuffer, Windows, ContentType=WindowsRuntime");

        private static PropertyInfo LengthProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty("Length");

        public IBuffer(object winrt_instance)
        {
            _instance = winrt_instance;
        }

        /// <summary>
        /// Exposed so DataReader.FromBuffer can hand the runtime object itself to the runtime API.
        /// </summary>
        public object WinRTInstance => _instance;

        public UInt32 Length => (UInt32)LengthProperty.GetValue(_instance);

        public byte[] ToArray()
        {
            // The array is sized from Length, so a buffer of length 4 gives a 4-byte array that
            // ReadBytes fills completely.
            var array = new byte[Length];
            // The using block disposes the runtime reader even though the method returns from
            // inside it.
            using (var reader = DataReader.FromBuffer(this))
            {
                reader.ReadBytes(array);
                return array;
            }
        }
    }
}
