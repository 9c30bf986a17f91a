// Written from its caller (CKBFileUIEditor, the property grid's file editor).
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// The product library file dialog the property grid browses with: the file open dialog (CKBFileOpenDialog)
    /// shown as a property dialog, whose chosen file (File) or path (FilePath) the editor takes.
    /// </summary>
    [ComVisible(false)]
    public class CKBFileBrowseDialog : CKBFileOpenDialog
    {
        public CKBFileBrowseDialog()
        {
        }
    }
}
