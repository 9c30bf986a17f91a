/*
 * P/Invoke declarations for the native database API used by CoreDatabase. Every function returns a
 * one-byte bool status, and handles travel as IntPtr. Paths and table names are marshalled as
 * UTF-16 wide strings. List-like results come back through a NativeByteBuffer out parameter for
 * the caller to decode.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    internal class CoreDatabaseNativeMethods
    {
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreDatabase_Create")][return: MarshalAs(UnmanagedType.I1)]
          internal static extern bool CoreDatabase_Create(out IntPtr ppNativeCoreDatabase);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreDatabase_CreateWithPath")][return: MarshalAs(UnmanagedType.I1)]
          internal static extern bool CoreDatabase_CreateWithPath(out IntPtr ppNativeCoreDatabase, [MarshalAs(UnmanagedType.LPWStr)] string path);

        /// <summary>
        /// Takes an existing database handle plus a table definition pointer and returns the new
        /// table handle through the out parameter. CoreDatabase.Create wraps a non-zero result in
        /// CoreTable.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreDatabase_CreateWithTableDefinition")][return: MarshalAs(UnmanagedType.I1)]
          internal static extern bool CoreDatabase_CreateWithTableDefinition(IntPtr pNativeCoreDatabase, IntPtr pNativeCoreTableDefinition, out IntPtr pNativeCoreTable);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreDatabase_Close")][return: MarshalAs(UnmanagedType.I1)]
          internal static extern bool CoreDatabase_Close(IntPtr pNativeCoreDatabase);

        /// <summary>
        /// CoreDatabase reads nameLength as the number of strings in the buffer, not as a byte
        /// length.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreDatabase_GetTableNames")][return: MarshalAs(UnmanagedType.I1)]
          internal static extern bool CoreDatabase_GetTableNames(IntPtr pNativeCoreDatabase, out NativeByteBuffer nameByteBuffer, out int nameLength);

        /// <summary>
        /// CoreDatabase decodes the returned buffer as a single native table pointer.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreDatabase_GetTable")][return: MarshalAs(UnmanagedType.I1)]
          internal static extern bool CoreDatabase_GetTable(IntPtr pNativeCoreDatabase, [MarshalAs(UnmanagedType.LPWStr)] string tableName, out NativeByteBuffer coreTableBuffer);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreDatabase_Query")][return: MarshalAs(UnmanagedType.I1)]
          internal static extern bool CoreDatabase_Query(IntPtr pNativeCoreDatabase, IntPtr pNativeCoreQueryDefinition);

        /// <summary>
        /// Called only from the CoreDatabase finalizer, and only for a non-zero handle.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreDatabase_Dispose")][return: MarshalAs(UnmanagedType.I1)]
          internal static extern bool CoreDatabase_Dispose(IntPtr pNativeCoreDatabase);
    
    }
}
