/*
 * Keeps a local copy of a CKB file's metadata so a property grid can show and edit it. The copy is
 * loaded from an ICKBFile through Initialize or the CKBFile setter. Apply writes the editable
 * fields back to the file object and saves the product library, but only while the dirty flag is
 * set. Changing Name to a new value fetches the latest copy into a temporary folder and, for a
 * non-zip file or a zip holding exactly one entry, renames the file object and saves the library
 * at once. It then deletes the downloaded copy.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geodatabase;
using System.IO;
using ESRI.ArcGIS.ArcMapUI;
using System.ComponentModel;
using ESRI.Production.PropertyGrid.TypeConverters;
using ESRI.Production.Desktop;

namespace ESRI.Production.PropertyGrid.Wrappers
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F1149B8D-CDD5-401A-80B1-80F31508E302")]
    [ComVisible(true)]
    public class ProductionFileViewWrapper : ICKBFileWrapper, ICDBWrapper
    {
        #region Class Data Members

        /// <summary>
        /// Apply acts only while this is true and clears it after a successful save; nothing in
        /// this class sets it to true.
        /// </summary>
        protected bool m_bIsDirty;
        protected String m_strName;
        private String m_strDescription;
        private String m_strAuthor;
        private String m_strCheckoutLocation;
        protected String m_strFileType;
        private String m_strUsername;
        private String m_strLastModified;
        protected String m_strAlias;
        private String m_strCreated;
        private String m_strFileComment;
        private String m_strWorkstation;
        private String m_strFilePath;
        private ckbFileStatus m_eStatus;
        /// <summary>
        /// Set only by Initialize, through an as-cast, so it becomes null when Initialize receives
        /// an object that is not an ICKBFile.
        /// </summary>
        protected ICKBFile m_ipCKBFile;
        /// <summary>
        /// Must be set before Apply runs with pending changes, because it is saved after the fields
        /// are written back. The Name setter skips renaming entirely while it is null.
        /// </summary>
        protected IProductLibrary m_ipProductLibrary;
        protected String m_strFilter;

        #endregion

        #region Constructor

        /// <summary>
        /// Empty strings let the getters and the grid show blank values instead of null.
        /// m_strFilter and m_strFilePath are not set here and start as null.
        /// </summary>
        public ProductionFileViewWrapper() 
        {
            try
            {  
                m_bIsDirty = false;
                m_strName = "";
                m_strAuthor = "";
                m_strCheckoutLocation = "";
                m_strDescription = "";
                m_strFileType = "";
                m_strLastModified = "";
                m_strUsername = "";
                // Creating a value type with new gives its default value, so the status starts out
                // as that default.
                m_eStatus = new ckbFileStatus();
                m_strAlias = "";
                m_strFileComment = "";
                m_strCreated = "";
                m_strWorkstation = "";    
            }
            catch (Exception ex)
            {
                // Failures are reported through the shared handler and not rethrown, so a
                // half-initialised wrapper can still be built.
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #endregion

        #region ICKBFile Properties

        [PLTSCategoryAttribute("CatCKBFileProps2", typeof(ProductionSolutionInternalDesktop)),
        ReadOnly(true),
        PLTSDescriptionAttribute("DescCKBFileName", typeof(ProductionSolutionInternalDesktop)),
        PLTSDisplayNameAttribute("DispCKBFileName", 1, typeof(ProductionSolutionInternalDesktop))]
        public virtual String Name {   
            get
            {
                return m_strName;
            }
            set
            {
                // The old name is captured before assignment so the rename check below can compare
                // old and new values.
                String strOldName = m_strName;
                m_strName = value;
                // Renaming happens only when a library is attached, a previous name existed, the
                // name changes ignoring case, and the new name differs from the file's
                // DisplayName. Initialize assigns Name = DisplayName, so the last test keeps
                // loading a file from being treated as a rename. The first load is also skipped
                // because the old name is then empty.
                if (null != m_ipProductLibrary && null != strOldName && strOldName.Length > 0 && strOldName.ToUpper() != value.ToUpper() && m_strName != m_ipCKBFile.DisplayName)
                {
                    /////////////////////////////////////////
                    // Name has changed. update it.
                    String strTempDir = SystemUtilities.CreateTempDir();
                    // The latest version is downloaded so the zip entry count can be read from a
                    // local copy.
                    m_ipCKBFile.GetLatest(strTempDir, null);
                    String strExt = Path.GetExtension(m_ipCKBFile.Name);
                    String strZipExt = ".zip";
                    // The extension comparison ignores case, so both "a.ZIP" and "a.zip" count as
                    // zip files.
                    bool bIsZipFile = (strZipExt.ToUpper() == strExt.ToUpper());
                    String strCKBFilePath = Path.Combine(strTempDir, m_ipCKBFile.Name);
                    // For example, an ".mxd" file is always renamed, a ".zip" with one entry is
                    // renamed, and a ".zip" with three entries is not. A path GetZipFileCount
                    // rejects or cannot read yields 0, which also blocks renaming a zip.
                    bool bChangeName = ((1 == GetZipFileCount(strCKBFilePath)) || !bIsZipFile);
                    if (bChangeName)
                    {
                        String strOldCKB = bIsZipFile ? m_ipCKBFile.DisplayName : m_ipCKBFile.Name;
                        // The rename goes to Name, while the comparison above used DisplayName.
                        m_ipCKBFile.Name = m_strName;
                        // Saving straight away makes the rename persist without waiting for Apply
                        // or the dirty flag.
                        m_ipProductLibrary.Save(null, null);
                    }
                    // The downloaded copy is removed whether or not the rename took place.
                    File.Delete(strCKBFilePath);
                    String[] arrFiles = Directory.GetFiles(strTempDir);
                    // The directory of the downloaded file is the temporary folder itself, and it
                    // is removed only when nothing else is left in it.
                    if (0 == arrFiles.Length)
                        Directory.Delete(Path.GetDirectoryName(strCKBFilePath));
                }
            } 
        }


        [PLTSDescriptionAttribute("DescCKBFileDesc", typeof(ProductionSolutionInternalDesktop)),
        ReadOnly(true),
        PLTSDisplayNameAttribute("DispCKBFileDesc", 2, typeof(ProductionSolutionInternalDesktop)),
        PLTSCategoryAttribute("CatCKBFileProps2", typeof(ProductionSolutionInternalDesktop))]
        public virtual String Description 
        {
            get
            {
                return m_strDescription;
            }
            set
            {
                m_strDescription = value;
            }
        }

        [ReadOnly(true),
        PLTSDisplayNameAttribute("DispCKBFileAuthor", typeof(ProductionSolutionInternalDesktop)),
        PLTSDescriptionAttribute("DescCKBFileAuthor", typeof(ProductionSolutionInternalDesktop)),
        PLTSCategoryAttribute("CatCKBFileProps2", typeof(ProductionSolutionInternalDesktop))]
        public virtual String Author 
        {
            get
            {
                return m_strAuthor;
            }
            set
            {
                m_strAuthor = value;
            }
        }

        [ReadOnly(true),
        PLTSDescriptionAttribute("DescCKBFileCheckOutLoc", typeof(ProductionSolutionInternalDesktop)),
        PLTSCategoryAttribute("CatCKBFileProps2", typeof(ProductionSolutionInternalDesktop)),
        PLTSDisplayNameAttribute("DispCKBFileCheckOutLoc", typeof(ProductionSolutionInternalDesktop))]
        public virtual String CheckoutLocation 
        {
            get
            {
                return m_strCheckoutLocation;
            }
            set
            {
                m_strCheckoutLocation = value;
            }
        }

        /// <summary>
        /// Hidden from the grid, but Apply still writes it back and DisplayFileType reads it.
        /// </summary>
        [Browsable(false)]
        public virtual String FileType 
        {
            get
            {
                return m_strFileType;
            }
            set
            {
                m_strFileType = value;
            }
        }
        [PLTSDescriptionAttribute("DescCKBFileLastMod", typeof(ProductionSolutionInternalDesktop)),
        ReadOnly(true),
        PLTSCategoryAttribute("CatCKBFileProps2", typeof(ProductionSolutionInternalDesktop)),
        PLTSDisplayNameAttribute("DispCKBFileLastMod", typeof(ProductionSolutionInternalDesktop))]
        public virtual String LastModified 
        {
            get
            {
                return m_strLastModified;
            }
            set
            {
                m_strLastModified = value;
            }
        }

        /// <summary>
        /// Shown through a custom converter and, unlike most visible properties, not marked
        /// read-only.
        /// </summary>
        [PLTSDisplayNameAttribute("DispCKBFileStatus", 4, typeof(ProductionSolutionInternalDesktop)),
        PLTSCategoryAttribute("CatCKBFileProps2", typeof(ProductionSolutionInternalDesktop)),
        TypeConverter(typeof(ProductionFileStatusConverter)),
        PLTSDescriptionAttribute("DescCKBFileStatus", typeof(ProductionSolutionInternalDesktop))]
        public virtual ckbFileStatus Status 
        {
            get
            {
                return m_eStatus;
            }
            set
            {
                m_eStatus = value;
            }
        }

        [PLTSCategoryAttribute("CatCKBFileProps2", typeof(ProductionSolutionInternalDesktop)),
        PLTSDisplayNameAttribute("DispCKBFileUsername", typeof(ProductionSolutionInternalDesktop)),
        PLTSDescriptionAttribute("DescCKBFileUsername", typeof(ProductionSolutionInternalDesktop)),
        ReadOnly(true)]
        public virtual String Username 
        {
            get
            {
                return m_strUsername;
            }
            set
            {
                m_strUsername = value;
            }
        }
        [Browsable(false)]
        public virtual String Alias 
        {
            get
            {
                return m_strAlias;
            }
            set
            {
                m_strAlias = value;
            }
        }

        [Browsable(false)]
        public virtual String Created 
        {
            get
            {
                return m_strCreated;
            }
            set
            {
                m_strCreated = value;
            }
        }

        [Browsable(false)]
        public virtual String FileComment 
        {
            get
            {
                return m_strFileComment;
            }
            set
            {
                m_strFileComment = value;
            }
        }

        [Browsable(false)]
        public virtual String Workstation 
        {
            get
            {
                return m_strWorkstation;
            }
            set
            {
                m_strWorkstation = value;
            }
        }

        [Browsable(false)]
        public virtual ICKBFile CKBFile 
        {
            get
            {
                return m_ipCKBFile;
            }
            // Assigning a file reloads every cached field from it. Initialize assigns m_ipCKBFile
            // again from its own cast.
            set
            {
                m_ipCKBFile = value;
                Initialize(m_ipCKBFile);
            }
        }

        #endregion

        #region ICDBWrapper Properties

        [Browsable(false)]
        public virtual IProductLibrary ProductLibrary 
        {
            get
            {
                return m_ipProductLibrary;
            }
            set
            {
                m_ipProductLibrary = value;
            }
        }
        #endregion

        #region Public Members

        /// <summary>
        /// Stored only; no other member in this class reads it.
        /// </summary>
        [Browsable(false)]
        public String Filter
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

        [Browsable(false)]
        public String FilePath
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

        #region ICKBFile Members

        /// <summary>
        /// The file object's properties are written one by one and the library is saved last. The
        /// dirty flag is cleared only after the save returns, so a failed save leaves the changes
        /// pending. Name, Author, Created, Username and LastModified are not written back here.
        /// </summary>
        public virtual void Apply()
        {
            try
            {
                if (null != m_ipCKBFile && m_bIsDirty)
                {
                    m_ipCKBFile.CheckoutLocation   = m_strCheckoutLocation;
                    m_ipCKBFile.Description        = m_strDescription;
                    m_ipCKBFile.FileType           = m_strFileType;
                    m_ipCKBFile.Status             = m_eStatus;
                    m_ipCKBFile.Alias              = m_strAlias;
                    // The comment is stored on the file's current version, not on the file itself,
                    // which matches where Initialize reads it.
                    m_ipCKBFile.CurrentVersion.Comment = m_strFileComment;
                    m_ipCKBFile.Workstation        = m_strWorkstation;
                    m_ipProductLibrary.Save(null, null);
                    m_bIsDirty                     = false;
                }
            }
            catch (COMException ex)
            {                
                // One specific COM error code is rethrown so the caller can respond to it. Every
                // other COM or general failure is reported through the handler and swallowed.
                if (ex.ErrorCode == unchecked((int)0x80047414))
                    throw;
                else
                    ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Edits held in the fields are not discarded here and stay in place until the next
        /// Initialize.
        /// </summary>
        public void Cancel()
        {
            //nothing to do here
        }

        #endregion
        
        #region ICDBWrapper Members

        /// <summary>
        /// Takes an untyped object so it can serve the wrapper interface. A null or non-ICKBFile
        /// argument leaves the fields unchanged.
        /// </summary>
        public virtual void Initialize(Object pUnknown)
        {
            try
            {
                if (null != pUnknown)
                {
                    // The reference is assigned before the properties below, because the Name
                    // setter reads m_ipCKBFile.DisplayName when it decides whether to rename.
                    m_ipCKBFile = pUnknown as ICKBFile;
                    if (null != m_ipCKBFile)
                    {
                        // Going through the property setters, not the fields, means the Name
                        // setter's rename check runs here. It stays idle because the value equals
                        // DisplayName.
                        Name = m_ipCKBFile.DisplayName;
                        CheckoutLocation = m_ipCKBFile.CheckoutLocation;
                        Description = m_ipCKBFile.Description;
                        FileType = m_ipCKBFile.FileType;
                        Status = m_ipCKBFile.Status;
                        Alias = m_ipCKBFile.Alias;
                        // Throws if the file has no current version; the handler below then
                        // reports it, leaving the fields assigned up to this point in place.
                        FileComment = m_ipCKBFile.CurrentVersion.Comment;
                        Workstation = m_ipCKBFile.Workstation;
                        Author = m_ipCKBFile.Creator;
                        Created = m_ipCKBFile.CreationDate;
                        Username = m_ipCKBFile.Editor;
                        LastModified = m_ipCKBFile.LastMod;
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        #endregion

        [PLTSCategoryAttribute("CatCKBFileProps2", typeof(ProductionSolutionInternalDesktop)),
        PLTSDescriptionAttribute("DescCKBFileType", typeof(ProductionSolutionInternalDesktop)),
        PLTSDisplayNameAttribute("DispCKBFileType", 3, typeof(ProductionSolutionInternalDesktop))]
        public String DisplayFileType
        {
            get
            {
                // Maps the stored file type through the desktop utility, for example to a MIME
                // type string. When no mapping comes back, the raw stored type is shown instead.
                string strFileType = CDBDesktopUtilities.GetMimeType(m_strFileType);
                if (null == strFileType || 0 == strFileType.Length)
                    strFileType = m_strFileType;

                return strFileType;
            }
        }
        #region Private Members

        /// <summary>
        /// Returns the number of entries in a zip archive, or 0 when the path is null, empty, or
        /// lacks a ".zip" extension (the extension check ignores case).
        /// </summary>
        private int GetZipFileCount(String strFilePath)
        {
            int nCount = 0;
            ESRI.ArcGIS.esriSystem.IZipArchive zipArchive = new ESRI.ArcGIS.esriSystem.ZipArchive();
            try
            {
                if (null != strFilePath && 0 < strFilePath.Length && ".zip" == Path.GetExtension(strFilePath).ToLower())
                {
                    zipArchive.OpenArchive(strFilePath);
                    ESRI.ArcGIS.esriSystem.IEnumBSTR enumFileNames = zipArchive.GetFileNames();
                    enumFileNames.Reset();
                    String strArchivedFileName = enumFileNames.Next();
                    // The enumerator returns null after the last name, so counting stops there. An
                    // archive holding two files yields 2.
                    while (null != strArchivedFileName)
                    {
                        nCount++;
                        strArchivedFileName = enumFileNames.Next();
                    }
                    zipArchive.CloseArchive();
                }                
            }
            catch (Exception ex)
            {
                // On failure the archive is closed and the error reported, and the entries counted
                // so far are returned.
                zipArchive.CloseArchive();
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
            return nCount;
        }

        #endregion
    }
}
