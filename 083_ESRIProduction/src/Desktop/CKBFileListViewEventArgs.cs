/*
 * Carries the details of a file operation in the CKB file list view to event handlers. There are
 * two forms: a target path with a list of file names, an action and an optional source path, or a
 * collection of files with an action. Each constructor fills only its own group of fields, so the
 * other group's properties stay null. FileAction is set in every case.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class CKBFileListViewEventArgs
    {
        private CKBFileAction m_eOperationType;
        private ICKBFileCollection m_ipFileColl;
        private string m_strSourcePath;
        private string m_strTargetPath;
        private IBSTRArray m_ipFilesList;

        /// <summary>
        /// Shortcut for adding files, with no source path and the action fixed to AddFiles.
        /// </summary>
        public CKBFileListViewEventArgs(string strTargetPath, IBSTRArray ipFileList)
            : this(null, strTargetPath, ipFileList, CKBFileAction.AddFiles) { }

        public CKBFileListViewEventArgs(string strSource, string strTarget, IBSTRArray ipFileList, CKBFileAction eFileAction)
        {
            m_strSourcePath = strSource;
            m_strTargetPath = strTarget;
            m_ipFilesList = ipFileList;
            m_eOperationType = eFileAction;
        }

        /// <summary>
        /// Wraps a file collection with the action set to None.
        /// </summary>
        public CKBFileListViewEventArgs(ICKBFileCollection ipNewFiles)
            : this(ipNewFiles, CKBFileAction.None) { }

        /// <summary>
        /// The value passed as eDeleteReason is stored as the event's FileAction.
        /// </summary>
        public CKBFileListViewEventArgs(ICKBFileCollection ipNewFiles, CKBFileAction eDeleteReason) 
        {
            try
            {
                m_eOperationType = eDeleteReason;
                m_ipFileColl = ipNewFiles;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        public string SourcePath
        {
            get { return m_strSourcePath; }
        }

        public string TargetPath
        {
            get { return m_strTargetPath; }
        }

        public IBSTRArray FileList
        {
            get { return m_ipFilesList; }
        }

        public ICKBFileCollection Files
        {
            get { return m_ipFileColl; }
        }

        public CKBFileAction FileAction
        {
            get { return m_eOperationType; }
        }
    }
}
