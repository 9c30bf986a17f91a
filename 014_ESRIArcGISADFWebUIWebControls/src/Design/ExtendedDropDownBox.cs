namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    #region using statements

    using System;
    using System.Windows.Forms;
    using System.Collections;

    #endregion

    /// <summary>
    /// <para>
    /// Represents a View Designer DropDownBox for the <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.View"/> 
    /// control.
    /// </para>
    /// <para> 
    /// This control overrides the base DropDownBox control to add knowledge of its external dependancies.
    /// </para>
    /// </summary>
    internal class ExtendedDropDownBox : DropDownBox, IExternalDependancies
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtendedDropDownBox"/> class.
        /// </summary>
        public ExtendedDropDownBox()
        {
        }

        #endregion

        #region Properties

        #region FilesToAdd

        /// <summary>
        /// Sets the files to add.
        /// </summary>
        /// <value>
        /// The files to add.
        /// </value>
        public String FilesToAdd
        {
            set
            {
                this.m_filesToAdd = value;
            }
        }

        #endregion

        #region FolderToAdd

        /// <summary>
        /// Sets the folder to add.
        /// </summary>
        /// <value>
        /// The folder to add.
        /// </value>
        public String FolderToAdd
        {
            set
            {
                this.m_folderToAdd = value;
            }
        }

        #endregion

        #region ReferencesToAdd

        /// <summary>
        /// Sets the references to add.
        /// </summary>
        /// <value>
        /// The references to add.
        /// </value>
        public String ReferencesToAdd
        {
            set
            {
                this.m_referencesToAdd = value;
            }
        }

        #endregion 

        #endregion //End of Properties

        #region Public Methods

        /// <summary>
        /// Implements <see cref="IExternalDependancies.SetDisplayImagePath"/>
        /// </summary>
        /// <param name="WebsiteDir"></param>
        /// <param name="physicalBaseLocation"></param>
        /// <param name="relativeUri"></param>
        public void SetDisplayImagePath(string WebsiteDir, string physicalBaseLocation, string relativeUri)
        {
            //Not applicable for View containers
        }

        /// <summary>
        /// Implements <see cref="IExternalDependancies.ComputeImageIndex"/>
        /// </summary>
        /// <param name="imageList"></param>
        /// <returns></returns>
        public int ComputeImageIndex(ref ImageList imageList)
        {
            return 0;
        }

        /// <summary>
        /// Implements <see cref="IExternalDependancies.HasDisplayImageChanged"/>
        /// </summary>
        /// <param name="WebsiteDir"></param>
        /// <param name="physicalBaseLocation"></param>
        /// <param name="imageFile"></param>
        /// <returns></returns>
        public bool HasDisplayImageChanged(string WebsiteDir, string physicalBaseLocation, string imageFile)
        {
            return false;
        }

        #endregion

        #region Protected helper members

        /// <summary>
        /// Implements <see cref="IPersistable.SaveToHashtable"/>.
        /// </summary>
        /// <returns></returns>
        protected internal override Hashtable SaveToHashtable()
        {
            Hashtable baseHash = base.SaveToHashtable();
            
            baseHash.Add("filesToAdd", this.m_filesToAdd);
            baseHash.Add("referencesToAdd", this.m_referencesToAdd);
            baseHash.Add("folderToAddFilesIn", this.m_folderToAdd);

            return baseHash;
        }

        /// <summary>
        /// Implements <see cref="IPersistable.LoadFromHashtable"/>.
        /// </summary>
        /// <param name="hash"></param>
        protected internal override void LoadFromHashtable(Hashtable hash)
        {
            base.LoadFromHashtable(hash);
            // Missing keys or non-string values become null, which the Get methods below treat as
            // empty.
            this.FilesToAdd = hash["filesToAdd"] as String;
            this.ReferencesToAdd = hash["referencesToAdd"] as String;
            this.FolderToAdd = hash["folderToAddFilesIn"] as String;
        }

        /// <summary>
        /// Gets the files to add, split from a comma delimited value.
        /// </summary>
        /// <returns></returns>
        public String[] GetFilesToAdd()
        {
            // Returns null, not an empty array, when nothing is set; entries are split on commas
            // only and are not trimmed, e.g. "a.js, b.js" gives "a.js" and " b.js".
            if (this.m_filesToAdd != null && !this.m_filesToAdd.Equals(""))
            {
                return (m_filesToAdd.Split(new char[] { ',' }));
            }
            return null;
        }

        /// <summary>
        /// Gets the references to add, split from a comma delimited value.
        /// </summary>
        /// <returns></returns>
        public String[] GetReferencesToAdd()
        {
            if (this.m_referencesToAdd != null && !this.m_referencesToAdd.Equals(""))
            {
                return (m_referencesToAdd.Split(new char[] { ',' }));
            }
            return null;
        }

        /// <summary>
        /// Gets a string which states the folder to add files in
        /// </summary>
        /// <returns></returns>
        public String GetFolderToAdd()
        {
            return m_folderToAdd;
        }

        /// <summary>
        /// Returns the int value of the index corresponding to the image to show
        /// </summary>
        /// <returns>int corresponding to image index</returns>
        public int GetImageIndex()
        {
            return m_imageIndex;
        }

        /// <summary>
        /// Sets the index of the image to show.
        /// </summary>
        /// <param name="imageIndex"></param>
        public void SetImageIndex(int imageIndex)
        {
            m_imageIndex = imageIndex;
        }
        #endregion

        #region Instance Members 

        //===================================================================================================================
        private int m_imageIndex = 0;
        private String m_filesToAdd = String.Empty;
        private String m_folderToAdd = String.Empty;
        private String m_referencesToAdd = String.Empty;
        private String m_displayImagePath = String.Empty;

        #endregion
    }
}
