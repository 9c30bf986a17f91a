/*
 * Sets file timestamps on Windows CE by calling coredll directly. Each method opens an existing
 * file for writing with CreateFile, passes the new times to SetFileTime as 8-byte FILETIME values,
 * then closes the handle. Both return 0 once the file has opened, or the Win32 error code when it
 * could not be opened.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace ESRI.ArcGIS.Mobile.Client.Zip
{
    /// <summary>
    /// Summary description for NetCfFile.
    /// </summary>
    internal class NetCfFile
    {
        #region Constructor
        public NetCfFile()
        { }
        #endregion Constructor

        #region Native Methods
        /// <summary>
        /// Returns the raw handle as an int; callers cast it to IntPtr and compare it against -1,
        /// the invalid-handle value.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "CreateFile", SetLastError = true)]
        internal static extern int CreateFileCE(
            string lpFileName,
            uint dwDesiredAccess,
            uint dwShareMode,
            int lpSecurityAttributes,
            uint dwCreationDisposition,
            uint dwFlagsAndAttributes,
            int hTemplateFile);

        [DllImport("coredll", EntryPoint = "GetFileAttributes", SetLastError = true)]
        internal static extern uint GetAttributes(string lpFileName);

        [DllImport("coredll", EntryPoint = "SetFileAttributes", SetLastError = true)]
        internal static extern bool SetAttributes(string lpFileName, uint dwFileAttributes);

        [DllImport("coredll", SetLastError = true)]
        internal static extern bool SetFileTime(IntPtr hFile, 
            byte[] lpCreationTime, 
            byte[] lpLastAccessTime, 
            byte[] lpLastWriteTime);

        [DllImport("coredll.dll", SetLastError = true)]
        internal static extern bool CloseHandle(IntPtr hObject);
        #endregion Native Methods

        public static int SetTimes(
            string filename,
            DateTime ctime,
            DateTime atime,
            DateTime mtime)
        {
            // Win32 values: open only an existing file, with write access, allowing others to
            // share write access.
            const uint OPEN_EXISTING = 3;
            const uint GENERIC_WRITE = 0x40000000;
            const uint FILE_SHARE_WRITE = 0x00000002;

            IntPtr handle = (IntPtr)CreateFileCE(
                    filename,
                    GENERIC_WRITE, // Desired Access
                    FILE_SHARE_WRITE, // Share Mode
                    0, // Security Attributes
                    OPEN_EXISTING, // Creation Disposition
                    0, // Flags and Attributes
                    0); // Template File

            if ((int)handle == -1) // Need to cast as int. handle==-1 broke on .NET CF2.0
            {
                // The error code is available because the import sets SetLastError = true.
                return Marshal.GetLastWin32Error();
            }

            // ToFileTime gives 100-nanosecond ticks since 1601 UTC, and BitConverter turns that
            // 64-bit value into the 8 bytes of a FILETIME. SetFileTime's own result does not
            // affect the return value.
            SetFileTime(handle,
                        BitConverter.GetBytes(ctime.ToFileTime()),
                        BitConverter.GetBytes(atime.ToFileTime()),
                        BitConverter.GetBytes(mtime.ToFileTime()));

            CloseHandle(handle);

            return 0;
        }

        /// <summary>
        /// Works like SetTimes but passes null creation and access times, which SetFileTime leaves
        /// unchanged.
        /// </summary>
        public static int SetLastWriteTime(string filename, DateTime mtime)
        {
            const uint OPEN_EXISTING = 3;
            const uint GENERIC_WRITE = 0x40000000;
            const uint FILE_SHARE_WRITE = 0x00000002;

            IntPtr handle = (IntPtr)CreateFileCE(
                    filename,
                    GENERIC_WRITE, // Desired Access
                    FILE_SHARE_WRITE, // Share Mode
                    0, // Security Attributes
                    OPEN_EXISTING, // Creation Disposition
                    0, // Flags and Attributes
                    0); // Template File
            
            if ((int)handle == -1) // Need to cast as int. handle==-1 broke on .NET CF2.0
            {
                return Marshal.GetLastWin32Error();
            }

            SetFileTime(handle,
                        null,
                        null,
                        BitConverter.GetBytes(mtime.ToFileTime()));

            // The handle is closed on every path that opened it.
            CloseHandle(handle);

            return 0;
        }
    }
}
