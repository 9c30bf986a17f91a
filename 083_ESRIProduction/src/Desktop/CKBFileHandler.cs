using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Helper class to interegate various common Windows objects
    /// </summary>
    [GuidAttribute("836193B3-417F-3525-9D46-DA85C150E6CF")]
    public class CKBFileHandler
    {
        #region Structs, Enums, Constants, DllImports

        /// <summary>
        /// Managed layout of the shell execute block. The field order has to match the native
        /// struct, because cbSize is filled from Marshal.SizeOf of this type.
        /// </summary>
        [ComVisible(false)]
        private struct SHELLEXECUTEINFO
        {
            public Int32 cbSize;
            public UInt32 fMask;
            public IntPtr hwnd;
            public String lpVerb;
            public String lpFile;
            public String lpParameters;
            public String lpDirectory;
            public UInt32 nShow;
            public IntPtr hInstApp;
            public IntPtr lpIDList;
            public String lpClass;
            public IntPtr hkeyClass;
            public UInt32 dwHotKey;
            public IntPtr hIcon;
            public IntPtr hProcess;
        }


        [DllImport("shell32.dll")]
        static extern bool ShellExecuteEx(ref SHELLEXECUTEINFO shExecInfo);

        /// <summary>
        /// The two fixed-size string buffers (260 and 80 characters) are part of the marshalled
        /// size passed to SHGetFileInfo as cbFileInfo.
        /// </summary>
        [ComVisible(false)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public Int32 iIcon;
            public uint dwAttributes;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        };

        /// <summary>
        /// Not used by the SHFILEINFO marshalling, which sizes its buffer at 260 directly.
        /// </summary>
        private const Int32 MAX_PATH = 256;
 
        #region SHGetFileInfo flags

        private const UInt32 SHGFI_ICON = 0x000000100;     // get icon
        private const UInt32 SHGFI_DISPLAYNAME = 0x000000200;     // get display name
        private const UInt32 SHGFI_TYPENAME = 0x000000400;     // get type name
        private const UInt32 SHGFI_ATTRIBUTES = 0x000000800;     // get attributes
        private const UInt32 SHGFI_ICONLOCATION = 0x000001000;     // get icon location
        private const UInt32 SHGFI_EXETYPE = 0x000002000;     // return exe type
        private const UInt32 SHGFI_SYSICONINDEX = 0x000004000;     // get system icon index
        private const UInt32 SHGFI_LINKOVERLAY = 0x000008000;     // put a link overlay on icon
        private const UInt32 SHGFI_SELECTED = 0x000010000;     // show icon in selected state
        private const UInt32 SHGFI_ATTR_SPECIFIED = 0x000020000;     // get only specified attributes
        private const UInt32 SHGFI_LARGEICON = 0x000000000;     // get large icon
        private const UInt32 SHGFI_SMALLICON = 0x000000001;     // get small icon
        private const UInt32 SHGFI_OPENICON = 0x000000002;     // get open icon
        private const UInt32 SHGFI_SHELLICONSIZE = 0x000000004;     // get shell size icon
        private const UInt32 SHGFI_PIDL = 0x000000008;     // pszPath is a pidl
        private const UInt32 SHGFI_USEFILEATTRIBUTES = 0x000000010;     // use passed dwFileAttribute
        private const UInt32 SHGFI_ADDOVERLAYS = 0x000000020;     // apply the appropriate overlays
        private const UInt32 SHGFI_OVERLAYINDEX = 0x000000040;     // Get the index of the overlay
        #endregion

        #region File Attribute Flags

        private const UInt32 FILE_ATTRIBUTE_DIRECTORY = 0x00000010;
        private const UInt32 FILE_ATTRIBUTE_NORMAL = 0x00000080;

        #endregion

        /// <summary>
        /// Ansi marshalling goes with the ByValTStr fields of SHFILEINFO, so both the path and the
        /// returned strings are ANSI.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Ansi)]
        static extern IntPtr SHGetFileInfo(
                                           string pszPath,
                                           uint dwFileAttributes,
                                           ref SHFILEINFO psfi,
                                           uint cbFileInfo,
                                           uint uFlags
                                           );

        [DllImport("user32.dll")]
        static extern int DestroyIcon(IntPtr hIcon); 
        #endregion

        #region CKB file types
        /// <summary>
        /// Enum equivalent to pltsCKBFileStatus in the manager classes
        /// </summary>
        [ComVisible(false)]
        public enum pltsCKBFileStatus
        {
            /// <summary>
            /// The order of these names matters, because GetKey puts eStatus.ToString() into the
            /// cache keys.
            /// </summary>
            pltsCFSIn,
            pltsCFSOutCurrentUser,
            pltsCFSOutOtherUser,
            // The same values under the names the desktop framework pages use.
            CHECKED_IN = pltsCFSIn,
            CHECKED_OUT_TO_YOU = pltsCFSOutCurrentUser,
            CHECKED_OUT_TO_OTHER = pltsCFSOutOtherUser
        }

        /// <summary>
        /// Size of the icons selected
        /// </summary>
        [ComVisible(false)]
        public enum pltsCKBFileIconType
        {
            pltsCFITSmall,
            pltsCFITLarge,
            // The same values under the names the desktop framework pages use.
            SMALL = pltsCFITSmall,
            LARGE = pltsCFITLarge
        }
        #endregion

        #region private Members
        /// <summary>
        /// A Dictionary to store icons in the current session
        /// </summary>
        private static Dictionary<string, Icon> m_oSmallIconDictionary = null;

        /// <summary>
        /// A Dictionary to store icons in the current session
        /// </summary>
        private static Dictionary<string, Icon> m_oLargeIconDictionary = null;

        #region Type: bitmap representations of the file
        /// <summary>
        /// Cloned check-out status overlay to avoid having it locked.
        /// </summary>
        private static Bitmap m_oCheckedOutByCurrentUserBitmapOverlay = null;

        /// <summary>
        /// Cloned check-out status overlay to avoid having it locked.
        /// </summary>
        private static Bitmap m_oCheckedOutByOtherUserBitmapOverlay = null;

        /// <summary>
        /// Cloned linked-status overlay to avoid having it locked
        /// </summary>
        private static Bitmap m_oLinkedFileBitmapOverlay = null;

        /// <summary>
        /// Cloned "translucent effect" 16pixle overlay to avoid having it locked
        /// </summary>
        private static Bitmap m_oTranslucent16BitmapOverlay = null;

        /// <summary>
        /// Cloned "translucent effect" 32pixle overlay to avoid having it locked
        /// </summary>
        private static Bitmap m_oTranslucent32BitmapOverlay = null;

        #endregion

        #endregion
        /// <summary>
        /// Static constructor to make sure we have something to start with.
        /// </summary>
        static CKBFileHandler()
        {
            // Failures here are reported and swallowed. If the dictionaries were not created,
            // later GetIcon calls end in null checks or their own catches.
            try
            {
                m_oSmallIconDictionary = new Dictionary<string, Icon>();
                m_oLargeIconDictionary = new Dictionary<string, Icon>();

                // Load bitmaps for each overlay
                m_oCheckedOutByCurrentUserBitmapOverlay = ProductionSolutionInternalDesktop.ElementCheckOut8;
                // The overlays treat magenta (255,0,255) as the transparent colour. The bitmaps
                // are changed in place as returned by the resource accessor.
                m_oCheckedOutByCurrentUserBitmapOverlay.MakeTransparent(Color.FromArgb(255, 0, 255));

                m_oCheckedOutByOtherUserBitmapOverlay = ProductionSolutionInternalDesktop.ElementLock8;
                m_oCheckedOutByOtherUserBitmapOverlay.MakeTransparent(Color.FromArgb(255, 0, 255));

                m_oLinkedFileBitmapOverlay = ProductionSolutionInternalDesktop.ElementLinked8;
                m_oLinkedFileBitmapOverlay.MakeTransparent(Color.FromArgb(255, 0, 255));

                m_oTranslucent16BitmapOverlay = ProductionSolutionInternalDesktop.CKBFileTranslucentOverlay16;
                m_oTranslucent16BitmapOverlay.MakeTransparent(Color.FromArgb(255, 0, 255));

                m_oTranslucent32BitmapOverlay = ProductionSolutionInternalDesktop.CKBFileTranslucentOverlay32;
                m_oTranslucent32BitmapOverlay.MakeTransparent(Color.FromArgb(255, 0, 255));
            }
            catch (System.Exception ex)
            {
                // typeof(...).GetType() is System.RuntimeType, so the namespace reported here is
                // "System", not this class's namespace.
                ExceptionHandler.HandleException(typeof(CKBFileHandler).GetType().Namespace, ex);
            }
        }

        #region Public Methods

        /// <summary>
        /// Method to return the requested icon based on the extension, size, status, transparency and link state
        /// </summary>
        /// <param name="strExtension"></param>
        /// <param name="eIconType"></param>
        /// <param name="eFileStatus"></param>
        /// <returns>Requested icon</returns>
        public static Icon GetIcon(string strExtension,
                                CKBFileHandler.pltsCKBFileIconType eIconType, pltsCKBFileStatus eFileStatus, bool bIsTransparent, bool bIsLinked)
        {
            Icon oIcon = null;
            try
            {
                Dictionary<string, Icon> oIconDictionary = null;
                // Only the two defined sizes are served. Any other enum value returns null without
                // filling the cache.
                switch (eIconType)
                {
                    case pltsCKBFileIconType.pltsCFITSmall:
                        oIconDictionary = m_oSmallIconDictionary;
                        break;
                    case pltsCKBFileIconType.pltsCFITLarge:
                        oIconDictionary = m_oLargeIconDictionary;
                        break;
                    default:
                        return oIcon;
                }
                string strKey = GetKey(strExtension,eFileStatus, bIsTransparent, bIsLinked);

                // A cache miss makes GetIcons build every variant for the extension and then
                // looks the key up once more. If GetIcons did not store this key, null is returned.
                if(!oIconDictionary.TryGetValue(strKey.ToUpper(),out oIcon))
                {
                    // Get all status icons for the extension
                    GetIcons(strExtension);
                    oIconDictionary.TryGetValue(strKey.ToUpper(), out oIcon);
                }
            }
            catch(System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CKBFileHandler).GetType().Namespace, ex);
            }

            return oIcon;
        }

        /// <summary>
        /// Method to call predefined executable to open a file path
        /// </summary>
        /// <param name="strFilePath">File path</param>
        public static bool OpenFile(string strFilePath)
        {
            try
            {
                // A null or empty path is ignored and still returns true. Only the
                // missing-association error gives false.
                if (null != strFilePath && 0 < strFilePath.Length)
                {
                    ProcessStartInfo oProcessStartInfo = new ProcessStartInfo();
                    oProcessStartInfo.FileName = strFilePath;
                    oProcessStartInfo.UseShellExecute = true;
                    oProcessStartInfo.Verb = "open";
                    oProcessStartInfo.WindowStyle = ProcessWindowStyle.Normal;

                    Process.Start(oProcessStartInfo);
                }
            }
            catch (System.ComponentModel.Win32Exception winex)
            {
                // This is the error for no association with these file types!
                // We should return false
                if (winex.NativeErrorCode == 1155)
                {
                    return false;
                }
                else
                {
                    ExceptionHandler.HandleException(typeof(CKBFileHandler).Namespace, winex);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CKBFileHandler).Namespace, ex);
            }

            // True is also returned after any other handled exception, so true does not mean the
            // file was opened.
            return true;
        }

        /// <summary>
        /// Uses the specified file in a particular application
        /// </summary>
        /// <param name="strFilePath">File Path</param>
        /// <param name="strAppPath">Application path from the registry dictionary</param>
        public static void OpenFileInApp(string strFilePath, string strAppPath)
        {
            try
            {
                // Paths that contain a double quote are refused, because the path is wrapped in
                // quotes below.
                if (null != strFilePath && 0 < strFilePath.Length
                    && null != strAppPath && 0 < strAppPath.Length
                    && 0 > strFilePath.IndexOf('"'))
                {
                    // The search is case-sensitive, so "%1" matches but an upper-case variant
                    // would not.
                    string strFix = "%1";
                    int iIndex = strAppPath.IndexOf(strFix);

                    // We might find the "fix" in upper case, or
                    // if the path was provided throu WOW or Explorer
                    // we might not have a "fix" and have an "/e" instead.
                    if (0 > iIndex)
                    {
                        strFix = "/e";
                        iIndex = strAppPath.IndexOf(strFix);
                    }

                    // An index of 0 counts as not found, so a command that starts with the
                    // placeholder is ignored.
                    if (0 < iIndex)
                    {
                        // Parse the exe path up to the fix
                        string strSubstring = strAppPath.Substring(0, iIndex + strFix.Length);
                        // A placeholder already preceded by a quote drops that quote, as the new path brings its own.
                        if ('"' == strAppPath[iIndex - 1]) strSubstring = strSubstring.Remove(iIndex - 1, 1);

                        // Replace the '%1' by the file path wrapped in double-quote.
                        string strNewFix = "\"" + strFilePath + "\"";
                        strSubstring = strSubstring.Replace(strFix, strNewFix);

                        // Now we're good to go
                        // Execute the App with file path
                        Process oProcess = new Process();
                        oProcess.EnableRaisingEvents = false;
                        // The command line is split after ".exe" into the executable and its arguments.
                        int iExeEnd = strSubstring.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
                        if (0 < iExeEnd)
                        {
                            iExeEnd += 4;
                            if (iExeEnd < strSubstring.Length && '"' == strSubstring[iExeEnd]) iExeEnd++;
                            oProcess.StartInfo.FileName = strSubstring.Substring(0, iExeEnd).Replace("\"", "");
                            oProcess.StartInfo.Arguments = strSubstring.Substring(iExeEnd).Trim();
                        }
                        else
                        {
                            oProcess.StartInfo.FileName = strSubstring;
                        }
                        oProcess.Start();
                    }
                }
            }
            catch(System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CKBFileHandler).Namespace, ex);   
            }
        }

        /// <summary>
        /// Opens the "Open With" dialog box
        /// </summary>
        /// <param name="strFilePath">File Path</param>
        public static void OpenFileWith(string strFilePath, IntPtr hWnd)
        {
            try
            {
                if (null != strFilePath && 0 < strFilePath.Length)
                {
                    SHELLEXECUTEINFO pSHELLEXECUTEINFO = new SHELLEXECUTEINFO();
                    // cbSize has to be set from the marshalled size, or ShellExecuteEx rejects the
                    // structure.
                    pSHELLEXECUTEINFO.cbSize = Marshal.SizeOf(pSHELLEXECUTEINFO);
                    pSHELLEXECUTEINFO.lpFile = strFilePath;
                    pSHELLEXECUTEINFO.hwnd = hWnd;
                    // "OpenAs" asks the shell for the Open With chooser. hWnd is its owner window.
                    pSHELLEXECUTEINFO.lpVerb = "OpenAs";
                    pSHELLEXECUTEINFO.nShow = 1;

                    // The boolean result is ignored, so a failure from the shell is not reported.
                    ShellExecuteEx(ref pSHELLEXECUTEINFO);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CKBFileHandler).Namespace, ex);
            }
        }

        /// <summary>
        /// Method to return the description associated with the extension
        /// </summary>
        /// <param name="strExtension">Extesion without the dot.</param>
        /// <returns></returns>
        public static string GetExtensionInfo(string strExtension)
        {
            // "File" is returned for an empty extension or an exception. A failed shell call
            // returns the empty type name instead.
            string strResult = "File";
            try
            {
                if (null != strExtension && 0 < strExtension.Length)
                {
                    // With SHGFI_USEFILEATTRIBUTES the file does not need to exist. Only the
                    // extension of this made-up name is looked at.
                    string strFakeFileName = "Dummy" + "." + strExtension;
                    SHFILEINFO shinfo = new SHFILEINFO();
                    uint eFlags = (uint)SHGFI_USEFILEATTRIBUTES | 
                                  (uint)SHGFI_TYPENAME;

                    SHGetFileInfo(strFakeFileName, 
                                  FILE_ATTRIBUTE_NORMAL, 
                                  ref shinfo,
                                  (uint)Marshal.SizeOf(shinfo), 
                                  eFlags);

                    strResult = shinfo.szTypeName;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CKBFileHandler).Namespace, ex);
            }

            return strResult;
        }

        /// <summary>
        /// file is checked out or not from the ICKBFile Object
        /// </summary>
        /// <param name="CKBFile"></param>
        /// <returns></returns>
        public static pltsCKBFileStatus GetStatus(ICKBFile ipCKBFile)
        {
            // A null file, or one the repository marks local, counts as checked in.
            pltsCKBFileStatus pltsCKBFileStatusvalue = pltsCKBFileStatus.pltsCFSIn;
            try
            {
                if (null != ipCKBFile)
                {
                    switch (ipCKBFile.Status)
                    {
                        case ckbFileStatus.ckbfsOut:
                            pltsCKBFileStatusvalue = pltsCKBFileStatus.pltsCFSOutOtherUser;

                            // Get the username of the user trying to access the file
                            if (System.Environment.UserName.ToUpper() == ipCKBFile.Editor.ToUpper())
                            {
                                pltsCKBFileStatusvalue = pltsCKBFileStatus.pltsCFSOutCurrentUser;
                            }
                            break;
                        case ckbFileStatus.ckbfsLocal:
                        default:
                            pltsCKBFileStatusvalue = pltsCKBFileStatus.pltsCFSIn;
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CKBFileHandler).Namespace, ex);
            }

            return pltsCKBFileStatusvalue;
        }

        /// <summary>
        /// Keys look like "EXT;STATUSNAME[;T][;L]" in upper case. For example, ("mxd", pltsCFSIn,
        /// true, false) gives "MXD;PLTSCFSIN;T". A null or empty extension becomes "UNKNOWN".
        /// </summary>
        public static string GetKey(string strExtension, pltsCKBFileStatus eStatus, bool bIsTransparent, bool bIsLinked)
        {
            string strKey = "UNKNOWN";
            try
            {
                if (null != strExtension && 0 < strExtension.Length)
                {
                    strKey = strExtension;
                }

                strKey += ";" + eStatus.ToString();
                if (bIsTransparent)
                {
                    strKey += ";t";
                }
                if (bIsLinked)
                {
                    strKey += ";l";
                }

                strKey = strKey.ToUpper();
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CKBFileHandler).Namespace, ex);
            }
            return strKey;
        }

        /// <summary>
        /// Reads the per-user Open With list for an extension. Returns a map from each
        /// application's open command line to its executable's file description, or an empty map.
        /// </summary>
        public static Dictionary<string, string> GetRegisteredApplications(string strExtension)
        {
            Dictionary<string, string> appDictionary = new Dictionary<string, string>();
            try
            {
                if (null != strExtension && 0 < strExtension.Length)
                {
                    // If this key is missing, the null dereference below is caught and the result
                    // is an empty map.
                    Microsoft.Win32.RegistryKey OpenWithKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts");

                    // It should start with a dot '.'
                    strExtension = strExtension.StartsWith(".") ? strExtension : "." + strExtension;

                    // We don't know if the extension is uppercase or lower and we
                    // want to remain able to register those file types as they come up.
                    Microsoft.Win32.RegistryKey OpenWithListKey = OpenWithKey.OpenSubKey(strExtension.ToUpper() + "\\OpenWithList");

                    // Try lower case
                    if (null == OpenWithListKey)
                    {
                        // The second lookup is kept because the first one has to match whatever
                        // case the key was stored in.
                        OpenWithListKey = OpenWithKey.OpenSubKey(strExtension.ToLower() + "\\OpenWithList");
                    }

                    if (null != OpenWithListKey)
                    {
                        // First item in the MRUList indicates the default application.
                        // There must be an MRUList if there is an OpenWithList
                        Object oMRUListValue = null;

                        // Second set of strings that we store Applications paths in and then query later for names.
                        List<string> ExecutableValueList = new List<string>();
                        
                        // Placeholder slots so that Insert at an MRU position stays within range.
                        // Leftovers are removed further down.
                        for (int iItr = 0; iItr < OpenWithListKey.ValueCount; iItr++)
                        {
                            ExecutableValueList.Add(null);
                        }

                        oMRUListValue = OpenWithListKey.GetValue("MRULIST");
                        if (null != oMRUListValue)
                        {
                            string MRUList = oMRUListValue.ToString();

                            // Insert the mru list characters into the list at theit correct position
                            for (int iItr = 0; iItr < MRUList.Length; iItr++)
                            {
                                char cEntry = MRUList[iItr];
                                // The MRU string is a sequence of one-letter value names, e.g.
                                // "cab" means c first, then a, then b.
                                ExecutableValueList.Insert(iItr, cEntry.ToString());
                            }
                        }

                        // Remove any empty slots that might be left over
                        // if the amount of applications does not match the length of the MRU
                        while (ExecutableValueList.Remove(null)) ;

                        // The keys list that actually holds the processes
                        string[] oKeyArray = OpenWithListKey.GetValueNames();

                        List<string> oExecutableExeList = new List<string>();

                        for (int iItr = 0; iItr < OpenWithListKey.ValueCount; iItr++)
                        {
                            oExecutableExeList.Add(null);
                        }

                        // go through each possible value in OpenWithListKey
                        foreach (string oKeyItem in oKeyArray)
                        {
                            // Only one-letter value names are application entries. MRUList and
                            // other longer names are skipped.
                            if (1 == oKeyItem.Length)
                            {
                                // Then acquire the list that contains the executable values in the EXE field
                                string strModuleName = OpenWithListKey.GetValue(oKeyItem).ToString();

                                // see if that value is in the execute ordinal list
                                if (ExecutableValueList.Contains(oKeyItem))
                                {
                                    // If so, adjust our strings list accordingly
                                    int iEntry = ExecutableValueList.IndexOf(oKeyItem);
                                    // Inserting at the MRU index keeps the applications in
                                    // most-recently-used order once the null placeholders are
                                    // removed.
                                    oExecutableExeList.Insert(iEntry, strModuleName);
                                }
                            }
                        }

                        // Remove any empty slots that might be left over
                        // if the amount of applications does not match the length of the MRU
                        while (oExecutableExeList.Remove(null)) ;

                        // So now we have our list and we can acess each application key.
                        Microsoft.Win32.RegistryKey applicationsRegistryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("Applications");

                        Microsoft.Win32.RegistryKey applicationTmpKey = null;
                        Microsoft.Win32.RegistryKey applicationTmpKeyPath = null;

                        // Get the corresponding Application Path
                        foreach (string strExecutablePath in oExecutableExeList)
                        {
                            if (null!=strExecutablePath && 0<strExecutablePath.Length)
                            {
                                // Application names in the list are looked up under
                                // HKCR\\Applications.
                                applicationTmpKey = applicationsRegistryKey.OpenSubKey(strExecutablePath);

                                // Check whether we get a key from the MRUList or not
                                // Not all application keys have shell\open\command entry
                                if (null != applicationTmpKey)
                                {
                                    applicationTmpKeyPath = applicationTmpKey.OpenSubKey("shell\\Open\\command");

                                    // A few app paths do not have shell/open/command enties
                                    if (null != applicationTmpKeyPath)
                                    {
                                        Object applicationFriendlyNameValue = applicationTmpKeyPath.GetValue("");
                                        if (null != applicationFriendlyNameValue)
                                        {
                                            string strDescription = "";
                                            string strOpenCommand = applicationFriendlyNameValue.ToString();
                                            if (1 < strOpenCommand.Length)
                                            {
                                                int iExeIndex = strOpenCommand.IndexOf("%1",0);
                                                // Only when "%1" is at index 0 or missing is "/e"
                                                // searched for. Either way, index 0 counts as not
                                                // found.
                                                iExeIndex = 0 < iExeIndex ? iExeIndex : strOpenCommand.IndexOf("/e", 0);

                                                if (0 < iExeIndex)
                                                {
                                                    // Cuts one character before the placeholder to drop
                                                    // the separating space, e.g. "\"C:\\App\\a.exe\"
                                                    // \"%1\"" gives "\"C:\\App\\a.exe\" ".
                                                    string strOpenCommandPath = strOpenCommand.Substring(0, iExeIndex - 1);

                                                    // Note: that IndexOf is WRONG for the Turkish and Azeri cultures
                                                    // because they do not contain a i and an I. We don't support these 
                                                    // cultures, but if we do this method must be changed.
                                                    strOpenCommandPath = strOpenCommandPath.ToUpper();
                                                    int iExePath = strOpenCommandPath.IndexOf(".EXE");

                                                    if (0 < iExePath)
                                                    {
                                                        // Keeps the text up to and including ".EXE" and
                                                        // strips the quotes, e.g. "C:\\APP\\A.EXE". This
                                                        // path is upper case.
                                                        strOpenCommandPath = strOpenCommandPath.Substring(0, iExePath + 4);

                                                        strOpenCommandPath = strOpenCommandPath.Replace("\"", "");

                                                        // We must make sure the file exists as files are not always correctly 
                                                        // registered to an application path.
                                                        bool bFileExists = File.Exists(strOpenCommandPath);
                                                        if (bFileExists)
                                                        {
                                                            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(strOpenCommandPath);
                                                            strDescription = myFileVersionInfo.FileDescription;

                                                            // Add throws on a duplicate command line. The catch
                                                            // then ends the whole scan, and only the entries
                                                            // added before that are returned.
                                                            appDictionary.Add(applicationFriendlyNameValue.ToString(), strDescription);
                                                        }
                                                    }
                                                }
                                            }
                                           
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CKBFileHandler).Namespace, ex);
            }

            return appDictionary;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Fills both caches with every status, link and translucency variant of an extension, all
        /// derived from the plain checked-in icon. Only the translucent checked-in variant is
        /// built; translucent out or linked keys stay unfilled.
        /// </summary>
        private static void GetIcons(string strExtension)
        {
            try
            {
                if (null != strExtension)
                {
                    string strKey = GetKey(strExtension, CKBFileHandler.pltsCKBFileStatus.pltsCFSIn, false, false);

                    string strFakeFileName = "Dummy";
                    if (0 < strExtension.Length)
                    {
                        strFakeFileName = "Dummy" + "." + strExtension;
                    }

                    Icon oExtensionIcon = null;
                    // GDB is given the built-in database bitmaps instead of a shell icon.
                    if (strExtension.ToUpper().Equals("GDB"))
                    {
                        IntPtr hIcon1 = ProductionSolutionInternalDesktop.DatabaseGDB16.GetHicon();
                        oExtensionIcon = Icon.FromHandle(hIcon1);
                        m_oSmallIconDictionary[strKey.ToUpper()] = oExtensionIcon;

                        IntPtr hIcon2 = ProductionSolutionInternalDesktop.DatabaseGDB32.GetHicon();
                        oExtensionIcon = Icon.FromHandle(hIcon2);
                        m_oLargeIconDictionary[strKey.ToUpper()] = oExtensionIcon;
                    }
                    else
                    {
                        SHFILEINFO shinfo = new SHFILEINFO();
                        uint eFlags = (uint)SHGFI_USEFILEATTRIBUTES | (uint)SHGFI_ICON;

                        SHGetFileInfo(strFakeFileName, FILE_ATTRIBUTE_NORMAL, ref shinfo,
                            (uint)Marshal.SizeOf(shinfo), eFlags | (uint)SHGFI_SMALLICON);
                        // The icon is cloned before DestroyIcon, because an Icon made by
                        // FromHandle does not own the handle and would be left pointing at a freed
                        // icon.
                        oExtensionIcon = Icon.FromHandle(shinfo.hIcon).Clone() as Icon;
                        m_oSmallIconDictionary[strKey.ToUpper()] = oExtensionIcon;
                        // Release the icon to avoid memory leaks.
                        DestroyIcon(shinfo.hIcon);

                        SHGetFileInfo(strFakeFileName, FILE_ATTRIBUTE_NORMAL, ref shinfo,
                            (uint)Marshal.SizeOf(shinfo), eFlags | (uint)SHGFI_LARGEICON);
                        oExtensionIcon = Icon.FromHandle(shinfo.hIcon).Clone() as Icon;
                        m_oLargeIconDictionary[strKey.ToUpper()] = oExtensionIcon;
                        // Release the icon to avoid memory leaks.
                        DestroyIcon(shinfo.hIcon);
                    }

                    // The small icon..
                    // Get the checked out by me icon small version
                    oExtensionIcon = GetCheckOutStatusIcon(m_oSmallIconDictionary[strKey], true);
                    // Each derived key is built from the same extension and upper-cased by GetKey,
                    // so it matches the lookup made in GetIcon.
                    string strKeyOutCurrentUser = GetKey(strExtension, CKBFileHandler.pltsCKBFileStatus.pltsCFSOutCurrentUser, false, false);
                    m_oSmallIconDictionary[strKeyOutCurrentUser] = oExtensionIcon;

                    // Get the checked out by me icon large version
                    oExtensionIcon = GetCheckOutStatusIcon(m_oLargeIconDictionary[strKey], true);
                    m_oLargeIconDictionary[strKeyOutCurrentUser] = oExtensionIcon;

                    // Get the checked out icon small version
                    oExtensionIcon = GetCheckOutStatusIcon(m_oSmallIconDictionary[strKey], false);
                    string strKeyOutOtherUser = GetKey(strExtension, CKBFileHandler.pltsCKBFileStatus.pltsCFSOutOtherUser, false, false);
                    m_oSmallIconDictionary[strKeyOutOtherUser] = oExtensionIcon;

                    // Get the checked out icon Large version
                    oExtensionIcon = GetCheckOutStatusIcon(m_oLargeIconDictionary[strKey], false);
                    m_oLargeIconDictionary[strKeyOutOtherUser] = oExtensionIcon;

                    // Get the linked icon small version
                    oExtensionIcon = GetLinkedStatusIcon(m_oSmallIconDictionary[strKey]);
                    string strKeyLinkedIn = GetKey(strExtension, CKBFileHandler.pltsCKBFileStatus.pltsCFSIn, false, true);
                    m_oSmallIconDictionary[strKeyLinkedIn] = oExtensionIcon;

                    // Get the linked icon large version
                    oExtensionIcon = GetLinkedStatusIcon(m_oLargeIconDictionary[strKey]);
                    m_oLargeIconDictionary[strKeyLinkedIn] = oExtensionIcon;

                    // Get the linked icon small version
                    oExtensionIcon = GetLinkedStatusIcon(m_oSmallIconDictionary[strKeyOutCurrentUser]);
                    string strKeyLinkedOutCurrentUser = GetKey(strExtension, CKBFileHandler.pltsCKBFileStatus.pltsCFSOutCurrentUser, false, true);
                    m_oSmallIconDictionary[strKeyLinkedOutCurrentUser] = oExtensionIcon;

                    // Get the linked icon large version
                    oExtensionIcon = GetLinkedStatusIcon(m_oLargeIconDictionary[strKeyOutCurrentUser]);
                    m_oLargeIconDictionary[strKeyLinkedOutCurrentUser] = oExtensionIcon;

                    // Get the linked icon small version
                    oExtensionIcon = GetLinkedStatusIcon(m_oSmallIconDictionary[strKeyOutOtherUser]);
                    string strKeyLinkedOutOtherUser = GetKey(strExtension, CKBFileHandler.pltsCKBFileStatus.pltsCFSOutOtherUser, false, true);
                    m_oSmallIconDictionary[strKeyLinkedOutOtherUser] = oExtensionIcon;

                    // Get the linked icon large version
                    oExtensionIcon = GetLinkedStatusIcon(m_oLargeIconDictionary[strKeyOutOtherUser]);
                    m_oLargeIconDictionary[strKeyLinkedOutOtherUser] = oExtensionIcon;

                    // Get the translucent icon small version
                    oExtensionIcon = GetTranslucentIcon(m_oSmallIconDictionary[strKey]);
                    string strKeyTranslucentIn = GetKey(strExtension, CKBFileHandler.pltsCKBFileStatus.pltsCFSIn, true, false);
                    m_oSmallIconDictionary[strKeyTranslucentIn] = oExtensionIcon;

                    // Get the translucent icon large version
                    oExtensionIcon = GetTranslucentIcon(m_oLargeIconDictionary[strKey]);
                    string strKeyTranslucentInLarge = GetKey(strExtension, CKBFileHandler.pltsCKBFileStatus.pltsCFSIn, true, false);
                    m_oLargeIconDictionary[strKeyTranslucentInLarge] = oExtensionIcon;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CKBFileHandler).GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Method to build a complite icon based on status by adding proper bitmap onto the base icon
        /// </summary>
        /// <param name="oBaseIcon"></param>
        /// <param name="bCheckedOutToCurrentUser"></param>
        /// <returns></returns>
        private static Icon GetCheckOutStatusIcon(Icon oBaseIcon, bool bCheckedOutToCurrentUser)
        {
            Icon oStatusIcon = null;
            try
            {
                if (null != oBaseIcon)
                {
                    // Clone the bitmap and the base icon to avoid having them considered "in use".
                    Bitmap oStatusBitMap = bCheckedOutToCurrentUser ? m_oCheckedOutByCurrentUserBitmapOverlay : m_oCheckedOutByOtherUserBitmapOverlay;
                    oStatusBitMap = oStatusBitMap.Clone() as Bitmap;

                    oBaseIcon = oBaseIcon.Clone() as Icon;
                    Bitmap oBaseBitmap = oBaseIcon.ToBitmap();

                    Graphics oGraph = Graphics.FromImage(oBaseBitmap);
                    // For example, a 16-pixel icon with an 8-pixel overlay gives iTop = 8.
                    int iTop = (oBaseBitmap.Size.Height - oStatusBitMap.Size.Height);
                    iTop = 0 > iTop ? 0 : iTop;

                    oGraph.DrawImage(oStatusBitMap, new Point(0, iTop));
                    IntPtr hIcon = oBaseBitmap.GetHicon();
                    oStatusIcon = Icon.FromHandle(hIcon);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CKBFileHandler).Namespace, ex);
            }

            return oStatusIcon;
        }

        /// <summary>
        /// Method to retrieve an icon from the base icon by overlaying the linked icon file on top.
        /// </summary>
        /// <param name="oBaseIcon"></param>
        /// <returns></returns>
        private static Icon GetLinkedStatusIcon(Icon oBaseIcon)
        {
            Icon oStatusIcon = null;
            try
            {
                if (null != oBaseIcon)
                {
                    // Clone the bitmap and the base icon to avoid having them considered "in use".
                    Bitmap oStatusBitMap = m_oLinkedFileBitmapOverlay.Clone() as Bitmap;

                    oBaseIcon = oBaseIcon.Clone() as Icon;
                    Bitmap oBaseBitmap = oBaseIcon.ToBitmap();

                    Graphics oGraph = Graphics.FromImage(oBaseBitmap);
                    int iTop = (oBaseBitmap.Size.Height - oStatusBitMap.Size.Height);
                    iTop = 0 > iTop ? 0 : iTop;

                    // The linked overlay is always drawn at the top-left. The iTop computed above
                    // is not used.
                    oGraph.DrawImage(oStatusBitMap, new Point(0, 0));
                    IntPtr hIcon = oBaseBitmap.GetHicon();
                    oStatusIcon = Icon.FromHandle(hIcon);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CKBFileHandler).Namespace, ex);
            }

            return oStatusIcon;  
        }

        /// <summary>
        /// Method to create a translucent image from the base icon and overlaying it with a translsucent
        /// bitmap draw method.
        /// </summary>
        /// <param name="oBaseIcon"></param>
        /// <returns></returns>
        private static Icon GetTranslucentIcon(Icon oBaseIcon)
        {
            Icon oStatusIcon = null;
            try
            {
                // Color matrix to provide alpha transparency effect
                ColorMatrix TransparentMatrix = new ColorMatrix(new float[][]{
                                                                                new float[] {1, 0, 0, 0, 0},
                                                                                new float[] {0, 1, 0, 0, 0},
                                                                                new float[] {0, 0, 1, 0, 0},
                                                                                new float[] {0, 0, 0, 0.6f, 0},
                                                                                new float[] {0, 0, 0, 0, 1}
                                                                            });

                // An image attributes object that is not passesd yet but will be
                ImageAttributes TransparentImageAttributes = new ImageAttributes();
                TransparentImageAttributes.SetColorMatrix(TransparentMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                // The base image dimensions are used in the drawing method to draw the original image completlt
                Bitmap oBaseBitmap = oBaseIcon.ToBitmap();
                int iHeight = oBaseBitmap.Height;
                int iWidth = oBaseBitmap.Width;

                // Now we need to get overlay image dimentions corresponding to the base icon
                Bitmap overlayBitmap = (iWidth == 16) ? m_oTranslucent16BitmapOverlay : m_oTranslucent32BitmapOverlay;

                // We then choose the originl rectangle equal to the overlay icon size, we should never need to hit the borders
                // Drawing the overlay onto the base icon image with a translucency effect
                Graphics oGraph = Graphics.FromImage(oBaseBitmap);
                // Draws a width-by-height area of the overlay from its origin, stretched to fill
                // the icon. Unlike the other overlay methods, this draws onto a bitmap made
                // straight from the cached base icon, without a clone.
                oGraph.DrawImage(overlayBitmap,
                                    new Rectangle(0, 0, iWidth, iHeight),
                                    0.0f,
                                    0.0f,
                                    iWidth,
                                    iHeight,
                                    GraphicsUnit.Pixel,
                                    TransparentImageAttributes);

                IntPtr hIcon = oBaseBitmap.GetHicon();
                oStatusIcon = Icon.FromHandle(hIcon);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CKBFileHandler).Namespace, ex);
            }

            return oStatusIcon;
        }
        #endregion
    }
}
