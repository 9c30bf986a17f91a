/*
 * Static helpers for the Windows registry, files and paths, and WinForms control state, with no
 * shared state between them. The registry helpers catch every exception and return null, false or
 * an empty string instead. The file helpers mix System.IO with ANSI Win32 calls that write into
 * fixed-size buffers. The UI helpers cast each argument to Control and set its Enabled, Visible or
 * BackColor.
 */
using Microsoft.Win32;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.Geometry;
using System.IO;
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;



namespace CaseUI.CaseUICommon
{
	public class RegistryUtils
	{
		/// <summary>
		/// Opens HKEY_CLASSES_ROOT\CLSID\&lt;sCLSID&gt; read-only and returns null if the key is
		/// missing or opening fails; the caller must close the returned key.
		/// </summary>
		public static RegistryKey GetRegKey(string sCLSID)
		{
			try
			{
				RegistryKey oWork = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID" + @"\" + sCLSID);
				return oWork;
			}
			catch
			{
				return null;
			}
		}
	
		/// <summary>
		/// Registry.SetValue needs a full path starting with a root name such as HKEY_CURRENT_USER
		/// and creates the key if it is absent; any failure returns false.
		/// </summary>
		public static bool SaveRegValue(string sKeyPath, string sValueName, string sNewValue)
		{
			bool bRetcode = false;
			try
			{
				Registry.SetValue(sKeyPath, sValueName, sNewValue);
				bRetcode = true;
				return bRetcode;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Returns an empty string when the key or value is missing or the read throws; otherwise
		/// returns the value converted to text.
		/// </summary>
		public static string GetRegValue(string sKeyPath, object sValueName)
		{
			object objValue = null;
			string strValueReturn = string.Empty;

			try
			{
				//read the Registry Value
				objValue = Registry.GetValue(sKeyPath, Convert.ToString(sValueName), null);
				if (objValue != null) 
				{
					strValueReturn = Convert.ToString(objValue);
				}
				objValue = null;
			}
			catch
			{

			}
			return strValueReturn;

		}

		/// <summary>
		/// The empty value name reads the key's unnamed default value; errors give an empty string.
		/// </summary>
		public static string GetKeyDefaultValue(object sKeyPath)
		{
			string strValueReturn = string.Empty;
			try
			{

				strValueReturn = Convert.ToString(Registry.GetValue(Convert.ToString(sKeyPath), "", new object()));
			}
			catch
			{

			}

			return strValueReturn;

		}


	}


	static public class FileUtils
	{
		/// <summary>
		/// Win32 return codes matched against FindExecutable's result; MAX_PATH also sizes the
		/// buffers for the path calls.
		/// </summary>
		const short SUCCESS = 0;
		const short MAX_PATH = 260;
		const short ERROR_FILE_NO_ASSOCIATION = 31;
		const short ERROR_FILE_NOT_FOUND = 2;
		const short ERROR_PATH_NOT_FOUND = 3;
		const short ERROR_FILE_SUCCESS = 32;

		[DllImport("shell32.dll", EntryPoint = "FindExecutableA", ExactSpelling =true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int FindExecutable(string lpFile, string lpDirectory, string sResult);

		[DllImport("kernel32", EntryPoint = "GetTempPathA", ExactSpelling =true, CharSet = CharSet.Ansi, SetLastError = true)]
		private extern static int GetTempPath(int nBufferLength, StringBuilder lpBuffer);

		[DllImport("kernel32", EntryPoint = "GetShortPathNameA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetShortPathName(string lpszLongPath, StringBuilder lpszShortPath, int cchBuffer);


           
    

		/// <summary>
		/// Splits at the first backslash, so "C:\Windows\winhlp32.exe" gives path "C:" and file
		/// "Windows\winhlp32.exe". A name without a backslash makes Substring throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static string GetExecutableFile(string FileName)
		{
			//example: GetExectutableFile("C:\Windows\winhlp32.exe")
			string strExec = null;
            string strPath = null;
			string strFile = null;
			int intPos = 0;
			string strResult = null;

			//take the path off first
			intPos = FileName.IndexOf(@"\");

			// A leading backslash leaves an empty path, so null is returned at once.
			if (intPos == 0)
			{
				return strExec;
			}

			strPath = FileName.Substring(0, intPos);
			strFile = FileName.Substring(intPos + 1);

			//FindExecutable requires that the path be filled
			strResult = "".PadRight(MAX_PATH);
			//check the result from the FindExecutable

			switch (FindExecutable(strFile, strPath, strResult))
			{
				case ERROR_FILE_NOT_FOUND:
					throw (new FileNotFoundException("File: " + strFile + "; Path: " + strPath));
				case ERROR_PATH_NOT_FOUND:
					throw (new DirectoryNotFoundException("File: " + strFile + "; Path: " + strPath));
				case ERROR_FILE_SUCCESS:
					// Keeps the text before the first NUL character the call wrote into the padded
					// buffer.
					strExec = strResult.Substring(0, strResult.IndexOf(Convert.ToChar(0).ToString()));
					break;
				// Return codes with no case leave the result null.
				case ERROR_FILE_NO_ASSOCIATION:
					//is not an exception
					break; 
			}

			return strExec;
		}
        public static bool Exists(string sSpec)
        {
            return (Directory.Exists(sSpec) || File.Exists(sSpec));
        }
		/// <summary>
		/// Appends sText plus a newline. A missing file is first created empty, then the method
		/// calls itself once to append. It returns true even when writing throws.
		/// </summary>
		public static bool SaveFileText(ref string sFileName, ref string sText)
		{
			try
			{
				if (File.Exists(sFileName))
				{
					StreamWriter Sww = File.AppendText(sFileName);
					Sww.WriteLine(sText);
					Sww.Close();
				}
				else
				{
					FileStream Fs = File.Create(sFileName);
					Fs.Close();

					SaveFileText(ref sFileName, ref sText);
				}
			}
			catch
			{

			}

			return true;
			
		}

		public static string GetExtension(ref string sSpec)
		{
			FileInfo objFileInfo = new FileInfo(sSpec);
			return objFileInfo.Extension;
		}

		/// <summary>
		/// Scans from the end for the last ':' or '\'. "C:\data\a.txt" gives "C:\data" with the
		/// backslash dropped, "C:a.txt" gives "C:" with the colon kept, and "a.txt" gives null.
		/// </summary>
		public static string GetFilePath(ref string FileName) 
		{
			string strPath = null;
			int i = 0;

			i = FileName.Length;
			while (i >= 1 && strPath == null) 
			{
				switch (FileName.Substring(i - 1, 1))
				{
					case ":":
						strPath = FileName.Substring(0, i);
						break;
					case @"\":
						strPath = FileName.Substring(0, (i - 1));
						break;
				}
				i--;
			}
			return strPath;
		}


		/// <summary>
		/// An empty string makes Substring throw, because the index becomes -1.
		/// </summary>
		public static string NormalizePath(ref string sPath) 
		{
			// add foreslash if it is not there
			string strReturn = null;

			if (sPath.Substring(sPath.Length - 1) != @"\") 
			{
				strReturn =  sPath + @"\";
			} 
			else 
			{
				strReturn = sPath;
			}
			return strReturn;
		}

		/// <summary>
		/// Strips one trailing backslash in place through the ref parameter; only a single one is
		/// removed.
		/// </summary>
		public static void DenormalizePath(ref string sPath) 
		{
			//remove any front slash
			if (sPath.Substring(sPath.Length - 1, 1).Equals(@"\")) 
			{
				sPath = sPath.Substring(0, (sPath.Length - 1));
			}
		}

		

		/// <summary>
		/// A missing file or a read error both yield an empty string.
		/// </summary>
		public static string GetFileText(ref string sFileName) 
		{
			string strReturn = string.Empty;
			if (File.Exists(sFileName) == false) 
			{
				return "";
			}

			try 
			{
				TextReader objStreamReader = new StreamReader(sFileName);
				strReturn = objStreamReader.ReadToEnd();
				objStreamReader.Close();
			} 
			catch
			{

			}
			return strReturn;
		}

		public static string TempDir() 
		{
			int i =0;
			StringBuilder strPath = new StringBuilder(MAX_PATH);
			// The buffer holds MAX_PATH characters but only 255 is passed as its length; the count
			// returned is ignored, and the path normally ends with a backslash.
			i = GetTempPath(255, strPath);
			return strPath.ToString();
		}


		public static bool IsDir(ref string sPath) 
		{
			bool bReturn = Directory.Exists(sPath);
			return bReturn;
		}

		public static bool IsFile(string sPath)
		{
			bool bReturn = System.IO.File.Exists(sPath);
			return bReturn;
		}

		public static bool IsReadOnly(ref string sDirOrFile) 
		{
			bool blnReturn = false;
			// If the path is neither a file nor a directory, the attributes stay 0 and the result
			// is false.
			FileAttributes tmpAttrib = 0;

			if (File.Exists(sDirOrFile)) 
			{
				tmpAttrib = (new FileInfo(sDirOrFile)).Attributes;
			} 
			else if (Directory.Exists(sDirOrFile)) 
			{
				tmpAttrib = (new DirectoryInfo(sDirOrFile)).Attributes;
			}
			if ((tmpAttrib & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) 
			{
				blnReturn = true;
			}
			return blnReturn;
		}

		/// <summary>
		/// Converts to the 8.3 short form; a path that does not exist returns an empty string,
		/// since the buffer is never filled.
		/// </summary>
		public static string GetShortPathFile(ref string FullFileName) 
		{
			string strReturn = null;
			StringBuilder sBuffer = null;
			int nSize = 0;

			sBuffer = new StringBuilder(1024);
			nSize = 1024;

			if (File.Exists(FullFileName) || Directory.Exists(FullFileName)) 
			{
				GetShortPathName(FullFileName, sBuffer, nSize);
			}
			strReturn = sBuffer.ToString();
			return strReturn;

		}

	}
	static public class UIUtils
	{

		/// <summary>
		/// Every argument must be a Control, or the as-cast yields null and setting Enabled throws
		/// NullReferenceException.
		/// </summary>
		public static void Activate(params object[] ctls)
		{
			short i = 0;
			for (i = 0; i < ctls.Length; i++)
			{

				Control ctl = ctls[i] as Control;
				ctl.Enabled = true;

				// Compares the exact runtime type name, so subclasses with other names stay
				// enabled but keep their current background.
				if ((ctl.GetType().Name == "TextBox") | (ctl.GetType().Name == "ComboBox") | (ctl.GetType().Name == "ListView") | (ctl.GetType().Name == "ListBox")) 
				{
					ctl.BackColor = System.Drawing.SystemColors.Window;
				}

			}
		}

		/// <summary>
		/// Disables every control and gives each the gray Control background, whatever its type.
		/// </summary>
		public static void Disactivate(params object[] ctls)
		{
			short i = 0;
			for (i = 0; i < ctls.Length; i++) 
			{
				Control ctl = ctls[i] as Control;
				ctl.Enabled = false;
				ctl.BackColor = System.Drawing.SystemColors.Control;
			}


	   }
		public static void HideControls(params object[] ctls)
	   {

		   short i = 0;
		   for (i = 0; i < ctls.Length; i++)
		   {
			   Control ctl = ctls[i] as Control;
				ctl.Visible = false;
			}

		}


	   public static void ShowControls(params object[] ctls)
	   {
		   short i = 0;
		   for (i = 0; i < ctls.Length; i++)
		   {
			   Control ctl = ctls[i] as Control;
			   ctl.Visible = true;
		   }
	   }


		/// <summary>
		/// Compares case-insensitively through ToUpper and selects only the first matching item;
		/// returns false and leaves the selection unchanged if none match.
		/// </summary>
		public static bool SelectTextInComboBox(ref ComboBox cbo, string sText) 
		{
			bool blnReturn = false;
			short i = 0;
			for (i = 0; i <= cbo.Items.Count - 1; i++) 
			{
				if ((string)cbo.Items[i].ToString().ToUpper() == sText.ToUpper())
				{
					blnReturn = true;
					cbo.SelectedIndex = i;
					break;
				}
			}
			return blnReturn;
		}


		public static string ReplaceCRLFTokens(string sString) 
		{
			string strReturn = null;
			// Inserts a line feed only, with no carriage return.
			strReturn = sString.Replace("<CRLF>", ((char)10).ToString());
			return strReturn;
		}

		/// <summary>
		/// Replaces "&lt;TOPIC_TEXT&gt;" before "&lt;TOPIC_TEXT2&gt;"; the first token does not
		/// match inside the second, because of the '2'. "&lt;CRLF&gt;" tokens inside the
		/// replacement strings are also converted.
		/// </summary>
		public static string ReplaceTopicTokens(string sString, string sReplacement, string sReplacement2) 
		{
			string strReturn = null;
			strReturn = sString;
			strReturn = strReturn.Replace("<TOPIC_TEXT>", sReplacement);
			strReturn = strReturn.Replace("<TOPIC_TEXT2>", sReplacement2);
			return ReplaceCRLFTokens(strReturn);
		}
	}


}
