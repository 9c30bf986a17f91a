/*
 * Wraps one native database handle and turns its buffer-based results into managed values. The
 * handle is either adopted from an existing pointer or filled in by a native create call. Every
 * method passes it to a P/Invoke in CoreDatabaseNativeMethods and hands the returned bool to
 * Interop.HandleException. Table names arrive as a count plus a buffer of UTF-8 strings. A table
 * arrives as a buffer holding a native pointer, which is wrapped in CoreTable. The finalizer
 * disposes whatever non-zero handle the object holds.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace RuntimeCoreNet
{
    internal class CoreDatabase
    {
        /// <summary>
        /// Native handle. IntPtr.Zero means the finalizer has nothing to dispose.
        /// </summary>
        private IntPtr m_NativeCoreDatabase;

        /// <summary>
        /// Adopts an existing native pointer without any native call. The finalizer later disposes
        /// it just like one this class created.
        /// </summary>
        internal CoreDatabase(IntPtr pNativeCoreTable)
        {
            this.m_NativeCoreDatabase = pNativeCoreTable;
        }

        internal CoreDatabase()
        {
            m_NativeCoreDatabase = IntPtr.Zero;
            Interop.HandleException(CoreDatabaseNativeMethods.CoreDatabase_Create(out m_NativeCoreDatabase));
        }


        internal CoreDatabase(string database)
        {
            m_NativeCoreDatabase = IntPtr.Zero;
            Interop.HandleException(CoreDatabaseNativeMethods.CoreDatabase_CreateWithPath(out m_NativeCoreDatabase, database));
        }

        internal void Close()
        {
            Interop.HandleException(CoreDatabaseNativeMethods.CoreDatabase_Close(m_NativeCoreDatabase));
        }

        internal IReadOnlyList<string> GetTableNames()
        {
            NativeByteBuffer byteBuffer = new NativeByteBuffer();
            int nameCount = 0;
            Interop.HandleException(CoreDatabaseNativeMethods.CoreDatabase_GetTableNames(m_NativeCoreDatabase, out byteBuffer, out nameCount));
            // A zero or empty buffer, or a zero count, yields null rather than an empty list, so
            // callers must check for null.
            if (byteBuffer.Buffer == IntPtr.Zero || byteBuffer.IsEmpty || nameCount == 0)
            {
                return null;
            }

            BinaryReader reader = byteBuffer.GetReader();
            string[] values = new string[nameCount];
            // Reads exactly nameCount strings in sequence. For example, a count of 3 reads three
            // consecutive UTF-8 strings from the start of the buffer.
            for(int i = 0; i < nameCount; ++i)
            {
                values[i] = reader.ReadUTF8String();
            }

            return new System.Collections.ObjectModel.ReadOnlyCollection<string>(values);
        }

        internal CoreTable GetTable(string tableName)
        {
            NativeByteBuffer byteBuffer = new NativeByteBuffer();
            
            Interop.HandleException(CoreDatabaseNativeMethods.CoreDatabase_GetTable(m_NativeCoreDatabase, tableName, out byteBuffer));
            if(byteBuffer.Buffer == IntPtr.Zero || byteBuffer.IsEmpty)
            {
                return null;
            }

            BinaryReader reader = byteBuffer.GetReader();
            // The buffer carries a single native table pointer. A zero pointer also yields null.
            IntPtr nativeCoreTable = reader.ReadIntPtr();
            return nativeCoreTable != IntPtr.Zero ? new CoreTable(nativeCoreTable) : null;
        }

        internal void Query(CoreQueryDefinition query)
        {
            // A null query is sent as a zero pointer and left to the native side.
            IntPtr nativeQuery = query == null ? IntPtr.Zero : query.GetPtr();
            Interop.HandleException(CoreDatabaseNativeMethods.CoreDatabase_Query(m_NativeCoreDatabase, nativeQuery));
        }
        
        internal CoreTable Create(CoreTableDefinition tableDef)
        {
            IntPtr nativeCoreTable = IntPtr.Zero;
            IntPtr nativeDef = tableDef == null ? IntPtr.Zero : tableDef.GetPtr();
            Interop.HandleException(CoreDatabaseNativeMethods.CoreDatabase_CreateWithTableDefinition(m_NativeCoreDatabase, nativeDef, out nativeCoreTable));
            return nativeCoreTable != IntPtr.Zero ? new CoreTable(nativeCoreTable) : null;
        }

        /// <summary>
        /// There is no Dispose method, so the native database stays alive until this wrapper is
        /// finalized. Close is a separate native call that does not clear the handle.
        /// </summary>
        ~CoreDatabase()
        {
            if (m_NativeCoreDatabase != IntPtr.Zero)
                CoreDatabaseNativeMethods.CoreDatabase_Dispose(m_NativeCoreDatabase);
            m_NativeCoreDatabase = IntPtr.Zero;
        }
    }
}
