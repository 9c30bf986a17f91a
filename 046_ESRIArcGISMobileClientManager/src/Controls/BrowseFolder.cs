using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
  /// <summary>
  /// Calls the Shell's SHBrowseForFolder function to select a folder
  /// </summary>
  public static class BrowseFolder
  {
    private static uint BROWSEINFO_EDITBOX = 0x00000010;
    private static uint BROWSEINFO_VALIDATE = 0x00000020;
    private static uint BROWSEINFO_NEWDIALOGSTYLE = 0x00000040;
    private static uint BROWSEINFO_USENEWUI = (BROWSEINFO_NEWDIALOGSTYLE | BROWSEINFO_EDITBOX);

    /// <summary>
    /// BROWSEINFO structure
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct BROWSEINFO
    {
      /// <summary>
      /// Window handle to the owner window for the dialog box.
      /// </summary>
      public IntPtr hwndOwner;

      /// <summary>
      /// Pointer to an item identifier list (PIDL) specifying the location of the root folder from which to 
      /// start browsing. Only the specified folder and its subfolders in the namespace hierarchy appear in the dialog box.
      /// </summary>
      public IntPtr pidlRoot;

      /// <summary>
      /// Pointer to a buffer that receives the display name of the folder selected by the user.
      /// The size of this buffer is assumed to be MAX_PATH bytes.
      /// </summary>
      public String pszDisplayName;

      /// <summary>
      /// String placed as static text above the tree view control in a browse dialog box.
      /// </summary>
      public String lpszTitle;

      /// <summary>
      /// Value that specifies the types of folders to be listed as well as other options. For more information, see the ulFlags member of BROWSEINFO.
      /// </summary>
      public uint ulFlags;

      /// <summary>
      /// Application-defined function that the dialog box calls when an event occurs.
      /// </summary>
      public IntPtr lpfn;

      /// <summary>
      /// Application-defined value that the dialog box passes to the callback function, if one is specified.
      /// </summary>
      public IntPtr lParam;

      /// <summary>
      /// Receives the index of the image associated with the selected folder.
      /// </summary>
      public int iImage;
    }

    /// <summary>
    /// Private wrapper to the shell's SHBrowseForFolder function
    /// </summary>
    [DllImport("shell32.dll")]
    private static extern IntPtr SHBrowseForFolder(ref BROWSEINFO lpbi);

    /// <summary>
    /// Private wrapper to the shell's SHGetPathFromIDList function
    /// </summary>
    [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
    private static extern UInt32 SHGetPathFromIDList(IntPtr pidl, [MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder pszPath);

    /// <summary>
    /// Calls the Shell's SHBrowseForFolder function to select a folder
    /// </summary>
    /// <param name="windowTitle">The text the user sees that tells them what to do</param>
    /// <param name="initialDirectory">The full path of the initial selection in the dialog (can be null)</param>
    /// <param name="parent">The window handle of the dialog's parent window</param>
    /// <returns>The selected path or null if an error or the user cancels</returns>
    public static string SelectFolder(string windowTitle, string initialDirectory, IntPtr parent)
    {
      // Receives the path from SHGetPathFromIDList, which writes up to MAX_PATH (260) characters.
      // 260 is the starting capacity.
      System.Text.StringBuilder result = new System.Text.StringBuilder(260);
      IntPtr pidl = IntPtr.Zero;

      BROWSEINFO bInfo = new BROWSEINFO();
      bInfo.hwndOwner = parent;
      bInfo.pidlRoot = IntPtr.Zero;
      // pszDisplayName is the display-name output buffer, not an input, so initialDirectory does
      // not set the dialog's starting folder.
      bInfo.pszDisplayName = new string(' ', 260);
      bInfo.lpszTitle = windowTitle;
      // BROWSEINFO_USENEWUI already contains NEWDIALOGSTYLE and EDITBOX, so ORing it in changes
      // nothing. VALIDATE checks text typed in the edit box.
      bInfo.ulFlags = (BROWSEINFO_NEWDIALOGSTYLE | BROWSEINFO_EDITBOX | BROWSEINFO_VALIDATE | BROWSEINFO_USENEWUI);
      bInfo.lpfn = IntPtr.Zero;
      bInfo.lParam = IntPtr.Zero;
      bInfo.iImage = 0;

      try
      {
        // Returns IntPtr.Zero when the user cancels. The path lookup then fails, and the method
        // returns null.
        pidl = SHBrowseForFolder(ref bInfo);
        if (SHGetPathFromIDList(pidl, result) == 0)
          return null;
      }
      finally
      {
        // The shell allocates the PIDL with the COM task allocator, so it is freed with
        // FreeCoTaskMem on every path, including the early return.
        if (pidl != IntPtr.Zero)
          Marshal.FreeCoTaskMem(pidl);
      }

      return result.ToString();
    }
  }
}
