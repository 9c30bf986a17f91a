/*
 * Shows CKB databases in a list view with a name column and a type column, one row per database.
 * The constructor builds the columns and a small image list keyed "MDF", "PGDB", "FGDB" and "SDE".
 * Callers then pass a database list to Initialize, which clears the rows, keeps the list and
 * product environment, and hands each non-null database that passes the type filter to
 * AddDatabase. AddDatabase builds a CKBDatabaseListViewItem, lets it fill its own text and type
 * column, and then SetIcon picks the image key from the database type. Each step reports
 * exceptions to ExceptionHandler instead of throwing them.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;

#endregion

namespace ESRI.PLTS.Framework.Controls
{
	#region CKBDatabaseListView class

	/// <summary>
	/// List view control used to display a list of CKB databases.
	/// </summary>
	[ComVisible(false)]
	public class CKBDatabaseListView : System.Windows.Forms.ListView
	{
        #region Class Members

        /// <summary>
        /// Set by Initialize and passed to every item it creates; null until Initialize runs.
        /// </summary>
        IProductEnvironment m_ipProductEnvironment = null;
        /// <summary>
        /// Holds the caller's list reference as given, not a copy, and includes databases hidden by
        /// the type filter.
        /// </summary>
        List<ICKBDatabase> m_oCKBDatabases = null;
		
		// Required designer variable
		private ColumnHeader m_oNameColumnHeader;
		private ColumnHeader m_oTypeColumnHeader;
        private System.ComponentModel.IContainer components = null;

	    #endregion

        #region Constructors
	    /// <summary>
		/// Contructor that initializes the CKBDatabaseListView.
		/// </summary>
		public CKBDatabaseListView()
		{
            try
            {
                // Runs before any Initialize call, so the image keys that SetIcon uses already
                // exist in SmallImageList when items are added.
                InitializeComponent();
                SetupImageLists();
            }
            catch (Exception ex)
            {
                // A failure here is reported, not thrown, so the control is still created, though
                // possibly without columns or icons.
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
		}
        #endregion

        #region Methods
        /// <summary>
        /// Rebuilds the rows from oDatabaseList. An empty eTypes array means no filtering.
        /// Otherwise only databases whose DatabaseType is in eTypes appear: passing
        /// ckbConnectionTypeSDE alone adds just the SDE entries. A null list leaves the view empty,
        /// and null entries in the list are skipped.
        /// </summary>
        public void Initialize(List<ICKBDatabase> oDatabaseList, IProductEnvironment ipProductEnvironment, params ckbConnectionType[] eTypes)
        {
            try
            {
                List<ckbConnectionType> oTypeFilters = new List<ckbConnectionType>();
                foreach (ckbConnectionType eType in eTypes)
                {
                    oTypeFilters.Add(eType);
                }
                // Existing rows are dropped first, so each call replaces the list rather than
                // appending to it.
                Items.Clear();

                m_oCKBDatabases = oDatabaseList;
                // Stored before AddDatabase runs, because each new item is initialized with this
                // environment.
                m_ipProductEnvironment = ipProductEnvironment;

                if (m_oCKBDatabases != null)
                {
                    ICKBDatabase ipDatabase = null;
                    for (int i = 0; i < m_oCKBDatabases.Count; i++)
                    {
                        ipDatabase = m_oCKBDatabases[i];

                        if (ipDatabase != null)
                        {
                            bool bInclude = oTypeFilters.Count == 0 || oTypeFilters.Contains(ipDatabase.DatabaseType);

                            if (bInclude)
                            {
                                AddDatabase(ipDatabase);                                
                            }
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Maps the database type to an image key made in SetupImageLists. MD and MDF share the MDF
        /// icon, and a type outside these five cases leaves the item without an image key.
        /// </summary>
        private void SetIcon(CKBDatabaseListViewItem oCKBDatabaseListViewItem)
        {
            try
            {
                if (oCKBDatabaseListViewItem != null)
                {                
                    switch (oCKBDatabaseListViewItem.CKBDatabase.DatabaseType)
                    {
                        case ckbConnectionType.ckbConnectionTypeSDE:
                            oCKBDatabaseListViewItem.ImageKey = "SDE";
                            break;
                        case ckbConnectionType.ckbConnectionTypeFGDB:
                            oCKBDatabaseListViewItem.ImageKey = "FGDB";
                            break;
                        case ckbConnectionType.ckbConnectionTypeMD:
                        case ckbConnectionType.ckbConnectionTypeMDF:
                            oCKBDatabaseListViewItem.ImageKey = "MDF";
                            break;
                        case ckbConnectionType.ckbConnectionTypePD:
                            oCKBDatabaseListViewItem.ImageKey = "PGDB";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
        /// <summary>
        /// Adds a new database to the list.
        /// </summary>
        /// <param name="ipCKBDatabase"></param>
        private void AddDatabase(ICKBDatabase ipCKBDatabase)
        {
            try
            {
                if (ipCKBDatabase != null)
                {
                    CKBDatabaseListViewItem ipListItem = new CKBDatabaseListViewItem();
                    // The row's Name is the database ID as text, which makes it the key for
                    // finding the row in Items.
                    ipListItem.Name = ipCKBDatabase.ID.Value.ToString();
                    // The row joins Items before Initialize fills its text and type column and
                    // before SetIcon chooses its icon.
                    Items.Add(ipListItem);
                    ipListItem.Font = System.Drawing.SystemFonts.IconTitleFont;
                    ipListItem.Initialize(ipCKBDatabase, m_ipProductEnvironment);
                    SetIcon(ipListItem);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Fills SmallImageList with the four keys that SetIcon uses. The MDF bitmap treats white
        /// as transparent, and the other two treat magenta as transparent. PGDB and FGDB share one
        /// bitmap. LargeImageList is created empty.
        /// </summary>
        private void SetupImageLists()
        {
            try
            {
                this.SmallImageList = new ImageList();
                System.Drawing.Bitmap oBitmap = ESRI.Production.Framework.FrameworkDesktop.PNGxMDF16;
                oBitmap.MakeTransparent(System.Drawing.Color.FromArgb(255, 255, 255));
                this.SmallImageList.Images.Add("MDF", oBitmap);
                System.Drawing.Bitmap oBitmap2 = ESRI.Production.Framework.FrameworkDesktop.DatabaseGDB16;
                oBitmap2.MakeTransparent(System.Drawing.Color.FromArgb(255, 0, 255));
                this.SmallImageList.Images.Add("PGDB", oBitmap2); 
                this.SmallImageList.Images.Add("FGDB", oBitmap2);
                System.Drawing.Bitmap oBitmap3 = ESRI.Production.Framework.FrameworkDesktop.DatabaseSDE16;
                oBitmap3.MakeTransparent(System.Drawing.Color.FromArgb(255, 0, 255));
                this.SmallImageList.Images.Add("SDE", oBitmap3);

                this.LargeImageList = new ImageList();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }        

	    #endregion

        #region Component Designer generated code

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

        #region Component Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
    			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CKBDatabaseListView));
    			this.m_oNameColumnHeader = new System.Windows.Forms.ColumnHeader();
    			this.m_oTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
    			this.SuspendLayout();
    			// 
    			// m_oNameColumnHeader
    			// 
    			resources.ApplyResources(this.m_oNameColumnHeader, "m_oNameColumnHeader");
    			// 
    			// m_oTypeColumnHeader
    			// 
    			resources.ApplyResources(this.m_oTypeColumnHeader, "m_oTypeColumnHeader");
    			// 
    			// CKBDatabaseListView
    			// 
    			this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
    																	 this.m_oNameColumnHeader,
    																	 this.m_oTypeColumnHeader});
    			this.ResumeLayout(false);

        }

        #endregion       

        #endregion
    }

	#endregion
}
