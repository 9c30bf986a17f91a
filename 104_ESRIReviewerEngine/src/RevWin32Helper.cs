using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Collection of convenience methods for performing common Win32 API calls. 
    /// </summary>
    [ComVisible(false)]
    internal class RevWin32Helper
    {
        #region Win32 API P/Invokes
        [DllImport("user32", SetLastError = true)]
        public static extern bool WaitMessage();

        [DllImport("kernel32")]
        public static extern long WritePrivateProfileString(string section,
            string key, string val, string filePath);
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string section,
            string key, string def, System.Text.StringBuilder retVal,
            int size, string filePath);
        [DllImport("gdi32.dll", SetLastError = true, ExactSpelling = true)]
        public static extern int CreateCompatibleDC(int hdc);
        [DllImport("gdi32.dll", SetLastError = true, ExactSpelling = true)]
        public static extern int DeleteDC(int hdc);
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(System.IntPtr hObject);
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern uint GetLastError();
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern uint FormatMessage(uint uintFlags, ref System.IntPtr pMessageSource, uint uintMessageID, uint uintLanguageID, out string strMessage, uint uintMaxMessageSize, ref System.IntPtr pArguments);
        #endregion

        #region API Error Helpers
        /// <summary>
        /// Retrieves the formatted system error message string for the last Win32 error.
        /// The specified error code is not used.
        /// </summary>
        /// <param name="uintErrorCode">Win32 error code returned from a Declared API</param>
        /// <returns>Formatted system message for the last Win32 error</returns>
        public static string GetErrorMessage(uint uintErrorCode)
        {
            // The code argument is ignored, so the message always describes the current last
            // error.
            return GetLastWin32Error();
        }

        /// <summary>
        /// Retrieves the formatted system error message string for the last Win32 error.
        /// </summary>
        public static string GetLastWin32Error()
        {
            // GetLastError is read first so no later call overwrites it, but it still reflects the
            // last native call on this thread, which may not be the one the caller meant;
            // Marshal.GetLastWin32Error only covers imports declared with SetLastError.
            uint lErrorCode = GetLastError();
            // A zero pointer means no message source, as FROM_SYSTEM needs none.
            System.IntPtr psMsgSource = new System.IntPtr(); // we use the system so we want this NULL
            const uint FORMAT_MESSAGE_FROM_SYSTEM = 4096;
            const uint FORMAT_MESSAGE_ALLOCATE_BUFFER = 256;
            // IGNORE_INSERTS leaves %1-style placeholders as text, since no arguments are
            // supplied.
            const uint FORMAT_MESSAGE_IGNORE_INSERTS = 512;
            uint uintFlags = FORMAT_MESSAGE_ALLOCATE_BUFFER | FORMAT_MESSAGE_FROM_SYSTEM | FORMAT_MESSAGE_IGNORE_INSERTS;
            string sMsg = "";
            System.IntPtr psArgList = new System.IntPtr();
            // With ALLOCATE_BUFFER the size argument is a minimum, so passing zero from the empty
            // string is accepted; the system allocates the buffer and the marshaller reads it into
            // sMsg.
            FormatMessage(uintFlags, ref psMsgSource, lErrorCode, 0, out sMsg, (uint)sMsg.Length, ref psArgList);
            return sMsg;
        }
        #endregion
    }
}
