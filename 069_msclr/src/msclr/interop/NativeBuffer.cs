/*
 * Support types for marshaling: marshal_context collects cleanup entries and disposes them
 * together, and NativeBuffer owns one unmanaged buffer that it frees on Dispose or finalization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class context_node_base
    {
        public static bool _Needs_Context = true;

        public context_node_base()
        {
        }
    }

    internal class marshal_context
        : IDisposable
    {
        /// <summary>
        /// CleanUp disposes entries in insertion order and skips any that are not IDisposable.
        /// </summary>
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        public marshal_context()
        {
        }

        private void CleanUp()
        {
            foreach (object node in _clean_up_list)
            {
                IDisposable disposable = node as IDisposable;

                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// There is no finalizer, so entries are released only through Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                CleanUp();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class NativeBuffer
        : context_node_base, IDisposable
    {
        private unsafe sbyte* _ptr;

        /// <summary>
        /// Nulls the pointer after freeing it, so a later call frees a null pointer instead of the
        /// old address.
        /// </summary>
        private unsafe void ReleaseBuffer()
        {
            Marshal.FreeHGlobal((IntPtr)_ptr);
            _ptr = null;
        }

        /// <summary>
        /// Releases whatever the value of disposing, because the buffer is unmanaged memory.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseBuffer();
        }

        ~NativeBuffer()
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
