/*
 * Carries one file conflict in event arguments, and turns an engine conflict record and the file
 * operation into display text: an icon, a conflict type, a description and a default action. The
 * FileConflictInfoItem constructor does all the mapping. Its properties are plain fields, so a
 * handler can overwrite any value after it is built. An item is made once per conflict and wrapped
 * in a FileConflictEventArgs to pass on.
 */
using System;

using ESRI.Production.Engine;

namespace ESRI.Production.Desktop.ProductLibrary.CKB
{
    /// <summary>
    /// Item may be null, as it is when the parameterless constructor is used. Handlers must check
    /// it before reading.
    /// </summary>
    public class FileConflictEventArgs
    {
        private FileConflictInfoItem m_oItem = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public FileConflictEventArgs()
        {
            m_oItem = null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="item"></param>
        public FileConflictEventArgs(FileConflictInfoItem item)
        {
            m_oItem = item;
        }
        /// <summary>
        /// File Conflict item.
        /// </summary>
        public FileConflictInfoItem Item
        {
            get
            {
                return m_oItem;
            }
            set
            {
                m_oItem = value;
            }
        }
    }

    /// <summary>
    /// Each string field starts null. A conflict type or operation that the constructor doesn't
    /// handle leaves it null, so display code may see null text.
    /// </summary>
    public class FileConflictInfoItem
    {
        private System.Drawing.Image m_oFileIcon = null;
        private string m_strFileName = null;
        private string m_strDescription = null;
        private string m_strConflictType = null;
        private string m_strAction = null;

        /// <summary>
        /// Constructor for FileConflictInfoItem
        /// </summary>
        /// <param name="ipFileInfo">IFileConflictInfo interface object</param>
        /// <param name="eOperation">CKBFileAction operation</param>
        public FileConflictInfoItem(IFileConflictInfo ipFileInfo, CKBFileAction eOperation)
        {
            // The file name is copied from the conflict record, and that value feeds the icon
            // lookup by extension.
            m_strFileName = ipFileInfo.Filename;
            // Every conflict starts with the keep-target-file action, whatever its type. A handler
            // must set Action to choose anything else.
            m_strAction = ProductionSolutionInternalDesktop.ConflictActionKeepTargetFile;
            try
            {
                // For example, a file name ending in .mxd gives the extension .mxd, and the small
                // checked-in icon for that extension is requested.
                string strExtension = System.IO.Path.GetExtension(m_strFileName);
                m_oFileIcon = CKBFileHandler.GetIcon(strExtension, CKBFileHandler.pltsCKBFileIconType.pltsCFITSmall,
                    CKBFileHandler.pltsCKBFileStatus.pltsCFSIn, false, false).ToBitmap();
            }
            catch (Exception) { }

            switch (ipFileInfo.ConflictType)
            {
                // A checked-out file and a file with equal content get the same type and
                // description for every operation. For these two types only, the operation plays
                // no part.
                case productionFileConflictType.productionFileConflictCheckedOut:
                    m_strConflictType = ProductionSolutionInternalDesktop.ConflictTypeFileCheckedOut;
                    m_strDescription = ProductionSolutionInternalDesktop.ConflictDescFileCheckedOut;
                    break;
                case productionFileConflictType.productionFileConflictContentEqual:
                    m_strConflictType = ProductionSolutionInternalDesktop.ConflictTypeSameFile;
                    m_strDescription = ProductionSolutionInternalDesktop.ConflictDescSameFile;
                    break;
                // Each of the four existing-target cases splits the same way. AddFiles, Move and
                // Copy get the overwrite text, CopyAsLink gets the replace-with-link text, and any
                // other operation leaves Description null.
                case productionFileConflictType.productionFileConflictExisting:
                    m_strConflictType = ProductionSolutionInternalDesktop.ConflictTypeFileExists;
                    if (eOperation == CKBFileAction.AddFiles || eOperation == CKBFileAction.Move ||
                        eOperation == CKBFileAction.Copy)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescOverwriteExistingFile;
                    }
                    else if (eOperation == CKBFileAction.CopyAsLink)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescReplaceFileWithLink;
                    }
                    break;
                // Example: an existing control file with eOperation CopyAsLink gives
                // ConflictTypeControlFile as the type and ConflictDescReplaceControlFileWithLink
                // as the description.
                case productionFileConflictType.productionFileConflictExistingControl:
                    m_strConflictType = ProductionSolutionInternalDesktop.ConflictTypeControlFile;
                    if (eOperation == CKBFileAction.AddFiles || eOperation == CKBFileAction.Move ||
                        eOperation == CKBFileAction.Copy)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescOverwriteControlFile;
                    }
                    else if (eOperation == CKBFileAction.CopyAsLink)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescReplaceControlFileWithLink;
                    }
                    break;
                case productionFileConflictType.productionFileConflictExistingInstance:
                    m_strConflictType = ProductionSolutionInternalDesktop.ConflictTypeInstanceDatabase;
                    if (eOperation == CKBFileAction.AddFiles || eOperation == CKBFileAction.Move ||
                        eOperation == CKBFileAction.Copy)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescOverwriteInstanceDatabase;
                    }
                    else if (eOperation == CKBFileAction.CopyAsLink)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescReplaceInstanceDatabaseWithLink;
                    }
                    break;
                case productionFileConflictType.productionFileConflictExistingLink:
                    m_strConflictType = ProductionSolutionInternalDesktop.ConflictTypeTargetLinked;
                    if (eOperation == CKBFileAction.AddFiles || eOperation == CKBFileAction.Move ||
                        eOperation == CKBFileAction.Copy)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescOverwriteTargetLink;
                    }
                    else if (eOperation == CKBFileAction.CopyAsLink)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescReplaceLinkWithLink;
                    }
                    break;
                // When the source is a link, AddFiles isn't matched, so adding files leaves
                // Description null here. Move and CopyAsLink both describe replacing the file with
                // a link, while Copy describes overwriting.
                case productionFileConflictType.productionFileConflictSrcLink:
                    m_strConflictType = ProductionSolutionInternalDesktop.ConflictTypeSourceLinked;
                    if (eOperation == CKBFileAction.Move)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescReplaceFileWithLink;
                    }
                    else if (eOperation == CKBFileAction.Copy)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescOverwriteExistingFile;
                    }
                    else if (eOperation == CKBFileAction.CopyAsLink)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescReplaceFileWithLink;
                    }
                    break;
                // When both files are links, Move and CopyAsLink both give the link-replaces-link
                // text, and Copy gives the overwrite-target-link text. AddFiles again leaves
                // Description null.
                case productionFileConflictType.productionFileConflictBothLink:
                    m_strConflictType = ProductionSolutionInternalDesktop.ConflictTypeBothLinked;
                    if (eOperation == CKBFileAction.Move)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescReplaceLinkWithLink;
                    }
                    else if (eOperation == CKBFileAction.Copy)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescOverwriteTargetLink;
                    }
                    else if (eOperation == CKBFileAction.CopyAsLink)
                    {
                        m_strDescription = ProductionSolutionInternalDesktop.ConflictDescReplaceLinkWithLink;
                    }
                    break;
                // An unknown conflict type leaves both ConflictType and Description null. Only the
                // file name, icon and default action are set.
                default: break;
            }
        }

        /// <summary>
        /// May be null when the icon lookup in the constructor failed.
        /// </summary>
        public System.Drawing.Image FileIcon
        {
            get
            {
                return m_oFileIcon;
            }
            set
            {
                m_oFileIcon = value;
            }
        }

        /// <summary>
        /// Name of the file for File Conflict.
        /// </summary>
        public string FileName
        {
            get
            {
                return m_strFileName;
            }
            set
            {
                m_strFileName = value;
            }
        }

        /// <summary>
        /// Conflict Type
        /// </summary>
        public string ConflictType
        {
            get
            {
                return m_strConflictType;
            }
            set
            {
                m_strConflictType = value;
            }
        }
        /// <summary>
        /// File Conflict reason
        /// </summary>
        public string Description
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

        /// <summary>
        /// Action that will take place if accepted
        /// </summary>
        public string Action
        {
            // Starts as the keep-target-file text set in the constructor. Handlers may replace it.
            get
            {
                return m_strAction;
            }
            set
            {
                m_strAction = value;
            }
        }
    }
}
