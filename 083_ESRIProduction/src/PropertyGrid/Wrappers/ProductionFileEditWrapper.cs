using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.Production.PropertyGrid;
using ESRI.Production.PropertyGrid.UITypeEditors;

namespace ESRI.Production.PropertyGrid.Wrappers
{
    /// <summary>
    /// COM visible component that extends the ProductionFileViewWrapper class
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("70CC219F-795A-44c7-9678-0B6A4833AF36")]
    public class ProductionFileEditWrapper : ProductionFileViewWrapper
    {
        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        public ProductionFileEditWrapper(bool ReadOnly )
        {
            // Author, user and workstation default to the current Windows account and machine. Any
            // failure here is reported through ExceptionHandler rather than thrown, so
            // construction always completes.
            try
            {
                m_ReadOnly = ReadOnly;
                this.Author = System.Environment.UserName;
                // This uses the current culture's date format, so the stored text differs between
                // locales.
                this.Created = DateTime.Now.ToString();
                this.Username = System.Environment.UserName;
                this.Workstation = System.Environment.MachineName;
            }
            catch (Exception pEx)
            {
                ExceptionHandler.HandleException(GetType().Namespace, pEx);
            }
        }
        #endregion

        #region Overriden Properties
        /// <summary>
        /// The wrapped production file object
        /// </summary>
        [PLTSDisplayName("DispPNCKBFile", 1, typeof(ProductionSolutionInternalDesktop))]
        [TypeConverter(typeof(ESRI.Production.PropertyGrid.TypeConverters.ProductionFileEditConverter))]
        [Browsable(true), PLTSDescription("DescPNCKBFile", typeof(ProductionSolutionInternalDesktop))]
        [Editor(typeof(ProductionFileEditor), typeof(UITypeEditor))]
        public string FileString
        {
            get { return m_strFileString; }
            set
            {
                // Null clears the wrapped file. Any other value is examined as a path before it is
                // stored.
                if ( value != null )
                {
                    if (!File.Exists(value))
                    {
                        m_strFileString = "";
                        m_bNewFile = false;
                        return;
                    }
                    else
                    {
                        string strPath = Path.GetDirectoryName(value);
                        // A path with a directory part marks the entry for creation in Apply.
                        m_bNewFile = (strPath != null);

                        //This is a new CKB
                        if (m_bNewFile)
                        {
                            m_strName = Path.GetFileName(value);
                            // Substring(1) drops the leading dot, so "a.ckb" gives "ckb". A value
                            // with no extension throws here, and the setter does not catch it.
                            m_strFileType = Path.GetExtension(m_strName).Substring(1);
                            // The change counts as dirty only when the wrapper is editable.
                            m_bIsDirty = !m_ReadOnly;
                        }
                    }
                }
                else
                    CKBFile = null;

                // The raw value is stored for null or an existing path, so it is what Apply later
                // splits into directory, name and type.
                m_strFileString = value;
            }
        }

        /// <summary>
        /// The description of wrapped CKBFile.
        /// </summary>
        [PLTSCategory("CatCKBFileProps2", typeof(ProductionSolutionInternalDesktop))]
        [PLTSDisplayName("DispCKBFileDesc", 2, typeof(ProductionSolutionInternalDesktop))]
        [PLTSDescription("DescCKBFileDesc", typeof(ProductionSolutionInternalDesktop))]
        [ReadOnly(false)]
        public override string Description
        {
            get { return base.Description; }
            set
            {
                base.Description = value;
                // Editing the description marks the wrapper dirty unless it is read-only.
                m_bIsDirty = !m_ReadOnly;
            }
        }
        #endregion

        #region Overriden Methods
        /// <summary>
        /// Initializes the object with IUnknown object
        /// </summary>
        /// <param name="pUnknown">An IUnkown object passed in from PropertyGrid's SelectedObject</param>
        public override void Initialize(object pUnknown)
        {
            try
            {
                // The base class must bind the wrapped object first, because m_ipCKBFile is read
                // right after.
                base.Initialize(pUnknown);

                //Get the CKBFile's display name
                if (m_ipCKBFile != null)
                    m_strFileString = m_ipCKBFile.DisplayName;
            }
            catch (Exception pEx)
            {
                ExceptionHandler.HandleException(GetType().Namespace, pEx);
            }
        }

        /// <summary>
        /// Apply the changes made to the wrapper to the wrapped file.
        /// </summary>
        public override void Apply()
        {
            try
            {
                //Create a new CKB file and set its itemids
                if (m_bNewFile)
                {
                    // The new file is created through the product library's file manager, using
                    // the current description and comment.
                    ICKBFileManager pCKBFilesMgr = m_ipProductLibrary.FindComponentByName("CKBFileManager") as ICKBFileManager;
                    string strPath = System.IO.Path.GetDirectoryName(m_strFileString);
                    string strName = System.IO.Path.GetFileName(m_strFileString);
                    // This needs an extension just as the setter does. Otherwise Substring throws,
                    // and the generic catch below reports the error.
                    string strType = System.IO.Path.GetExtension(m_strFileString).Substring(1);

                    m_ipCKBFile = pCKBFilesMgr.CreateCKBFile(strName, base.Description, strType, strPath, base.FileComment, null);
                    // Clearing the flag before rebinding ensures a second Apply does not create
                    // the file again.
                    m_bNewFile = false;

                    // Rebinding to the created file makes base.Apply write the remaining
                    // properties to it.
                    base.Initialize(m_ipCKBFile);
                }

                //Apply the properties with wrapper
                base.Apply();
            }
            catch (COMException pEx)
            {
                // Only this specific COM error code is rethrown to the caller. All other failures
                // are reported and swallowed, so Apply returns normally.
                if (pEx.ErrorCode == Convert.ToInt32("0x80047414", 16))
                    throw;
                else

                    ExceptionHandler.HandleException(GetType().Namespace, pEx);
            }
            catch (Exception pEx)
            {
                ExceptionHandler.HandleException(GetType().Namespace, pEx);
            }
        }
        #endregion

        #region Overriden Internal Properties
        /// <summary>
        /// Is this wrapper wrapping a new file?
        /// </summary>
        private bool m_bNewFile;
        /// <summary>
        /// Is this wrapper Read-Only?
        /// </summary>
        private bool m_ReadOnly;
        /// <summary>
        /// Is this wrapper Read-Only?
        /// </summary>
        [Browsable(false)]
        public bool ReadOnly
        {
            get { return m_ReadOnly; }
            // Changing this at run time also changes whether the converter accepts typed text.
            set { m_ReadOnly = value; }
        }
        /// <summary>
        /// Wrapped file string
        /// </summary>
        private string m_strFileString;
        #endregion

    }
}
