/*
 * Copies a managed string into unmanaged UTF-16 memory, hands the pointer to the caller and frees
 * the memory on Dispose or finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class UnmanagedString
        : context_node_base, IDisposable
    {
        private IntPtr _ip;

        /// <summary>
        /// A null string yields IntPtr.Zero, so the caller's pointer becomes null and Release skips
        /// the free.
        /// </summary>
        public unsafe UnmanagedString(char** toObject, string fromObject)
        {
            _ip = Marshal.StringToHGlobalUni(fromObject);
            *toObject = (char*)_ip.ToPointer();
        }

        /// <summary>
        /// Resetting _ip to zero makes any repeated release do nothing.
        /// </summary>
        private void Release()
        {
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_ip);
                _ip = IntPtr.Zero;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            Release();
        }

        ~UnmanagedString()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
