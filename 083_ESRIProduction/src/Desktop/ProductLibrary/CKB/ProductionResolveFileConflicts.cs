/*
 * Presenter that turns an enumeration of file conflicts into a sorted list of display items and
 * shows them in a modal dialog. Call Initialize first: it stores the enumeration and the
 * operation, takes the source and target paths from the first conflict, and builds the item list.
 * ShowView then passes this object to the dialog. The dialog binds to ConflictingItems and calls
 * ChangeOverwriteValue for single edits, or OverwriteAllTargetFiles and KeepAllTargetFiles for
 * bulk actions. Both bulk methods rewrite the item actions and the enumeration, then raise
 * ItemChanged so the grid repaints. After the dialog closes, callers read Cancelled and
 * ResolvedConflicts.
 */
using System;
using System.Windows.Forms;
using ESRI.Production.Engine;
using System.Collections.Generic;

namespace ESRI.Production.Desktop.ProductLibrary.CKB
{
    public class ProductionResolveFileConflicts
    {
        public delegate void FileConflictEventHandler(object sender, FileConflictEventArgs e);
        /// <summary>
        /// Raised only by the two bulk methods, after every item's Action is rewritten; the dialog
        /// subscribes in its Initialize and refreshes the grid on each raise.
        /// </summary>
        public event FileConflictEventHandler ItemChanged;

        private IProductLibrary   m_ipProductLibrary      = null;
        private string            m_strSourcePath         = null;
        private string            m_strTargetPath         = null;
        /// <summary>
        /// Passed to every FileConflictInfoItem constructor, so all display items are built for the
        /// same operation.
        /// </summary>
        private CKBFileAction     m_eOperation            = CKBFileAction.None;

        /// <summary>
        /// Stays null until PopulateConflictingItems runs with a non-null enumeration; while null,
        /// both bulk methods do nothing.
        /// </summary>
        private List<FileConflictInfoItem>    m_oConflictItems           = null;
        private IEnumFileConflicts            m_ipEnumFileConflicts      = null;
        /// <summary>
        /// Starts true, so a caller that reads Cancelled without a completed OK close sees the
        /// operation as cancelled.
        /// </summary>
        private bool                          m_blnCancelled             = true;

        /// <summary>
        /// Initialize file conflict lists and paths by enumerating the conflicts.
        /// This will also cause the conflicts to be marked as resolved (in that all conflicting files will have the overwrite value initialized to an action).
        /// </summary>
        public void Initialize(IProductLibrary ipProductLibrary,
                                IEnumFileConflicts ipFileConflicts,
                                CKBFileAction eOperationType)
        {
            // Failures are logged and then rethrown, so the caller can't go on to ShowView with
            // half-set state.
            try
            {
                m_ipProductLibrary = ipProductLibrary;
                m_ipEnumFileConflicts = ipFileConflicts;
                m_eOperation = eOperationType;

                // Grab only 1st item to populate the paths
                ipFileConflicts.Reset();
                // Only the first conflict supplies the paths, so one source and target pair is
                // shown for the whole set; if the enumeration is empty, both paths stay null.
                // PopulateConflictingItems resets the enumeration again, so consuming this item
                // does not drop it from the list.
                IFileConflictInfo ipFileConflict = ipFileConflicts.Next();            
                if (ipFileConflict != null)
                {                        
                    // An empty source path is shown as the localized local-disk text; an empty
                    // target path becomes an empty string rather than null.
                    m_strSourcePath = String.IsNullOrEmpty(ipFileConflict.SourcePath) ? ProductionSolutionInternalDesktop.FileConflictLocalDisk : ipFileConflict.SourcePath;
                    m_strTargetPath = String.IsNullOrEmpty(ipFileConflict.TargetPath) ? String.Empty : ipFileConflict.TargetPath;                    
                }
                
                // Setup data source of conflict items
                PopulateConflictingItems();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("ProductionSolutionDesktopDotNet", ex); 
                throw;
            }            
        }

        /// <summary>
        /// Show the enumerate dialog.
        /// </summary>
        public void ShowView(int iParentHwnd)
        {
            // A new dialog is built on each call and is bound to this presenter's current item
            // list.
            ResolveFileConflictsDialog dlgResolveConflicts = new ResolveFileConflictsDialog();
            dlgResolveConflicts.Initialize(this);

            // The native window handle becomes the owner of the modal dialog; the call blocks
            // until OK, Cancel or the window close.
            dlgResolveConflicts.ShowDialog(new Win32Window(iParentHwnd));

            // Tell controller if we've cancelled, because we need to break out of the control flow.
            m_blnCancelled = dlgResolveConflicts.Cancelled;
        }

        public bool Cancelled
        {
            get { return m_blnCancelled; }
        }
        
        public string SourcePath
        {
            get { return m_strSourcePath; }
        }

        public string TargetPath
        {
            get { return m_strTargetPath; }
        }

        public List<FileConflictInfoItem> ConflictingItems 
        { 
            get { return m_oConflictItems; } 
        }

        /// <summary>
        /// Returns the same enumeration object given to Initialize, carrying the Overwrite and
        /// OverwriteConflicts values set by the methods below.
        /// </summary>
        public IEnumFileConflicts ResolvedConflicts 
        { 
            get{ return m_ipEnumFileConflicts; }             
        }

        /// <summary>
        /// Looks up the conflict by file name and sets its own Overwrite flag; if the lookup yields
        /// null, nothing changes. Exceptions are logged and not rethrown, so the dialog stays open.
        /// </summary>
        public void ChangeOverwriteValue(string strFilename, bool blnOverwrite)
        {
            try
            {                
                IFileConflictInfo ipFileConflicts = m_ipEnumFileConflicts.Item(strFilename);
                if (ipFileConflicts != null)
                {
                    ipFileConflicts.Overwrite = blnOverwrite;
                }
            }
            catch (Exception ex)
            { 
                ExceptionHandler.HandleException("ProductionSolutionDesktopDotNet", ex);     
            }
        }

        /// <summary>
        /// Changes only the display actions and the enumeration-wide OverwriteConflicts flag; the
        /// per-conflict Overwrite flags are left as they were.
        /// </summary>
        public void OverwriteAllTargetFiles()
        {
            try
            {
                if (m_oConflictItems != null)
                {
                    // In the UI, set all actions to overwrite except for identical and checked-out target files.
                    foreach (FileConflictInfoItem oConflictItem in m_oConflictItems)
                    {
                        // Identical files and checked-out targets still show keep even under
                        // overwrite-all. For example, a checked-out item shows keep, while any
                        // other conflict type shows overwrite.
                        if (oConflictItem.ConflictType == ProductionSolutionInternalDesktop.ConflictTypeSameFile ||
                            oConflictItem.ConflictType == ProductionSolutionInternalDesktop.ConflictTypeFileCheckedOut)
                        {
                            oConflictItem.Action = ProductionSolutionInternalDesktop.ConflictActionKeepTargetFile;
                        }
                        else
                        {
                            oConflictItem.Action = ProductionSolutionInternalDesktop.ConflictActionOverwriteTargetFile;
                        }
                    }

                    // Set enumeration to overwrite
                    (m_ipEnumFileConflicts as IEnumFileConflictsAdmin).OverwriteConflicts = true; 

                    // Notify UI that conflicts have been changed
                    ItemChanged(this, new FileConflictEventArgs());
                }             
            }
            catch (Exception ex)
            { 
                ExceptionHandler.HandleException("ProductionSolutionDesktopDotNet", ex);     
            }
      }

        /// <summary>
        /// Sets every display item to keep, with no exceptions by conflict type, and sets
        /// OverwriteConflicts to false.
        /// </summary>
        public void KeepAllTargetFiles()
        {
            try
            {
                if (m_oConflictItems != null)
                {
                    // In the UI, set all actions to keep.
                    foreach (FileConflictInfoItem oConflictItem in m_oConflictItems)
                    {
                        oConflictItem.Action = ProductionSolutionInternalDesktop.ConflictActionKeepTargetFile;
                    }

                    // Set enumeration to keep
                    (m_ipEnumFileConflicts as IEnumFileConflictsAdmin).OverwriteConflicts = false;

                    // Notify UI that conflicts have been changed
                    ItemChanged(this, new FileConflictEventArgs());                    
                }
            }
            catch (Exception ex)
            { 
                ExceptionHandler.HandleException("ProductionSolutionDesktopDotNet", ex);     
            }
        }

        /// <summary>
        /// Builds the display list. Items that fail to build are logged and skipped, so one bad
        /// conflict does not stop the rest.
        /// </summary>
        private void PopulateConflictingItems()
        {
            if (m_ipEnumFileConflicts != null)
            {
                m_oConflictItems = new List<FileConflictInfoItem>();

                // Make sure first item in enumeration is current item
                m_ipEnumFileConflicts.Reset();

                IFileConflictInfo ipConflict = null;
                // Next returning null marks the end of the enumeration.
                while ((ipConflict = m_ipEnumFileConflicts.Next()) != null)
                {
                    try
                    {
                        // Remove conflicts that are not actual conflicts
                        if (ipConflict.ConflictType != productionFileConflictType.productionFileConflictNoConflict)
                        {
                            // Entries whose type is no-conflict never reach the list, so the grid
                            // shows only real conflicts.
                            m_oConflictItems.Add(new FileConflictInfoItem(ipConflict, m_eOperation));
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionHandler.HandleException("ProductionSolutionDesktopDotNet", ex); 
                    }
                }

                // Sort by conflict type, then by filename.
                m_oConflictItems.Sort(delegate(FileConflictInfoItem x, FileConflictInfoItem y)
                {
                    // Sorts by the conflict type text and then by file name, both ignoring case.
                    // For example, two items with the same type and names b.xml and A.xml sort
                    // with A.xml first.
                    int strConflictTypeCompare = String.Compare(x.ConflictType, y.ConflictType, true);
                    if (strConflictTypeCompare != 0)
                        return strConflictTypeCompare;
                    
                    return String.Compare(x.FileName, y.FileName, true);
                }); 
            }
        }  
        
    }
}
