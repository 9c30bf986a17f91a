/*
 * Base Windows Forms dialog that holds a selection of CKB file versions, plus the settings that
 * subclasses use when picking files. The selection lives in one collection field: File reads and
 * writes its first item, and Files exposes the collection itself, so the two views always agree.
 * Initialize must be given a product library before subclasses can use the file and version
 * managers it looks up. InitializePath and SavePath load and store the last used folder through a
 * property manager created in the constructor. Errors in every step are passed to ExceptionHandler
 * instead of being thrown to the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.CatalogUI;

using ESRI.Production.Engine;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.ADF.CATIDs;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class BaseCKBFileDialog : BaseDialog, ICKBFileDialog
    {

        #region Public Properties


        /// <summary>
        /// The getter returns null when no collection exists or it is empty; otherwise it returns
        /// item 0, so any further items are ignored here.
        /// </summary>
        public virtual ICKBFileVersion File
        {
            get
            {
                if (m_ipCKBFileColl == null || m_ipCKBFileColl.Count == 0)
                {
                    return null;
                }
                else
                {
                    return m_ipCKBFileColl.Item(0);
                }
            }
            // Setting File always builds a fresh collection, which discards any earlier multi-file
            // selection; a null value leaves that collection empty rather than null.
            set
            {
                m_ipCKBFileColl = new CKBFileVersionCollectionClass();
                if (value != null)
                {
                    m_ipCKBFileColl.Add(value);
                }

            }
        }

        /// <summary>
        /// Files shares its field with File, so assigning null here makes File return null as well.
        /// </summary>
        public virtual ICKBFileVersionCollection Files
        {
            get
            {
                return m_ipCKBFileColl;
            }
            set
            {
                m_ipCKBFileColl = value;
            }
        }

        /// <summary>
        /// A null library is silently ignored. If no component named PLEnvironment is found, or it
        /// is not an IPLEnvironment, the "as" cast yields null and the member access throws; the
        /// handler catches it, but m_ipProductLibrary has already been assigned while both managers
        /// stay unset.
        /// </summary>
        public virtual void Initialize(IProductLibrary ipProductEnvironment)
        {
            try
            {
                if (false == (ipProductEnvironment == null))
                {
                    this.m_ipProductLibrary = ipProductEnvironment;

                    this.m_ipCKBFileManager = (ipProductEnvironment.FindComponentByName("PLEnvironment") as IPLEnvironment).CKBFileManager;
                    this.m_ipCKBFileVersionManager = (ipProductEnvironment.FindComponentByName("PLEnvironment") as IPLEnvironment).CKBFileVersionManager;
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);

            }
        }

        public virtual string Filter
        {
            get
            {
                return m_strFilter;
            }
            set
            {
                m_strFilter = value;
            }
        }

        public virtual bool IsPropertyDialog
        {
            get
            {
                return m_blnIsPropertyDialog;
            }
            set
            {
                m_blnIsPropertyDialog = value;
            }
        }

        public string FilePath
        {
            get
            {
                return m_strFilePath;
            }
            set
            {
                m_strFilePath = value;
            }
        }

        #endregion

        #region Public Constructors
        /// <summary>
        /// The last used path starts as null and only gets a value once InitializePath finds a
        /// stored property.
        /// </summary>
        public BaseCKBFileDialog()
        {
            try
            {
                // Required for Windows Form Designer support
                InitializeComponent();
                m_strLastUsedPath = null;

                m_ipPropertyManager = new PropertyManagerClass();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Both names are required; when the property does not exist, m_strLastUsedPath keeps
        /// whatever value it already had.
        /// </summary>
        protected void InitializePath(string strFolderName, string strPropertyName)
        {
            try
            {
                if ((strFolderName == null) || (null == strPropertyName))
                {
                    return;
                }

                if (m_ipPropertyManager.DoesPropertyExist(strFolderName, strPropertyName))
                {
                    m_strLastUsedPath = m_ipPropertyManager.GetStringProperty(strFolderName, strPropertyName);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// The current m_strLastUsedPath is written as is, including null if InitializePath never
        /// found a value.
        /// </summary>
        protected void SavePath(string strFolderName, string strPropertyName)
        {
            try
            {
                if ((strFolderName == null) || (null == strPropertyName))
                {
                    return;
                }

                m_ipPropertyManager.SetStringProperty(strFolderName, strPropertyName, m_strLastUsedPath);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// The folder is combined with the file's DisplayName, so "data" and "x.gdb" give
        /// "data\x.gdb". A file geodatabase is a folder on disk, so it is checked with
        /// Directory.Exists, and every other type with File.Exists. On any exception the method
        /// returns false.
        /// </summary>
        protected bool DoesFileExist(string strFileLocation, ICKBFile ipCKBFile)
        {
            bool blnDoesExist = false;
            try
            {
                string strFilePath = System.IO.Path.Combine(strFileLocation, ipCKBFile.DisplayName);
                if (false == CDBDesktopUtilities.IsFileGdb(ipCKBFile))
                {
                    blnDoesExist = System.IO.File.Exists(strFilePath);
                }
                else
                {
                    blnDoesExist = Directory.Exists(strFilePath);
                }


            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return blnDoesExist;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "BaseCKBFileDialog";
        }

        #endregion

        #region Protected Members


        /// <summary>
        /// Defaults to false until a caller sets IsPropertyDialog.
        /// </summary>
        protected bool m_blnIsPropertyDialog;
        /// <summary>
        /// Shared by InitializePath, SavePath and subclasses, which update it when the user browses
        /// to a new folder.
        /// </summary>
        protected string m_strLastUsedPath;

        protected string m_strFilter;
        protected ICKBFileManager m_ipCKBFileManager;

        protected ICKBFileVersionManager m_ipCKBFileVersionManager;

        private string m_strFilePath;

        /// <summary>
        /// Stays null until File or Files is set, which is why the File getter checks for null.
        /// </summary>
        private ICKBFileVersionCollection m_ipCKBFileColl;
        /// <summary>
        /// Created in the constructor; if that creation throws, the field stays null and the path
        /// methods fail inside their own handlers.
        /// </summary>
        private IPropertyManager m_ipPropertyManager;

        protected IProductLibrary m_ipProductLibrary;
        #endregion
    }
}
