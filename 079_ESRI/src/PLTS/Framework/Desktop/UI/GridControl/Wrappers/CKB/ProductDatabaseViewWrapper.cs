/*
 * Shows a CKB database in a property grid and turns the user's choice into a database in the
 * product library. Initialize accepts an ICKBDatabase (anything else counts as none), copies its
 * connection type and passes its underlying database to an inner file wrapper, which it creates on
 * first use. Setting Database swaps in a new inner wrapper and works out the connection type from
 * its file extension; for MDF files it does this by querying a local SQL Express server. Apply
 * first applies the inner wrapper. Then, only for a non-local database, it creates a database
 * through the library's CKBDatabaseManager and saves the library; a local one keeps its existing
 * m_ipCkbDatabase. Cancel does nothing.
 */
namespace ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.CKB
{
    using ESRI.ArcGIS.DataSourcesGDB;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.Production.Desktop;
    using ESRI.Production.Engine;
    using ESRI.Production.Framework;
    using ESRI.Production.Framework.PropertyGrid.TypeConverters;
    using ESRI.Production.Framework.PropertyGrid.UITypeEditors;
    using ESRI.Production.PropertyGrid.Wrappers;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [Guid("4F3A9943-B5B0-409c-885C-A74465B9B008")]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class ProductDatabaseViewWrapper : ICKBDatabaseWrapper, ICDBWrapper
    {
        /// <summary>
        /// Null until Initialize receives an ICKBDatabase or Apply creates one; Apply sets it back
        /// to null when no wrapper or file is chosen.
        /// </summary>
        private ICKBDatabase m_ipCkbDatabase = null;
        /// <summary>
        /// Copied from the database in Initialize or derived from the file type in the Database
        /// setter; DatabaseType can also overwrite it directly.
        /// </summary>
        private ckbConnectionType m_eConnType;
        /// <summary>
        /// Starts true; while it is true, Apply never creates a database.
        /// </summary>
        private bool m_bIsDatabaseLocal;
        private string m_strFilePath;
        /// <summary>
        /// Created lazily in Initialize, replaced by the Database setter, and cleared by that
        /// setter when type detection fails.
        /// </summary>
        private ICKBFileWrapper m_ipDatabaseFileWrapper = null;

        public ProductDatabaseViewWrapper()
        {
            try
            {
                this.m_bIsDatabaseLocal = true;
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        public void Apply()
        {
            try
            {
                // With no inner wrapper there is no database to keep or create.
                if (this.m_ipDatabaseFileWrapper == null)
                {
                    this.m_ipCkbDatabase = null;
                }
                else
                {
                    (this.m_ipDatabaseFileWrapper as ICDBWrapper).Apply();
                    // After the inner Apply, its CKBFile decides whether anything was selected; a
                    // null file clears the database.
                    if (this.m_ipDatabaseFileWrapper.CKBFile == null)
                    {
                        this.m_ipCkbDatabase = null;
                    }
                    else if (!this.m_bIsDatabaseLocal)
                    {
                        // Each Apply on a non-local database calls CreateDatabase again, using the
                        // wrapper's name, an empty second argument, the stored connection type,
                        // null, and the chosen file.
                        IProductLibrary library = CDBDesktopUtilities.GetProductLibrary();
                        ICKBDatabaseManager component = library.FindComponentByName("CKBDatabaseManager") as ICKBDatabaseManager;
                        this.m_ipCkbDatabase = component.CreateDatabase(this.m_ipDatabaseFileWrapper.Name, "", this.m_eConnType, null, this.m_ipDatabaseFileWrapper.CKBFile);
                        // The library is saved straight away, so the new database is stored
                        // without any further step.
                        library.Save(null, null);
                        component = null;
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        public void Cancel()
        {
        }

        public void Initialize(object pUnknown)
        {
            try
            {
                // The inner wrapper is created only once, so a wrapper set earlier through
                // Database is reused here rather than replaced.
                if (this.m_ipDatabaseFileWrapper == null)
                {
                    this.m_ipDatabaseFileWrapper = new ProductionFileViewWrapper();
                }
                // Null or any non-ICKBDatabase argument gives null here, and the inner wrapper is
                // then initialized with null.
                this.m_ipCkbDatabase = pUnknown as ICKBDatabase;
                if (this.m_ipCkbDatabase != null)
                {
                    // Only the connection type is copied; IsDatabaseLocal is left as it was.
                    this.m_eConnType = this.m_ipCkbDatabase.DatabaseType;
                    // If the database has no underlying Database, the inner wrapper is not
                    // re-initialized and keeps its earlier state.
                    if (this.m_ipCkbDatabase.Database != null)
                    {
                        (this.m_ipDatabaseFileWrapper as ICDBWrapper).Initialize(this.m_ipCkbDatabase.Database);
                    }
                }
                else
                {
                    (this.m_ipDatabaseFileWrapper as ICDBWrapper).Initialize(null);
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        [PLTSDescription("DescCKBDatabase", typeof(FrameworkDesktop)), PLTSDisplayName("DispCKBDatabase", 2, typeof(FrameworkDesktop)), TypeConverter(typeof(ProductDatabaseNameConverter)), ReadOnly(true), Editor(typeof(ProductDatabaseEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual ICKBFileWrapper Database
        {
            get
            {
                return this.m_ipDatabaseFileWrapper;
            }
            set
            {
                // The wrapper is stored before type detection, so the failure paths below must set
                // it back to null.
                this.m_ipDatabaseFileWrapper = value;
                try
                {
                    if (this.m_ipDatabaseFileWrapper != null)
                    {
                        // Matching ignores case, e.g. "mdb" becomes "MDB" and selects the Access
                        // connection; an unlisted type keeps the wrapper and leaves the connection
                        // type unchanged.
                        string str2 = this.m_ipDatabaseFileWrapper.FileType.ToUpper();
                        switch (str2)
                        {
                            case "MDB":
                                this.m_eConnType = ckbConnectionType.ckbAccessConnection;
                                break;

                            // ZIP and GDB files both use the file connection.
                            case "ZIP":
                            case "GDB":
                                this.m_eConnType = ckbConnectionType.ckbFileConnection;
                                break;

                            case "MDF":
                                // For MDF the type depends on the class of the SQL Express server
                                // on this computer, not on the file itself.
                                string computer = SystemUtilities.System_GetComputer();
                                IDataServerManager sDEServerManager = GeodatabaseUtilities.DataServerManager_ConnectToSQLExpressServer(computer);
                                switch (sDEServerManager.DataServerClass)
                                {
                                    case esriGeodatabaseServerClassType.esriServerClassPersonal:
                                        this.m_eConnType = ckbConnectionType.ckbSQLExpressMSDEConnection;
                                        break;

                                    case esriGeodatabaseServerClassType.esriServerClassWorkgroup:
                                        this.m_eConnType = ckbConnectionType.ckbSQLExpressINFConnection;
                                        break;

                                    case esriGeodatabaseServerClassType.esriServerClassEnterprise:
                                        this.m_eConnType = ckbConnectionType.ckbSQLExpressOracleConnection;
                                        break;

                                    // Any other server class rejects the file: the wrapper is
                                    // cleared and the setter returns with the connection type
                                    // unchanged.
                                    default:
                                        this.m_ipDatabaseFileWrapper = null;
                                        return;
                                }
                                break;

                            // SDE maps to the same connection type as an enterprise-class server.
                            case "SDE":
                                this.m_eConnType = ckbConnectionType.ckbSQLExpressOracleConnection;
                                break;
                        }
                    }
                }
                catch (COMException exception)
                {
                    // Any COM failure discards the chosen wrapper; these two error codes show the
                    // connection-lost message box instead of going to the general handler.
                    this.m_ipDatabaseFileWrapper = null;
                    if ((exception.ErrorCode == -2147155559) || (exception.ErrorCode == -2147212030))
                    {
                        MessageBox.Show(ProductionSolutionInternalDesktop.DatabaseConnectionLost, ProductionSolutionInternalDesktop.DatabaseConnectionLostCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                    }
                }
                catch (Exception exception2)
                {
                    // Non-COM failures also discard the wrapper before being reported.
                    this.m_ipDatabaseFileWrapper = null;
                    ExceptionHandler.HandleException(base.GetType().Namespace, exception2);
                }
            }
        }

        /// <summary>
        /// The setter writes the value directly and overrides whatever the Database setter derived.
        /// </summary>
        [PLTSDisplayName("DispCKBDatabaseType", 3, typeof(FrameworkDesktop)), TypeConverter(typeof(ProductDatabaseConnectionTypeConverter)), ReadOnly(true), PLTSDescription("DescCKBDatabaseType", typeof(FrameworkDesktop))]
        public ckbConnectionType DatabaseType
        {
            get
            {
                return this.m_eConnType;
            }
            set
            {
                this.m_eConnType = value;
            }
        }

        [Browsable(false)]
        public ICKBDatabase CKBDatabase
        {
            get
            {
                return this.m_ipCkbDatabase;
            }
            set
            {
                this.m_ipCkbDatabase = value;
            }
        }

        [Browsable(false)]
        public string FilePath
        {
            get
            {
                return this.m_strFilePath;
            }
            set
            {
                this.m_strFilePath = value;
            }
        }

        /// <summary>
        /// Decides in Apply whether a database is created in the product library (false) or the
        /// existing one is kept (true).
        /// </summary>
        [ReadOnly(true), PLTSDisplayName("DispCKBDatabaseLocation", 1, typeof(FrameworkDesktop)), TypeConverter(typeof(ProductDatabaseLocationTypeConverter)), PLTSDescription("DescCKBDatabaseLocation", typeof(FrameworkDesktop))]
        public virtual bool IsDatabaseLocal
        {
            get
            {
                return this.m_bIsDatabaseLocal;
            }
            set
            {
                this.m_bIsDatabaseLocal = value;
            }
        }
    }
}
