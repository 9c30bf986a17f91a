/*
 * Provides a modal property-grid editor that lets the user pick a CKB database for a
 * ProductDatabaseViewWrapper and returns a production file wrapper built from that choice.
 * EditValue branches on whether the wrapper's database is local. The local path uses
 * OpenCKBDatabaseDialog. The other path browses the catalog for a workspace or MDF through
 * BrowseForWorkspaceOrMdf, resolves colon-bearing names to an MDF file path on the local
 * sqlexpress server with IsWorkspacePersonalOrWorkgroupSDE and GetMDFFilePath, then creates a CKB
 * file through the product library's CKBFileManager and saves the library. A cancel or a failure
 * leaves the property value unchanged.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.CKB;

using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using Microsoft.Win32;

#endregion

namespace ESRI.Production.Framework.PropertyGrid.UITypeEditors
{
    #region ProductDatabaseEditor class

    [ComVisible(false)]
    public class ProductDatabaseEditor : UITypeEditor
    {
        /// <summary>
        /// Declared with an int return. EditValue uses the foreground window as the owner for every
        /// dialog it opens.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        private static extern int GetForegroundWindow();

        #region Constructors
        public ProductDatabaseEditor()            
        {
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Modal means the grid opens the editor from a button that calls EditValue, not from a
        /// drop-down.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            //this will determine how the editor will show up in the property grid
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Returns ipFileWrapper when a database or file was chosen. After a handled file-creation
        /// error it returns the incoming value. In every other case it returns base.EditValue: a
        /// context instance that is not the wrapper, a cancelled dialog, or an exception caught at
        /// the outer level.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            try
            {
                ProductDatabaseViewWrapper ipDatabaseViewWrapper = null;
                if ((ipDatabaseViewWrapper = context.Instance as ProductDatabaseViewWrapper) != null)
                {
                    // get hwnd for parent window of UI controls
                    ESRI.ArcGIS.Framework.IApplication ipApp = ESRI.Production.Engine.DotNetArcApplicationProperties.ExtensionManager as ESRI.ArcGIS.Framework.IApplication;
                    int iWinHandle = GetForegroundWindow();
                    // Falls back to the application window only when the handle is negative; a
                    // zero handle is passed on unchanged.
                    iWinHandle = 0 > iWinHandle ? ipApp.hWnd : iWinHandle;
                    // wrap production CKB file under CKBFileEditWrapper class
                    ICKBFileWrapper ipFileWrapper = new ESRI.Production.PropertyGrid.Wrappers.ProductionFileEditWrapper(false); // products only
                    // A non-empty FilePath later makes the new CKB file be created with
                    // CreateCKBFileAtPath instead of CreateCKBFile.
                    ipFileWrapper.FilePath = ipDatabaseViewWrapper.FilePath;
                    ipFileWrapper.ProductLibrary = ESRI.Production.Desktop.CDBDesktopUtilities.GetProductLibrary();

                    // if local database, browse using custom dialog
                    if (ipDatabaseViewWrapper.IsDatabaseLocal)
                    {
                        ESRI.PLTS.Framework.Dialogs.OpenCKBDatabaseDialog ipDialog = new ESRI.PLTS.Framework.Dialogs.OpenCKBDatabaseDialog();
                        ipDialog.Text = FrameworkDesktop.CKBDatabaseBrowseToMessage;
                        ipDialog.Initialize(ESRI.Production.Desktop.CDBDesktopUtilities.GetProductLibrary());
                        // Cancelling skips the return and falls through to base.EditValue, so the
                        // property keeps its value.
                        if (DialogResult.OK == ipDialog.ShowDialog(new Win32Window(iWinHandle)))
                        {
                            ICKBDatabase ipDatabase = ipDialog.SelectedDatabase;
                            ipDatabaseViewWrapper.CKBDatabase = ipDatabase;
                            // The chosen database updates the view wrapper, and its underlying
                            // database initializes the file wrapper that becomes the new value.
                            ipDatabaseViewWrapper.Initialize(ipDatabase);
                            (ipFileWrapper as ICDBWrapper).Initialize(ipDatabase.Database);
                            return ipFileWrapper;
                        }
                    }
                    else // browse for FGDB, SDE, PGDB, or LocalDB (these DBs are not necessarily local!)
                    {
                        // browse for workspace or mdf
                        bool isSDEorLOCALDB = false;
                        IGxObject ipObject = null;
                        // A false result or null object, from a cancel or a browse error, skips
                        // the whole branch and ends at base.EditValue.
                        if (BrowseForWorkspaceOrMdf(iWinHandle, out ipObject) && ipObject != null)
                        {
                            string strFullName = ipObject.FullName;
                            // A colon past the drive letter marks a server-style name, which is
                            // then resolved to the MDF file on disk.
                            isSDEorLOCALDB = IsWorkspacePersonalOrWorkgroupSDE(strFullName);
                            if (isSDEorLOCALDB)
                            {
                                strFullName = GetMDFFilePath(strFullName);
                            }
                            // For an object under a remote database folder, this replaces any MDF
                            // path found above. Only the text after the last backslash of FullName
                            // is kept and joined to the folder's Path, so a FullName ending in
                            // \name under Path P gives P\name.
                            if (ipObject.Parent is IGxRemoteDatabaseFolder)
                            {                                
                                // the full name would otherwise carry the database type into the remote folder path;
                                // take only its last part and append it to the remote folder path
                                int iFoundIndex = ipObject.FullName.LastIndexOf('\\');
                                string _strTempFullName = ipObject.FullName.Substring(iFoundIndex + 1); 
                                strFullName = (ipObject.Parent as IGxRemoteDatabaseFolder).Path + "\\" + _strTempFullName;
                            }
                            
                            // Splits the resolved path into name and folder; C:\data\a.gdb gives
                            // the name a.gdb and the folder C:\data.
                            string strName = System.IO.Path.GetFileName(strFullName);
                            
                            ipObject = null;
                            string strFilePath = System.IO.Path.GetDirectoryName(strFullName);

                            // set waiting cursor
                            ESRI.ArcGIS.Framework.IMouseCursor ipMouseCursor = new ESRI.ArcGIS.Framework.MouseCursorClass();

                            // For a.gdb the extension becomes "gdb" once the dot is dropped below;
                            // a name with no dot gives an empty extension, which is passed on as
                            // is.
                            string strExtension = System.IO.Path.GetExtension(strName);                            
                            if ( !string.IsNullOrEmpty(strExtension) )
                            {
                                strExtension = strExtension.Substring(1);  // extension includes leading dot
                            }
                            ICKBFile oCKBFile = null;
                            try
                            {
                                ICKBFileManager oCKBFileManager = ipFileWrapper.ProductLibrary.FindComponentByName("CKBFileManager") as ICKBFileManager;
                                ipMouseCursor.SetCursor(2);

                                if (ipFileWrapper.FilePath != null && ipFileWrapper.FilePath.Length > 0)
                                {
                                    oCKBFile = oCKBFileManager.CreateCKBFileAtPath(strName, "", strExtension, strFilePath, "", ipFileWrapper.FilePath, null);
                                }
                                else
                                {
                                    oCKBFile = oCKBFileManager.CreateCKBFile(strName, "", strExtension, strFilePath, "", null);
                                }
                                // save product library
                                ipFileWrapper.ProductLibrary.Save(null, null);
                                (ipFileWrapper as ICDBWrapper).Initialize(oCKBFile);
                                // Resetting the cursor here and in both catch blocks restores it
                                // on every exit from the try.
                                ipMouseCursor.SetCursor(0);
                            }
                            #region Catch clauses
                            catch (COMException ex)
                            {
                                ipMouseCursor.SetCursor(0);
								// For a resolved MDF name, the mounted-file message takes priority
								// over any error code. Two specific codes map to the file-in-use
								// and lost-connection messages, and every other COM error falls to
								// the too-large message.
								if (isSDEorLOCALDB)
								{
									MessageBox.Show(FrameworkDesktop.UnableToReadMountedMDFFileMessage, FrameworkDesktop.UnableToLoadFileCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}
								else if (ex.ErrorCode == -2147220681)
								{
									MessageBox.Show(FrameworkDesktop.FileInUseMessage, FrameworkDesktop.UnableToLoadFileCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}
								else if (ex.ErrorCode == -2147155559 || ex.ErrorCode == -2147212030)
								{
                                    MessageBox.Show(FrameworkDesktop.DatabaseConnectionLost, FrameworkDesktop.DatabaseConnectionLostCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
								else
								{
									MessageBox.Show(FrameworkDesktop.FileTooLargeMessage, FrameworkDesktop.UnableToLoadFileCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}
                                // Returning the old value leaves the property as it was.
                                return (value);
                            }
                            catch (Exception)
                            {
                                ipMouseCursor.SetCursor(0);
                                if (isSDEorLOCALDB)
                                {
                                    MessageBox.Show(FrameworkDesktop.UnableToReadMountedMDFFileMessage, FrameworkDesktop.UnableToLoadFileCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    MessageBox.Show(FrameworkDesktop.FileTooLargeMessage, FrameworkDesktop.UnableToLoadFileCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                return (value);
                            }
                            #endregion

                            // Reached only after the file was created, the library saved and the
                            // wrapper initialized.
                            return ipFileWrapper;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
            return base.EditValue(context, provider, value);
        }


        /// <summary>
        /// Shows the catalog browse dialog with a workspace filter, selected by default, and the
        /// MDF filter. Picking a folder reopens the dialog at that folder, so the loop ends only on
        /// a non-folder choice or null. Returns true only when an object was chosen; an exception
        /// is reported and gives false.
        /// </summary>
        private bool BrowseForWorkspaceOrMdf(int iParentWinHandle, out IGxObject ipSelectedObject)
        {
            ipSelectedObject = null;
            try
            {
                IGxObjectFilterCollection ipFilterCollection = new GxDialogClass();
                ipFilterCollection.AddFilter(new GxFilterWorkspacesClass(), true);
                ipFilterCollection.AddFilter(new ESRI.PLTS.Framework.PNMDFFilterClass(), false);

                string strStartLocation = "";
                bool bLoop = true;
                do
                {
                    IGxObject ipParent = ESRI.Production.Desktop.CatalogUtilities.BrowseForObjectWithFilterCollection(iParentWinHandle, FrameworkDesktop.CKBDatabaseBrowseToMessage, "Open", strStartLocation, ipFilterCollection);
                    if (ipParent != null && ipParent is IGxFolder)
                    {
                        strStartLocation = ipParent.FullName;
                        bLoop = true;
                    }
                    else
                    {
                        ipSelectedObject = ipParent;
                        bLoop = false;
                    }
                } while (bLoop);

            }
            catch (Exception exc)
            {
                ipSelectedObject = null;
                ESRI.Production.Engine.ExceptionHandler.HandleException(GetType().Namespace, exc);
            }
            return (ipSelectedObject != null);
        }

        /// <summary>
        /// True when the last colon sits past index 1. A drive-letter path such as C:\data\a.gdb
        /// has its colon at index 1 and gives false, while a name with a later colon gives true.
        /// Null gives false.
        /// </summary>
        private bool IsWorkspacePersonalOrWorkgroupSDE(string strFullName)
        {
            bool isSDEorMDF = false;
            try
            {
                if (strFullName != null)
                {
                    isSDEorMDF = strFullName.LastIndexOf(":") > 1;
                }
            }
            catch (Exception exc)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(GetType().Namespace, exc);
            }
            return isSDEorMDF;
        }

        /// <summary>
        /// Connects to the sqlexpress instance on this machine and cuts the name before its last
        /// "VERSION:" and the separator in front of it. It keeps the part after any directory
        /// separator and asks the server for that database's file properties; the MDF file name is
        /// the second out value. Returns an empty string for null input or on any failure,
        /// including a name without "VERSION:".
        /// </summary>
        private string GetMDFFilePath(string strFullName)
        {
            string strMdfFileName ="";
            try
            {
                if (strFullName != null)
                {
					ESRI.ArcGIS.DataSourcesGDB.IDataServerManager datasrvManager = new ESRI.ArcGIS.DataSourcesGDB.DataServerManagerClass();
					datasrvManager.ServerName =  System.Environment.MachineName + "\\sqlexpress";
					datasrvManager.Connect();
					// ex: sa.DEFAULT.NoMD_mdf_dpcrfhyt:VERSION:sa.DEFAULT
					int iVersIdx = strFullName.LastIndexOf("VERSION:");
					string strDb = strFullName.Substring(0, iVersIdx - 1);
			
					// strip off sa.DEFAULT.
					int fileProp = 0;
					string strAttachRules = null;
					strDb = System.IO.Path.GetFileName(strDb);

					(datasrvManager as ESRI.ArcGIS.DataSourcesGDB.IDataServerManagerAdmin).GetFileProperties(strDb, out strAttachRules, out strMdfFileName, out fileProp, out strAttachRules, out strAttachRules, out fileProp);
					datasrvManager.Disconnect();
                }
            }
            catch (Exception exc)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(GetType().Namespace, exc);
            }
            return strMdfFileName;
        }

        #endregion
    }

    #endregion
}
