using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ESRI.PLTS.Framework.Lib
{
  [System.Runtime.InteropServices.ComVisible( false )]
	public class Win32Helper
	{
		/// <summary>
		/// Puts the thread to sleep until a new message arrives on the thread's queue.
		/// </summary>
		[DllImport("user32", EntryPoint="WaitMessage", SetLastError=true)]
		public static extern bool WaitMessage();

		/// <summary>
		/// Reads and writes of INI-style profile files; the buffer passed to
		/// GetPrivateProfileString must be at least size characters.
		/// </summary>
		[DllImport("kernel32", EntryPoint="WritePrivateProfileString")]
		public static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

		[DllImport("kernel32", EntryPoint="GetPrivateProfileString")]
		public static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

		[DllImport("gdi32.dll", ExactSpelling=true, SetLastError=true)]
		public static extern int CreateCompatibleDC(int hdc);

		[DllImport("gdi32.dll", ExactSpelling=true, SetLastError=true)]
		public static extern int DeleteDC(int hdc);
			
		[DllImport("gdi32.dll")]
		public static extern bool DeleteObject(IntPtr hObject);

		[DllImport("Kernel32.dll", SetLastError=true)]
		private static extern uint GetLastError();

		[DllImport("Kernel32.dll", CharSet=CharSet.Unicode, SetLastError=true)]
		private static extern uint FormatMessage(uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId, out IntPtr lpBuffer, uint nSize, IntPtr Arguments);

		[DllImport("Kernel32.dll")]
		private static extern IntPtr LocalFree(IntPtr hMem);

		/// <summary>
		/// Returns the error string associated with the error number passed in.
		/// </summary>
		public static string GetErrorMessage( uint uintErrorCode )
		{
			// These flags make the system allocate the message buffer and ignore insert
			// placeholders in the message text.
			uint FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100;
			uint FORMAT_MESSAGE_IGNORE_INSERTS = 0x00000200;
			uint FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;
			uint dwFlags = FORMAT_MESSAGE_ALLOCATE_BUFFER | FORMAT_MESSAGE_FROM_SYSTEM | FORMAT_MESSAGE_IGNORE_INSERTS;

			IntPtr intPtr;

			string errorMessage = "";

			// The buffer size is 0 because, with ALLOCATE_BUFFER, the system chooses the size
			// itself; the buffer it allocates is freed with LocalFree.
			uint uintLength = FormatMessage( dwFlags, IntPtr.Zero, uintErrorCode, 0, out intPtr, 0, IntPtr.Zero );
			if (uintLength != 0)
			{
				errorMessage = Marshal.PtrToStringUni(intPtr, (int) uintLength);
				LocalFree(intPtr);
			}

			return errorMessage;
		}

		/// <summary>
		/// Returns the last error string.
		/// </summary>
		public static string GetLastWin32Error()
		{
			uint dwLastError = (uint) Marshal.GetLastWin32Error();

			return GetErrorMessage( dwLastError );
		}
	}
}
