namespace RuntimeCoreNet
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NativeVectorBuffer
    {
        public System.IntPtr m_Data;    // Access to the handle directly is only allowed in the RuntimeCore.MemoryManagement class
        public System.IntPtr m_Vector;    // Access to the handle directly is only allowed in the RuntimeCore.MemoryManagement class
        public int           m_Length;

        public bool IsEmpty
        {
            get
            {
                return (m_Data == System.IntPtr.Zero || m_Vector == System.IntPtr.Zero || m_Length <= 0);
            }
        }

        /// <summary>
        /// Copies the native bytes, then releases the native vector and zeroes all three fields, so
        /// a second call returns null instead of reading freed memory. An empty buffer returns
        /// null, not an empty array.
        /// </summary>
        public byte[] GetBytes()
        {
            if(IsEmpty)
            {
                return null;
            }

            byte[] b = new byte[m_Length];
            Marshal.Copy(m_Data, b, 0, m_Length);
            Interop.HandleException(GlobalNativeMethods.ReleaseVector(m_Vector));
            m_Vector = System.IntPtr.Zero;
            m_Data = System.IntPtr.Zero;
            m_Length = 0;
            return b;
        }
    }
}
