/*
 * Builds one row of the CKB file list view from a CKB file. Initialize fills the row label and
 * twelve detail columns and records every sub item in a dictionary keyed by its column name.
 * Because that dictionary keeps sub items that have been taken out of SubItems, HideSubItem and
 * ShowSubItem can drop and reinsert columns, and FindPreviousIndex uses the view's column order to
 * pick the insert position. UpdateItem refreshes text from the file after it changes, and
 * UpdateFile writes an edited label back as the file name and saves the environment. Initialize
 * has to run first, since the other methods read the dictionary and the file it stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// An Item for a CKB File List.
    /// </summary>
    [ComVisible(false)]
    public class CKBFileListViewItem : ListViewItem
    {
        /// <summary>
        /// Dictionary key of the name sub item, taken from SubItems[0].Name rather than the name
        /// column constant; FindPreviousIndex maps that constant to this key.
        /// </summary>
        private string m_strNameItemKey;
        private string m_strFilesize;
        private string m_strType;
        private string m_strLastMod;
        /// <summary>
        /// Number of catalog-entry relationships of the file; stays 0 when the relationship manager
        /// returns no collection.
        /// </summary>
        private int m_intLinks;
        /// <summary>
        /// True only when a related entry was given and the utility reports the file as controlled
        /// by it.
        /// </summary>
        private bool m_bIsControlFile;
        /// <summary>
        /// Catalog entry the files are listed for; may be null, in which case the control-file
        /// column stays false.
        /// </summary>
        private IPCatEntry m_ipRelatedEntry;
        private ICKBFile m_ipCKBFile;
        /// <summary>
        /// Used to reach the PCatEnvironment component for the link count and to save after a
        /// rename.
        /// </summary>
        private IProductEnvironment m_ipProductEnvironment;
        /// <summary>
        /// Every sub item created by Initialize, keyed by column name, including those HideSubItem
        /// has removed from SubItems, so a hidden column can be reinserted with its text intact.
        /// </summary>
        private Dictionary<string, ListViewSubItem> m_oSubItemDict;

        public ICKBFile CKBFile
        {
            get
            {
                return m_ipCKBFile;
            }
        }

        public IPCatEntry RelatedEntry
        {
            get
            {
                return m_ipRelatedEntry;
            }
        }

        /// <summary>
        /// Last-modified time as formatted by Initialize, not the raw string from the file.
        /// </summary>
        public string FileLastMod
        {
            get
            {
                return m_strLastMod;
            }
        }

        /// <summary>
        /// Display text for the file type; UpdateItem recomputes it from the file name.
        /// </summary>
        public string FileType
        {
            get
            {
                return m_strType;
            }
        }

        public string FileSize
        {
            get
            {
                return m_strFilesize;
            }
        }

        public int Links
        {
            get
            {
                return m_intLinks;
            }
        }

        public bool IsControledFile
        {
            get
            {
                return m_bIsControlFile;
            }
        }

        /// <summary>
        /// Stores the file, entry and environment and builds the sub items in column order. With a
        /// null file only the references and an empty dictionary are kept, and the row text is left
        /// as it was. Any exception, such as from parsing the last-modified text, goes to the
        /// exception handler and keeps only the sub items added up to that point.
        /// </summary>
        public void Initialize(ICKBFile ipCKBFile, IPCatEntry ipRelatedEntry, IProductEnvironment ipProductEnvironment)
        {
            try
            {
                m_ipCKBFile = ipCKBFile;
                m_ipRelatedEntry = ipRelatedEntry;
                m_ipProductEnvironment = ipProductEnvironment;

                // Created before the null check so the other methods find a dictionary even for a
                // row without a file.
                m_oSubItemDict = new Dictionary<string, ListViewSubItem>();

                if (null != ipCKBFile)
                {
                    Text = ipCKBFile.DisplayName;
                    // The first sub item is the row's own label, so its name becomes the key for
                    // the name column.
                    m_strNameItemKey = SubItems[0].Name;
                    m_oSubItemDict[m_strNameItemKey] = SubItems[0];

                    ////get and add file size
                    m_strFilesize = "0";
                    // Without a current version the size stays "0".
                    if (null != ipCKBFile.CurrentVersion)
                    {
                        m_strFilesize = CDBDesktopUtilities.GetFileSize(
                                            (uint)ipCKBFile.CurrentVersion.FileSize, false);
                    }
                    ListViewSubItem subItem = new ListViewSubItem();
                    subItem.Name = ProductionSolutionInternalDesktop.CKBFileListViewItemPropertySize;
                    subItem.Text = m_strFilesize;
                    m_oSubItemDict[subItem.Name] = subItem;
                    SubItems.Add(subItem);

                    //// get and add file type
                    string strExtension = System.IO.Path.GetExtension(ipCKBFile.DisplayName);
                    // GetExtension returns the extension with its dot, e.g. "a.txt" gives ".txt",
                    // so the dot is stripped to pass "txt"; a name with no extension passes an
                    // empty string.
                    if (null != strExtension && 0 < strExtension.Length)
                    {
                        strExtension = strExtension.Substring(1);
                    }
                    m_strType = CKBFileHandler.GetExtensionInfo(strExtension);
                    subItem = new ListViewSubItem();
                    subItem.Name = ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyType;
                    subItem.Text = m_strType;
                    m_oSubItemDict[subItem.Name] = subItem;
                    SubItems.Add(subItem);

                    //// get and add last mod
                    System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo(
                        System.Globalization.CultureInfo.CurrentCulture.LCID, true);
                    // The stored last-modified string is parsed with the current culture; text it
                    // cannot read throws and ends Initialize through the catch below.
                    DateTime lastMod = DateTime.Parse(ipCKBFile.LastMod);
                    // Uses the general short date and time pattern of the current culture, with
                    // the user's overrides applied because of the true argument above.
                    m_strLastMod = lastMod.ToString("g", cultureInfo.DateTimeFormat);
                    subItem = new ListViewSubItem();
                    subItem.Name = ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyLastMod;
                    subItem.Text = m_strLastMod;
                    m_oSubItemDict[subItem.Name] = subItem;
                    SubItems.Add(subItem);

                    //// get and add editor
                    subItem = new ListViewSubItem();
                    subItem.Name = ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyEditor;
                    subItem.Text = ipCKBFile.Editor;
                    m_oSubItemDict[subItem.Name] = subItem;
                    SubItems.Add(subItem);

                    //// get and add file description
                    subItem = new ListViewSubItem();
                    subItem.Name = ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyComment;
                    subItem.Text = "";
                    // The comment stays empty when there is no current version.
                    if (null != ipCKBFile.CurrentVersion)
                    {
                        subItem.Text = ipCKBFile.CurrentVersion.Comment;
                    }
                    m_oSubItemDict[subItem.Name] = subItem;
                    SubItems.Add(subItem);

                    //// get and add file links
                    IPCatEntryFileRelationshipManager ipRelationshipMgr
                        = (m_ipProductEnvironment.FindComponentByName(
                            "PCatEnvironment") as IPCatEnvironment).PCatEntryFileRelationshipManager;
                    // Links are the relationships that the PCatEnvironment component's manager
                    // holds for this file.
                    IPCatEntryFileRelationshipCollection ipRelationships
                        = ipRelationshipMgr.GetRelationshipsByCKBFile(m_ipCKBFile);
                    if (null != ipRelationships)
                    {
                        m_intLinks = ipRelationships.Count;
                    }
                    subItem = new ListViewSubItem();
                    subItem.Name = ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyLinks;
                    subItem.Text = m_intLinks.ToString();
                    m_oSubItemDict[subItem.Name] = subItem;
                    SubItems.Add(subItem);

                    //// get and add file published
                    subItem = new ListViewSubItem();
                    subItem.Name = ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyPublished;
                    // Without a current version the published text is left unset.
                    if (null != m_ipCKBFile.CurrentVersion)
                    {
                        subItem.Text = m_ipCKBFile.CurrentVersion.Published.ToString();
                    }
                    m_oSubItemDict[subItem.Name] = subItem;
                    SubItems.Add(subItem);

                    //// get and add file status
                    string strFileStatus = CDBDesktopUtilities.GetFileStatus(m_ipCKBFile.Status);
                    subItem = new ListViewSubItem();
                    subItem.Name = ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyStatus;
                    subItem.Text = strFileStatus;
                    m_oSubItemDict[subItem.Name] = subItem;
                    SubItems.Add(subItem);

                    //// get and add file checkout to
                    subItem = new ListViewSubItem();
                    subItem.Name = ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyCheckOutTo;
                    string strCheckoutTo = "";
                    // The editor is shown as the checkout holder only while the status is checked
                    // out; any other status leaves the column empty.
                    if (ckbFileStatus.ckbFileStatusCheckedOut == m_ipCKBFile.Status)
                    {
                        strCheckoutTo = m_ipCKBFile.Editor;
                    }
                    subItem.Text = strCheckoutTo;
                    m_oSubItemDict[subItem.Name] = subItem;
                    SubItems.Add(subItem);

                    //// get and add file checkout location
                    subItem = new ListViewSubItem();
                    subItem.Name = ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyCheckOutLocation;
                    subItem.Text = m_ipCKBFile.CheckoutLocation;
                    m_oSubItemDict[subItem.Name] = subItem;
                    SubItems.Add(subItem);

                    //// get and add file workstation
                    subItem = new ListViewSubItem();
                    subItem.Name = ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyWorkstation;
                    subItem.Text = m_ipCKBFile.Workstation;
                    m_oSubItemDict[subItem.Name] = subItem;
                    SubItems.Add(subItem);

                    //// get and add file controlfile
                    subItem = new ListViewSubItem();
                    subItem.Name = ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyControlFile;
                    // Control-file status needs a related entry; without one it stays false.
                    if (null != m_ipRelatedEntry)
                    {
                        m_bIsControlFile = CDBDesktopUtilities.IsControlledFile(m_ipRelatedEntry, m_ipCKBFile);
                    }
                    subItem.Text = m_bIsControlFile.ToString();
                    m_oSubItemDict[subItem.Name] = subItem;
                    SubItems.Add(subItem);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Puts a hidden column's sub item back right after the nearest earlier column that is
        /// shown, or at position 0 when none is; names not in the dictionary are ignored.
        /// </summary>
        internal void ShowSubItem(string strItemName)
        {
            try
            {
                ListViewSubItem oItem = null;
                if (m_oSubItemDict.TryGetValue(strItemName, out oItem))
                {
                    // Example: with columns Name, Size, Type and Size hidden, showing Type finds
                    // Size absent from SubItems, then finds Name at index 0, so Type is inserted
                    // at index 1.
                    int indexPrevious = FindPreviousIndex(strItemName);
                    SubItems.Insert((indexPrevious + 1), oItem);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Removes the sub item from the row but keeps it in the dictionary so ShowSubItem can
        /// restore it.
        /// </summary>
        internal void HideSubItem(string strItemName)
        {
            try
            {
                ListViewSubItem oItem = null;
                if (m_oSubItemDict.TryGetValue(strItemName, out oItem))
                {
                    SubItems.Remove(oItem);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Refreshes the name, comment and status text from the file; the comment keeps its old
        /// text when the file has no current version.
        /// </summary>
        public void UpdateItem()
        {
            try
            {
                //// refresh name
                ListViewSubItem subItem = null;
                if (m_oSubItemDict.TryGetValue(m_strNameItemKey, out subItem))
                {
                    subItem.Text = m_ipCKBFile.DisplayName;
                }

                //// refresh comment
                if (m_oSubItemDict.TryGetValue(
                    ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyComment, out subItem))
                {
                    if (null != m_ipCKBFile.CurrentVersion)
                    {
                        subItem.Text = m_ipCKBFile.CurrentVersion.Comment;
                    }
                }

                //// refresh status
                if (m_oSubItemDict.TryGetValue(
                    ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyStatus, out subItem))
                {
                    subItem.Text = CDBDesktopUtilities.GetFileStatus(m_ipCKBFile.Status);
                }

                //// refresh type
                string extension = System.IO.Path.GetExtension(m_ipCKBFile.Name);
                m_strType = "File";
                if (null != extension && 0 < extension.Length)
                {
                    extension = extension.Substring(1);
                    m_strType = CKBFileHandler.GetExtensionInfo(extension);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Commits a label edit as the file's new name and saves the environment; an empty label is
        /// rejected with an error box and nothing is changed.
        /// </summary>
        public void UpdateFile()
        {
            try
            {
                if (string.IsNullOrEmpty(Text))
                {
                    // The message box is parented to the form that hosts the list view.
                    MessageBox.Show(new Win32Window(this.ListView.FindForm().Handle),
                        ProductionSolutionInternalDesktop.CKBFileEmptyName,
                        ProductionSolutionInternalDesktop.CKBFileInvalidNameCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
                string strCurrentText = Text;
                // The comparison ignores letter case, so an edit that only changes case is neither
                // saved nor reset.
                if (strCurrentText.ToUpper() != m_ipCKBFile.DisplayName.ToUpper())
                {
                    ListViewSubItem subItem = null;
                    if (m_oSubItemDict.TryGetValue(m_strNameItemKey, out subItem))
                    {
                        // The name sub item is the row label, so its text is the edited name.
                        string filename = subItem.Text;
                        // For "gdb" files the stored name is the edited base name plus ".zip",
                        // e.g. "roads.gdb" edited to "streets.gdb" gives "streets.zip", and the
                        // file type is assigned "gdb" again after the name.
                        if (m_ipCKBFile.FileType.ToLower() == "gdb")
                        {
                            filename = System.IO.Path.GetFileNameWithoutExtension(strCurrentText) + ".zip";
                            m_ipCKBFile.Name = filename;
                            m_ipCKBFile.FileType = "gdb";
                        }
                        else
                        {
                            m_ipCKBFile.Name = filename;
                        }
                    }

                    // Persists the rename; the label is then reset to the file's DisplayName so it
                    // shows the name as stored.
                    m_ipProductEnvironment.Save(null, null);
                    Text = m_ipCKBFile.DisplayName;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Walks the view's column list backward from the column before strSubItemName and returns
        /// the SubItems position of the first one currently shown, or -1 if none is, as when the
        /// column is first in the list.
        /// </summary>
        private int FindPreviousIndex(string strSubItemName)
        {
            int index = -1;
            try
            {
                int indexCurrent = CKBFileListView.ColumnList.IndexOf(strSubItemName);
                for (int i = indexCurrent - 1; i >= 0; --i)
                {
                    string oProperty = CKBFileListView.ColumnList[i];
                    // In the dictionary the name column is keyed by m_strNameItemKey, not by the
                    // name constant.
                    if (oProperty == ProductionSolutionInternalDesktop.CKBFileListViewItemPropertyName)
                    {
                        oProperty = m_strNameItemKey;
                    }

                    ListViewSubItem subItem = null;
                    if (m_oSubItemDict.TryGetValue(oProperty, out subItem))
                    {
                        // A hidden sub item is in the dictionary but not in SubItems, so a
                        // negative index means the search continues.
                        int nIndex = SubItems.IndexOf(subItem);
                        if (0 <= nIndex)
                        {
                            index = nIndex;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return index;
        }
    }
}
