/*
 * Represents one CKB database as a list view row: the database's display name is the row text, and
 * a readable type description is its subitem. The owning list view creates the item and then calls
 * Initialize, which stores the database and environment and fills both columns.
 */
#region Using directives

using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.Production.Framework;

#endregion

namespace ESRI.PLTS.Framework.Controls
{
	#region CKBDatabaseListViewItem class
	
	/// <summary>
	/// List view item used to display a CKB database in the PLTS CKB database browse 
	/// dialog and the PLTS Products wizard.
	/// </summary>
	[ComVisible(false)]
	public class CKBDatabaseListViewItem : ListViewItem
	{
		#region Class members

		/// <summary>
		/// Empty for types outside the switch in Initialize, and null until Initialize runs with a
		/// non-null database.
		/// </summary>
		private string m_strType;
        private ICKBDatabase m_ipCKBDatabase;
        IProductEnvironment m_ipProductEnvironment;

		#endregion

        #region Public properties

        /// <summary>
        /// Returns whatever was passed to Initialize, which may be null.
        /// </summary>
        public ICKBDatabase CKBDatabase
        {
            get { return this.m_ipCKBDatabase; }
        }

        public string DatabaseType
        {
            get { return this.m_strType; }
        }
 
        #endregion

        #region Public Methods
        /// <summary>
        /// Stores both arguments even when the database is null; in that case the text and subitem
        /// are left unset. MD and MDF share one description.
        /// </summary>
        public void Initialize(ICKBDatabase ipCKBDatabase, IProductEnvironment ipProductEnvironment)
        {
            try
            {
                m_ipCKBDatabase = ipCKBDatabase;
                m_ipProductEnvironment = ipProductEnvironment;

                if (ipCKBDatabase != null)
                {
                    this.Text = ipCKBDatabase.Database.DisplayName;

                    // get type
                    this.m_strType = "";
                    switch (ipCKBDatabase.DatabaseType)
                    {
                        case ckbConnectionType.ckbConnectionTypeSDE:
                            this.m_strType = FrameworkDesktop.CKBDatabaseSDEDescription;
                            break;
                        case ckbConnectionType.ckbConnectionTypeFGDB:
                            this.m_strType = FrameworkDesktop.CKBDatabaseFGDBDescription;
                            break;						
                        case ckbConnectionType.ckbConnectionTypePD:
                            this.m_strType = FrameworkDesktop.CKBDatabaseMDBDescription;
                            break;						
                        case ckbConnectionType.ckbConnectionTypeMD:
                        case ckbConnectionType.ckbConnectionTypeMDF:
                            this.m_strType = FrameworkDesktop.CKBDatabaseMDFDescription;
                            break;
                    }
                    // Appends rather than replaces, so each call adds another subitem after the
                    // text column; the list view calls this once per new item.
                    this.SubItems.Add(m_strType);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }
        #endregion

        #region Constructors

        public CKBDatabaseListViewItem() : base()
        {
        }

		#endregion		
	}

	#endregion
}
