/*
 * Declares the COM interface that writes table rows. Most calls take a set of rows, while WriteRow
 * and RemoveRow take a single row. Some calls delete or remove rows, others write rows that were
 * moved, rotated or changed. UpdateRows and InsertRows return cursors for bulk work. Each call is
 * made by vtable slot, so the member order here must match the native interface exactly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D4C2BE91-C50C-11D1-8876-0000F877762D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(256)]
    public interface ITableWrite
    {

        /// <summary>
        /// Takes a set of rows, not a single row.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRows([In] [MarshalAs(UnmanagedType.Interface)] Core.ISet Rows);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDeletedRows([In] [MarshalAs(UnmanagedType.Interface)] Core.ISet Rows);
        /// <summary>
        /// MoveVector is a line whose span gives the shift applied to the rows in the set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteMovedRows([In] [MarshalAs(UnmanagedType.Interface)] Core.ISet Rows, [In] [MarshalAs(UnmanagedType.Interface)] Core.ILine MoveVector);

        /// <summary>
        /// Rotates the rows about Origin by Angle. Only Rows carries an explicit In attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteRotatedRows([In] [MarshalAs(UnmanagedType.Interface)] Core.ISet Rows, [MarshalAs(UnmanagedType.Interface)] Core.IPoint Origin, double Angle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteChangedRows([In] [MarshalAs(UnmanagedType.Interface)] Core.ISet Rows);
        /// <summary>
        /// Single-row counterpart of WriteRows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteRow([In] [MarshalAs(UnmanagedType.Interface)] Core.IRow Row);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteRows([In] [MarshalAs(UnmanagedType.Interface)] Core.ISet Rows);
        /// <summary>
        /// Single-row counterpart of RemoveRows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveRow([In] [MarshalAs(UnmanagedType.Interface)] Core.IRow Row);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveRows([In] [MarshalAs(UnmanagedType.Interface)] Core.ISet Rows);
        /// <summary>
        /// Returns an update cursor over the rows that QueryFilter matches. Recycling is a flag
        /// passed straight through to the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Core.ICursor UpdateRows([In] [MarshalAs(UnmanagedType.Interface)] Core.IQueryFilter QueryFilter, [In] bool Recycling);

        /// <summary>
        /// Returns a cursor for adding rows. useBuffering is a flag passed straight through to the
        /// native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Core.ICursor InsertRows([In] bool useBuffering);
    }
}
