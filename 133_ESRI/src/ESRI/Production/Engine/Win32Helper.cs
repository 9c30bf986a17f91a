/*
 * Declares Win32 imports from user32, kernel32 and gdi32, and turns the calling thread's last
 * Win32 error code into the system's message text. GetErrorMessage hands off to GetLastWin32Error,
 * which reads Marshal.GetLastWin32Error. That value is only recorded for imports marked
 * SetLastError=true, and it must be read before another such call replaces it.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1403:AutoLayoutTypesShouldNotBeComVisible", Justification = "Auto-Generated Code")]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class Win32Helper
    {
        #region DllImports
        /// <summary>
        /// SetLastError=true makes the runtime store this call's error code for GetLastWin32Error
        /// to read.
        /// </summary>
        [DllImport("user32", SetLastError=true)]
            public static extern bool WaitMessage();

        [DllImport("kernel32")]
            public static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// The function copies up to size characters into retVal and returns how many it copied.
        /// </summary>
        [DllImport("kernel32")]
            public static extern int GetPrivateProfileString(string section,string key, 
                string def, StringBuilder retVal, int size, string filePath);

        [DllImport("gdi32.dll", ExactSpelling=true, SetLastError=true)]
        public static extern int CreateCompatibleDC(int hdc);

        [DllImport("gdi32.dll", ExactSpelling=true, SetLastError=true)]
        public static extern int DeleteDC(int hdc);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        [DllImport("kernel32.dll", SetLastError=true)]
        private static extern uint GetLastError();

        /// <summary>
        /// The Unicode CharSet makes the buffer UTF-16, which matches PtrToStringUni below.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern uint FormatMessage(
            uint uintFlags, IntPtr pMessageSource, uint uintMessageID, 
            uint uintLanguageID, out IntPtr pBuffer, uint uintMaxMessageSize, 
            IntPtr pArguments);

        /// <summary>
        /// Frees the buffer that FormatMessage allocated because FORMAT_MESSAGE_ALLOCATE_BUFFER was
        /// set.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern IntPtr LocalFree(IntPtr hMem);

        #endregion

        #region Win 32 Extensions
        /// <summary>
        /// Create an Error message from the error code of the last function
        /// to call Win32::SetLastError().
        /// 
        /// Note: The described Win32 GetLastError/SetLastError scheme is
        /// not const error safe. 
        /// </summary>
        public static string GetErrorMessage(uint uintErrorCode)
        {
            // The text comes from the last recorded error, not from uintErrorCode.
            return GetLastWin32Error();
        }

        /// <summary>
        /// Create an Error message from the error code of the last function
        /// to call Win32::SetLastError().
        /// </summary>
        public static String GetLastWin32Error()
        {
            // Get the Last - Error code from MicroSoft
            uint uintLastError = (uint) Marshal.GetLastWin32Error();

            // With ALLOCATE_BUFFER set, FormatMessage allocates the buffer itself and writes its
            // address to pLocalMemory.
            uint FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100;
            // IGNORE_INSERTS leaves %n placeholders unexpanded, so no argument array is needed.
            uint FORMAT_MESSAGE_IGNORE_INSERTS = 0x00000200;
            uint FORMAT_MESSAGE_FROM_SYSTEM    = 0x00001000;

            uint uintFormatFlags = FORMAT_MESSAGE_ALLOCATE_BUFFER |
                FORMAT_MESSAGE_IGNORE_INSERTS | FORMAT_MESSAGE_FROM_SYSTEM;


                IntPtr pLocalMemory;
                string strOSMessage;
                pLocalMemory = new IntPtr();
                strOSMessage = "";

                // Returns the number of characters written, or 0 on failure. Language 0 lets the
                // system choose the language.
                uint uintLength = FormatMessage(uintFormatFlags, IntPtr.Zero, uintLastError, 0, out pLocalMemory, 0, IntPtr.Zero);
                if (uintLength != 0)
                {
                    strOSMessage = Marshal.PtrToStringUni(pLocalMemory, (int) uintLength);
                    // Freeing after the copy keeps each call from leaking one buffer.
                    LocalFree(pLocalMemory);
                }

            return strOSMessage;
        }
        #endregion
    }
}
