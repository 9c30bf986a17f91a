using System;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Written from its callers: the native attribute set of a graphic or feature, read back as an
    /// attribute buffer (AttributeDictionary reads it with ReadVariant).
    /// </summary>
    internal class CoreAttributes : IHandleWrapper
    {
        private IntPtr m_NativeAttributes;

        internal CoreAttributes(IntPtr pNativeAttributes)
        {
            m_NativeAttributes = pNativeAttributes;
        }

        ~CoreAttributes()
        {
            if (m_NativeAttributes != IntPtr.Zero)
            {
                CoreAttributesNativeMethods.CoreAttributes_Dispose(m_NativeAttributes);
                m_NativeAttributes = IntPtr.Zero;
            }
        }

        public IntPtr GetPtr()
        {
            return m_NativeAttributes;
        }

        /// <summary>
        /// Copies the attribute buffer: a count, then for each attribute its UTF-8 name, type byte
        /// and value.
        /// </summary>
        internal void GetBuffer(out byte[] buffer)
        {
            NativeByteBuffer nativeBuffer;
            Interop.HandleException(CoreAttributesNativeMethods.CoreAttributes_GetBuffer(m_NativeAttributes, out nativeBuffer));
            buffer = nativeBuffer.GetBytes();
        }
    }
}
