/*
 * Configures and fills the reviewer session manager dialog. ConfigureForm picks its path by
 * whether the engine extension already has an active reviewer session. If it does, the dialog is
 * filled from that session. If not, it is filled from the saved form property set and the last
 * reviewer workspace in desktop config. LoadSessions fixes the reviewer and admin workspaces and
 * fills the session combo and its dictionary, then calls EnableControls, which sets control states
 * from those shared fields, the combo selection and the start/stop checkbox. LoadDefaultChecks
 * rebuilds the default-check grid, and SaveFormConfig writes state back to the property set that
 * ConfigureForm stored, so ConfigureForm must run first.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Reviewer.Utils;
using Utilities = ESRI.Production.Reviewer.Utils.Utilities;
using ESRI.Production.Reviewer.Desktop.Config;

#pragma warning disable 109
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinEditors;
using IComponentCategoryEnum = ESRI.Production.Engine.IComponentCategoryEnum;
#pragma warning restore 109


namespace ESRI.Production.Reviewer.Desktop
{
	public partial class ReviewerSessionManagerDialog : BaseDialog, IReviewerStartSessionDialog
	{
		#region Class Data
		/// <summary>
		/// Selected rows are copied into a separate list before any is deleted, so the loop never
		/// enumerates the grid's selection collection while Delete is changing the grid.
		/// </summary>
		private void menuItemDel_Click(object sender, System.EventArgs e)
		{
			List<UltraGridRow> selectedRows = new List<UltraGridRow>();
			foreach (UltraGridRow selectedRow in this.gridDescriptions.Selected.Rows)
			{
				selectedRows.Add(selectedRow);
			}
			foreach (UltraGridRow row in selectedRows)
			{
				row.Delete();
			}
			this.gridDescriptions.Refresh();
		}

		#endregion

		#region Public Methods
        /// <summary>
        /// Stores the application and property set, drops any previously held workspaces, then
        /// takes one of two paths depending on whether a reviewer session is already running.
        /// </summary>
        public void ConfigureForm(AppRef Application, IPropertySet ipFormStatus)
		{
			this.m_ipApp = Application;

			// The extension lookup runs only on the first call; later calls reuse the cached
			// engine extension.
			if (m_ipRevEngineExtension == null)
			{
				IDocument ipDoc = this.m_ipApp.Document;

				IUID ipExtUID = new UIDClass();
				ipExtUID.Value = "{4d8c99bc-5096-406c-b48a-0581399add77}";
				m_ipRevExtension = this.m_ipApp.FindExtensionByCLSID((UID)ipExtUID) as ESRI.Production.Desktop.IRevExtension;
				m_ipRevEngineExtension = m_ipRevExtension.RevEngineExtension;
			}

			this.m_ipFormConfig = ipFormStatus;

			// Workspaces held from an earlier call are released and nulled before being reassigned
			// below, so repeated calls don't keep stale COM references.
			if (m_ipReviewerWorkspace != null)
			{
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipReviewerWorkspace);
				m_ipReviewerWorkspace = null;
			}
            if (this.m_ipRevAdminTableWorkspace != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ipRevAdminTableWorkspace);
                this.m_ipRevAdminTableWorkspace = null;
            }


			if (this.m_ipRevExtension.RevEngineExtension.ReviewerSession != null)
			{
				this.txtUserName.Text = this.m_ipRevExtension.RevEngineExtension.ReviewerSession.UserName;

				this.m_ipReviewerWorkspace = this.m_ipRevExtension.RevEngineExtension.ReviewerSession.ReviewerTableWorkspace;
				this.m_ipRevAdminTableWorkspace = this.m_ipRevExtension.RevEngineExtension.ReviewerSession.ReviewerAdminTableWorkspace;

				// LoadSessions clears the admin workspace assigned just above and derives it again
				// from the reviewer workspace, so the value from the session is not the one that
				// is kept.
				LoadSessions(this.m_ipReviewerWorkspace);

				string path = Utilities.GetWorkspaceNameString(this.m_ipReviewerWorkspace, null);

				string strName = path;
				// The label shows only the text after the last backslash, e.g. "C:\data\rev.gdb"
				// gives "rev.gdb"; a path with no backslash is shown whole.
				int index = path.LastIndexOf(@"\");
				if (index > -1)
				{
					strName = path.Substring(index + 1, path.Length - index - 1);
				}
				this.lblWorkspaceName.Text = strName;

				string sessionKey = "Session " + m_ipRevExtension.RevEngineExtension.ReviewerSession.SessionID.ToString() + " : " + m_ipRevExtension.RevEngineExtension.ReviewerSession.SessionName;

				// The combo is selected only if an item's text matches the built key exactly; if
				// none matches, the selection is left as LoadSessions left it.
				for (int i = 0; i < this.cmbSessionID.Items.Count; ++i)
				{
					if (sessionKey == this.cmbSessionID.Items[i].ToString())
					{
						this.cmbSessionID.SelectedIndex = i;
						break;
					}
				}
                // A versioned workspace whose version combo still shows the select prompt gets a
                // message. Then the start checkbox is set with events suppressed and cleared with
                // events active, so only the change to unchecked is handled normally.
                if (cmbVersion.Enabled == true && cmbVersion.Text == m_strSelectVersionMsg)
                {
                    System.Windows.Forms.MessageBox.Show(m_strSessionEndMsg);
                    try
                    {
                        this.mbIgnoreEvents = true;
                        this.chkStartStopSession.Checked = true;
                        this.mbIgnoreEvents = false;
                        this.chkStartStopSession.Checked = false;
                        // The loading flag is set only around LoadDefaultChecks, and the finally
                        // block clears it even when loading throws; the exception itself is
                        // swallowed.
                        this.m_bLoadingDefaultTable = true;
                        LoadDefaultChecks();
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        this.m_bLoadingDefaultTable = false;
                    }
                }
                else
                {
                    this.chkStartStopSession.Checked = true;
                    // With a session running, changing workspace stays disabled until the session
                    // is stopped.
                    this.btnChangeWorkspace.Enabled = false;
                    try
                    {
                        this.m_bLoadingDefaultTable = true;
                        LoadDefaultChecks();
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        this.m_bLoadingDefaultTable = false;
                    }
                }
			}
			else
			{
				// With no active session, a non-empty property set restores the previous dialog
				// state; each restore step is wrapped separately so one failing key does not stop
				// the others.
				if (this.m_ipFormConfig.Count != 0)
				{
					try
					{
						string strUserName = this.m_ipFormConfig.GetProperty("USERNAME") as string;
						if (strUserName != "")
						{
							this.txtUserName.Text = strUserName;
						}
					}
					catch(Exception)
					{}

					try
					{

						RevDesktopConfig revConfig = new RevDesktopConfig();
						// The remembered workspace is loaded only if it contains reviewer tables;
						// otherwise the combo and label keep their current content.
						IWorkspace ipWSaceCheck = revConfig.ReadLastReviewerWorkspace();
						if (ipWSaceCheck != null)
						{
							if (this.m_ipRevSessionManager == null)
							{
								this.m_ipRevSessionManager = new RevSessionManagerClass();
							}
							if (m_ipRevSessionManager.WorkspaceContainsRevTables(ipWSaceCheck, true) == true)
							{
								LoadSessions(ipWSaceCheck);

								string path = Utilities.GetWorkspaceNameString(ipWSaceCheck, null);

								string strName = path;
								int index = path.LastIndexOf(@"\");
								if (index > -1)
								{
									strName = path.Substring(index + 1, path.Length - index - 1);
								}
								this.lblWorkspaceName.Text = strName;
							}
						}

					}
					catch (Exception)
					{
					}

					try
					{
						// SESSIONID holds the combo index written by SaveFormConfig, not a session
						// ID. A saved "2" selects the third item, while a missing, unparsable or
						// out-of-range value throws and leaves the selection unchanged.
						int nSessionID = int.Parse(this.m_ipFormConfig.GetProperty("SESSIONID") as string);
						this.cmbSessionID.SelectedIndex = nSessionID;
					}
					catch(Exception){}

					try
					{
						// The checkbox and the change-workspace button mirror whether the engine
						// extension reports a session at this point.
						if (this.m_ipRevEngineExtension.ReviewerSession != null)
						{
							this.chkStartStopSession.Checked = true;
							this.btnChangeWorkspace.Enabled = false;
						}
						else
						{
							this.chkStartStopSession.Checked = false;
							this.btnChangeWorkspace.Enabled = true;
						}
					}
					catch(Exception){}
				}
				else
				{
					// An empty property set only tries the remembered workspace. Here a null
					// workspace is tested before calling WorkspaceContainsRevTables.
					RevDesktopConfig revConfig = new RevDesktopConfig();
					IWorkspace ipWSaceCheck = revConfig.ReadLastReviewerWorkspace();
					if (this.m_ipRevSessionManager == null)
					{
						this.m_ipRevSessionManager = new RevSessionManagerClass();
					}

					if (ipWSaceCheck != null && m_ipRevSessionManager.WorkspaceContainsRevTables(ipWSaceCheck, true) == true)
					{
						LoadSessions(ipWSaceCheck);

						// LoadSessions has just set the reviewer workspace to ipWSaceCheck, so the
						// label names the same workspace that was loaded.
						string path = Utilities.GetWorkspaceNameString(this.m_ipReviewerWorkspace, null);

						string strName = path;
						int index = path.LastIndexOf(@"\");
						if (index > -1)
						{
							strName = path.Substring(index + 1, path.Length - index - 1);
						}
						this.lblWorkspaceName.Text = strName;
					}

				}

				// The default-check grid is loaded on both no-session paths, whether or not a
				// workspace was restored.
				try
				{
					try
					{
						this.m_bLoadingDefaultTable = true;
						LoadDefaultChecks();
					}
                    catch (Exception)
					{
					}
					finally
					{
						this.m_bLoadingDefaultTable = false;
					}
				}
				catch(Exception){}
			}
		}

		/// <summary>
		/// Writes the user name, the combo index and the start flag into the property set that
		/// ConfigureForm stored. Any failure, including a property set that was never assigned, is
		/// shown and logged instead of thrown.
		/// </summary>
		public void SaveFormConfig()
		{
            try
            {
                this.m_ipFormConfig.SetProperty("USERNAME", this.txtUserName.Text);
                this.m_ipFormConfig.SetProperty("SESSIONID", this.cmbSessionID.SelectedIndex.ToString());
                // SESSIONSTARTED is stored as a bool, while the other two keys are stored as
                // strings.
                this.m_ipFormConfig.SetProperty("SESSIONSTARTED", this.chkStartStopSession.Checked);
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
                PLTSLogger.LogException(err);
                return;
            }
		}
		#endregion

		#region Private Methods

		//This function adds user fields from a IRevCustomFieldEnum to the
		//errors feature class and to the admin table
		private void AddUserDefinedFields(IRevCustomFieldEnum ipFieldsToAdd)
		{
			// Returns without doing anything when there is no input, no open session or no admin
			// table manager.
			if (ipFieldsToAdd == null || m_ipRevSession == null || this.m_ipRevAdminTableManager == null)
				return;

			//First get the list of existing fields
			List<IField> listExistingFields = new List<IField>();
			
			// Takes a snapshot of the field names already on the session's error table before any
			// fields are added.
			IFields ipFields = m_ipRevSession.RevTable.Fields;
			int nCount = ipFields.FieldCount;

			for (int i = 0; i < nCount; i++)
			{
				listExistingFields.Add(ipFields.get_Field(i));
			}

			List<IField> listExistingAdds = new List<IField>();
			// Collects the fields already registered in the admin workspace, to decide which input
			// fields still need registering there.
			IRevCustomFieldEnum ipCustomFields = m_ipRevAdminTableManager.GetAllUserDefinedFields(m_ipRevAdminTableWorkspace);

			ipCustomFields.Reset();
			IRevErrorCustomField ipFieldToAdd = ipCustomFields.Next();
			while (ipFieldToAdd != null)
			{
				listExistingAdds.Add(ipFieldToAdd.Field);
				ipFieldToAdd = ipCustomFields.Next();
			}


			ipFieldsToAdd.Reset();
			IRevErrorCustomField ipRevFieldToAdd = ipFieldsToAdd.Next();

			while (ipRevFieldToAdd != null)
			{
				bool bFieldExists = false;

				for (int i = 0; i < listExistingFields.Count; i++)
				{
				    IField ipField = listExistingFields[i];

				    // The error table check matches names ignoring case and ignores the field
				    // type, so "Notes" and "NOTES" count as the same field.
				    if (ipRevFieldToAdd.Field.Name.Equals(ipField.Name, StringComparison.InvariantCultureIgnoreCase))
				    {
				        bFieldExists = true;
				        break;
				    }
				}

				if (!bFieldExists)
				{
                    // Add to the error feature class and also the custom field rows table in the error geodatabase.
					try
					{
						this.m_ipRevSession.RevTable.AddField(ipRevFieldToAdd.Field);
						this.m_ipRevSession.CustomFields.Append(ipRevFieldToAdd);
					}
					catch (System.Exception err)
					{
						// Only this one COM error code from AddField is tolerated, and the field
						// is still appended to the session's custom fields. Any other error
						// propagates to the caller.
						if (err is System.Runtime.InteropServices.COMException && (err as System.Runtime.InteropServices.COMException).ErrorCode == -2147219884) 
						{
							this.m_ipRevSession.CustomFields.Append(ipRevFieldToAdd);
						}
						else
						{
							throw err;
						}
					}
				}

				ipRevFieldToAdd = ipFieldsToAdd.Next();
			}

			//Now add the fields that don't already exist to the admin table
			IRevCustomFieldEnum ipErrFieldsToAddToAdmin = new RevCustomFieldEnumClass();
			int nNum = 0;

			// The input enumeration is reset so the second pass sees every field again,
			// independent of the first pass.
			ipFieldsToAdd.Reset();
			ipRevFieldToAdd = ipFieldsToAdd.Next();

			while (ipRevFieldToAdd != null)
			{
				bool bFieldExistsInAdmin = false;

				for (int i = 0; i < listExistingAdds.Count; i++)
				{
				    IField ipField = listExistingAdds[i];

				    if (ipRevFieldToAdd.Field.Name.Equals(ipField.Name, StringComparison.InvariantCultureIgnoreCase))
				    {
				        // The admin check needs both a case-insensitive name match and the same
				        // field type. A "Notes" string field against an existing "NOTES" integer
				        // field is still queued for the admin table.
				        if (ipRevFieldToAdd.Field.Type == ipField.Type)
				        {
				            bFieldExistsInAdmin = true;
				            break;
				        }
				    }
				}

				if (!bFieldExistsInAdmin)
				{
					ipErrFieldsToAddToAdmin.Append(ipRevFieldToAdd);
					nNum++;
				}


				ipRevFieldToAdd = ipFieldsToAdd.Next();
			}

			// The admin manager is called only when at least one field is missing there, with the
			// collected fields passed as one batch.
			if (nNum > 0)
			{
				try
				{
					//Now do the work to save to the admin table
					this.m_ipRevAdminTableManager.AddUserDefinedFields(this.m_ipRevAdminTableWorkspace, ipErrFieldsToAddToAdmin);
				}
				catch
				{
					throw;
				}
			}

		}

		/// <summary>
		/// The dictionary is updated before the combo. A duplicate key makes Dictionary.Add throw,
		/// which is logged, and the combo item is skipped, so the two collections keep the same
		/// keys.
		/// </summary>
		private void addSessionRecordToList(SessionRecord session)
		{
			try
			{
				m_ipSessionHash.Add( session.Key, session );

				cmbSessionID.Items.Add( session.Key );
			}
			catch (System.Exception err)
			{
				PLTSLogger.LogException(err);
			}
		}

		/// <summary>
		/// Makes ipWorkspace the current reviewer workspace, fixes its admin workspace, and refills
		/// the session combo and dictionary. EnableControls runs at the end of every path.
		/// </summary>
		private void LoadSessions(IWorkspace ipWorkspace)
		{
			// The admin workspace and the session start out null here, and they stay null unless
			// they are derived again below.
			m_ipReviewerWorkspace = null;
			m_ipRevAdminTableWorkspace = null;
			m_ipRevSession = null;
			m_ipReviewerWorkspace = ipWorkspace;

			this.btnNewSession.Enabled = true;

			// ResetCmbVersion reads the reviewer workspace field, so it must run after that field
			// is assigned.
			ResetCmbVersion();

		    if (this.m_ipRevSessionManager == null)
		    {
		        m_ipRevSessionManager = new RevSessionManagerClass();
		    }

		    bool bRevWorkspace = false;
		    try
		    {
		        bRevWorkspace = this.m_ipRevSessionManager.WorkspaceContainsRevTables(this.m_ipReviewerWorkspace, true);
		    }
		    catch (System.Exception err)
		    {
		        string strError = err.Message;
		        string strErrors = null;
		        if (strError.Length > 0 && strError.IndexOf(":") != -1)
		        {
		            string[] strErrorArray = strError.Split(new char[] {':'});
		            for (int i = 1; i < strErrorArray.Length; i++)
		            {
		                if (strErrors == null)
		                {
		                    strErrors = strErrorArray[i];
		                }
		                else
		                {
		                    strErrors = strErrors + "\n" + strErrorArray[i];
		                }
		            }
		        }
		        MessageBox.Show("Errors: \n" + strErrors);
		    }
            if (bRevWorkspace)
            {
                try
                {
                    this.m_ipRevAdminTableWorkspace = this.m_ipRevSessionManager.GetAdminWorkspace(m_ipReviewerWorkspace);

                    // If no admin workspace is registered, the reviewer workspace is registered as
                    // its own admin workspace. The label uses the dataset name, or a name parsed
                    // from the path when the dataset name is blank.
                    if (this.m_ipRevAdminTableWorkspace == null)
                    {
                        m_ipRevSessionManager.SetAdminWorkspace(m_ipReviewerWorkspace, m_ipReviewerWorkspace, null, null);
                        this.m_ipRevAdminTableWorkspace = this.m_ipReviewerWorkspace;
                        if ((this.m_ipReviewerWorkspace as IDataset).Name.Trim() == "")
                        {
                            string strName = ParseSDEAdminWSName(this.m_ipReviewerWorkspace.PathName);
                            this.lblAdminWSName.Text = strName;
                        }
                        else
                        {
                            this.lblAdminWSName.Text = (this.m_ipReviewerWorkspace as IDataset).Name;
                        }
                    }

                    IRevSessionNameEnum ipSessionEnum = null;
                    try
                    {
                        // If reading session names fails, a message is shown and the enumeration
                        // stays null, which leaves the combo empty.
                        ipSessionEnum = m_ipRevSessionManager.GetRevSessionNames(this.m_ipReviewerWorkspace);
                    }
                    catch (System.Exception err)
                    {                        
                        MessageBox.Show(string.Format(ReviewerDesktopDotNet.LoadSessionsError, err.Message), ReviewerDesktopDotNet.LoadSessionErrorCaption, MessageBoxButtons.OK);
                    }

                    // Both the dictionary and the combo are emptied before refilling, so sessions
                    // from a previous workspace never remain.
                    if (this.m_ipSessionHash != null) m_ipSessionHash.Clear();
                    m_ipSessionHash = new System.Collections.Generic.Dictionary<string, SessionRecord>();
                    this.cmbSessionID.Items.Clear();

                    if (ipSessionEnum != null)
                    {
                        List<SessionRecord> list = new List<SessionRecord>();

                        ipSessionEnum.Reset();
                        IRevSessionName ipSessionName = ipSessionEnum.Next();
                        while (ipSessionName != null)
                        {
                            try
                            {
                                // A session whose record can't be built is skipped, and the rest
                                // are still listed.
                                SessionRecord newSession = new SessionRecord(ipSessionName.ID, ipSessionName.UserName, ipSessionName.Name, ipSessionName.VersionName);
                                list.Add(newSession);
                            }
                            catch
                            { }
                            ipSessionName = ipSessionEnum.Next();
                        }
                        try
                        {
                            // List.Sort relies on SessionRecord's own ordering. If no comparison
                            // is available, Sort throws, and the list keeps the order the
                            // enumeration returned.
                            list.Sort();
                        }
                        catch
                        {
                        }
                        for (int i = 0; i < list.Count; i++)
                        {
                            SessionRecord session = list[i];
                            this.addSessionRecordToList(session);
                        }
                    }
                }
                catch (System.Exception err)
                {
                    // Any other failure in this block is logged, and the combo and dictionary are
                    // cleared so they stay consistent.
                    PLTSLogger.LogException(err);

                    this.cmbSessionID.Items.Clear();
                    this.m_ipSessionHash.Clear();
                }
            }
            else
            {
                // A workspace without reviewer tables leaves no sessions to choose from.
                this.cmbSessionID.Items.Clear();
                this.m_ipSessionHash.Clear();
            }            
			this.EnableControls();
		}

		/// <summary>
		/// A versioned workspace gets the select prompt as the first item, followed by only the
		/// versions the user owns or that are public. The combo's text is not changed in that case.
		/// A non-versioned workspace gets an empty, disabled combo showing the no-version text.
		/// </summary>
		private void ResetCmbVersion()
		{
			IVersionedWorkspace ipVWS = m_ipReviewerWorkspace as IVersionedWorkspace;
			if (ipVWS != null)
			{
				this.cmbVersion.Enabled = true;
				// Set the version combo box with the versions from the new workspace
				this.cmbVersion.Items.Clear();
				this.cmbVersion.Items.Add(this.m_strSelectVersionMsg);

				IEnumVersionInfo ipEnumVersions = ipVWS.Versions;
				ipEnumVersions.Reset();
				IVersionInfo ipVersion = ipEnumVersions.Next();
				while (ipVersion != null)
				{
					if (ipVersion.IsOwner() || ipVersion.Access == esriVersionAccess.esriVersionAccessPublic)
					{
						this.cmbVersion.Items.Add(ipVersion.VersionName);
					}
					ipVersion = ipEnumVersions.Next();
				}
			}
			else
			{
				this.cmbVersion.Items.Clear();
				this.cmbVersion.Text = this.m_sNoVersionSelected;
				this.cmbVersion.Enabled = false;
			}
		}

		/// <summary>
		/// Control states are set in layers. The admin grids depend on the admin workspace,
		/// everything else depends on the reviewer workspace, and the session settings further
		/// depend on a selected session with the start box checked.
		/// </summary>
		private void EnableControls()
		{	
			if (this.m_ipRevAdminTableWorkspace == null)
			{
				((Control)this.gridDescriptions).Enabled = false;
				((Control)this.gridUserDefFields).Enabled = false;
			}
			else
			{
				// When the admin dataset's name is blank, the label text is parsed from the
				// workspace path instead.
				if ((this.m_ipRevAdminTableWorkspace as IDataset).Name.Trim() == "")
				{
					string strName = ParseSDEAdminWSName(this.m_ipRevAdminTableWorkspace.PathName);
					this.lblAdminWSName.Text = strName;
				}
				else
				{
					this.lblAdminWSName.Text = (this.m_ipRevAdminTableWorkspace as IDataset).Name;
				}
				((Control)this.gridDescriptions).Enabled = true;
				((Control)this.gridUserDefFields).Enabled = true;
			}

			// With no reviewer workspace, every session control is cleared and disabled, and the
			// method returns before any later rule can enable one.
			if (this.m_ipReviewerWorkspace == null)
			{	//Nothing can be done
				this.cmbSessionID.Items.Clear();
				this.cmbSessionID.Enabled = false;
				this.txtSessionName.Text = "";
				this.txtSessionName.Enabled = false;
				this.btnNewSession.Enabled = false;
				this.ResetCmbVersion();
				this.cmbVersion.Enabled = false;
				this.chkStartStopSession.Checked = false;
				this.chkStartStopSession.Enabled = false;
				((Control)this.gridDefaultChecks).Enabled = false;
				this.chkContinueOnDefaultError.Checked = false;
				this.chkContinueOnDefaultError.Enabled = false;
				this.chkContinueOnCheckFails.Checked = false;
				this.chkContinueOnCheckFails.Enabled = false;
				this.chkNoErrorGeometry.Checked = false;
				this.chkNoErrorGeometry.Enabled = false;
				this.cmbTableWriters.Enabled = false;
				this.btnOpenRevTableProps.Enabled = false;
                this.radbtnduplicate.Enabled = false;
                this.radbtnduplicatesession.Enabled = false;
                this.radbtnnoduplicate.Enabled = false;
				return;
			}

			if (this.cmbSessionID.Items.Count == 0)
			{
				this.cmbSessionID.Enabled = false;
			}
			else
			{
				this.cmbSessionID.Enabled = true;
			}

			this.btnNewSession.Enabled = true;
			// ResetCmbVersion enables the version combo again for a versioned workspace, even when
			// no session is selected; the no-selection branch then disables it.
			ResetCmbVersion();

			if (this.cmbSessionID.SelectedIndex != -1)
			{
				this.txtSessionName.Enabled = true;

				this.chkStartStopSession.Enabled = true;

				// The session-setting controls, the admin grids and Apply are enabled only while
				// the session is started, and disabled again when it is not.
				if (this.chkStartStopSession.Checked == true)
				{
					((Control)this.gridDefaultChecks).Enabled = true;
					this.chkContinueOnDefaultError.Enabled = true;
					this.chkContinueOnCheckFails.Enabled = true;
					this.chkNoErrorGeometry.Enabled = true;
					this.cmbTableWriters.Enabled = true;
                    this.radbtnduplicate.Enabled = true;
                    this.radbtnduplicatesession.Enabled = true;
                    this.radbtnnoduplicate.Enabled = true;

					((Control)this.gridDescriptions).Enabled = true;
					((Control)this.gridUserDefFields).Enabled = true;
					this.btnApply.Enabled = true;
					
					this.btnOpenRevTableProps.Enabled = true;
				}
				else
				{
					this.btnOpenRevTableProps.Enabled = false;
					((Control)this.gridDefaultChecks).Enabled = false;
					this.chkContinueOnDefaultError.Enabled = false;
					this.chkContinueOnCheckFails.Enabled = false;
					this.chkNoErrorGeometry.Enabled = false;
					this.cmbTableWriters.Enabled = false;
                    this.radbtnduplicate.Enabled = false;
                    this.radbtnduplicatesession.Enabled = false;
                    this.radbtnnoduplicate.Enabled = false;
					((Control)this.gridDescriptions).Enabled = false;
					((Control)this.gridUserDefFields).Enabled = false;
					// btnApply changes state only in this branch; the no-selection branch below
					// leaves it as it was.
					this.btnApply.Enabled = false;
				}
					
			}
			else
			{
				this.txtSessionName.Text = "";
				this.txtSessionName.Enabled = false;
				this.cmbVersion.Enabled = false;
				// Without a selected session, the start box is unchecked and every session option
				// is reset to false.
				this.chkStartStopSession.Checked = false;
				this.chkStartStopSession.Enabled = false;
				((Control)this.gridDefaultChecks).Enabled = false;
				this.chkContinueOnDefaultError.Checked = false;
				this.chkContinueOnDefaultError.Enabled = false;
				this.chkContinueOnCheckFails.Checked = false;
				this.chkContinueOnCheckFails.Enabled = false;
				this.chkNoErrorGeometry.Checked = false;
				this.chkNoErrorGeometry.Enabled = false;
				this.cmbTableWriters.Enabled = false;
				this.btnOpenRevTableProps.Enabled = false;
                this.radbtnduplicate.Enabled = false;
                this.radbtnduplicatesession.Enabled = false;
                this.radbtnnoduplicate.Enabled = false;
			}

		}

		/// <summary>
		/// Opens a modal catalog dialog that shows only workspaces. Returns the first selected
		/// object, or null when no enumeration comes back.
		/// </summary>
		private IGxObject BrowseForWS(string sTitle)
		{
			IGxDialog ipGxDialog = new GxDialogClass(); 

			IGxObjectFilter ipFilter = new GxFilterWorkspacesClass();

			IEnumGxObject ipEnumGxObject = null;
			ipGxDialog.ObjectFilter = ipFilter;
			ipGxDialog.Title = sTitle;

			ipGxDialog.DoModalOpen(this.Handle.ToInt32(), out ipEnumGxObject);

			if (ipEnumGxObject == null)
			{
				return null;
			}
			return ipEnumGxObject.Next();
		}

		/// <summary>
		/// Rebuilds the default-check table from every registered reviewer check in the default
		/// category. A check is marked Always Execute when its GUID is in the active session's
		/// default check types.
		/// </summary>
		private void LoadDefaultChecks()
		{
            this.m_listDefaultGuids.Clear();

            List<string> listDefaultRevChecks = new List<string>(); 
            // Without an active session no GUIDs are collected, so every row is unticked.
            if (this.m_ipRevEngineExtension.ReviewerSession != null)
            {
                ESRI.ArcGIS.esriSystem.IStringArray ipStringArray = null;
                try
                {
                    ipStringArray = this.m_ipRevEngineExtension.ReviewerSession.DefaultCheckTypes;
                }
                catch (Exception err)
                {
                    ExceptionHandler.HandleException("Data Reviewer", err);
                }

                if (ipStringArray != null && ipStringArray.Count > 0)
                {
                    for (int i = 0; i < ipStringArray.Count; i++)
                    {
                        string bstrToolGUID = ipStringArray.get_Element(i);
                        if (!string.IsNullOrEmpty(bstrToolGUID))
                        {
                            listDefaultRevChecks.Add(bstrToolGUID);
                        }
                    }
                }
            }            

            // Rows and columns are both cleared so the columns can be added again below without
            // duplicates.
            this.m_defaultCheckDataTable.Clear();
            if (this.m_defaultCheckDataTable.Columns != null)
            {
                this.m_defaultCheckDataTable.Columns.Clear();
            }

            List<string> listCheckNames = new List<string>();

            List<string> listDefaultCheckNames = new List<string>();

            Guid IDREVCHECK = new Guid("8fb77dd4-0288-4692-ba9d-3e7e045df663");

            IComponentCategoryEnum ipComponentCategoryEnum = new ComponentCategoryEnumeratorClass();

            // Every class registered in the category is created, and only checks whose Category
            // equals the default category string are kept.
            ipComponentCategoryEnum.SetCategory(IDREVCHECK);

            IRevUtils ipRevUtils = new RevUtilsClass();
            string defaultName = ipRevUtils.GetDefaultCategoryString();

            ipComponentCategoryEnum.Reset();
            while (ipComponentCategoryEnum.MoveNext())
            {
                Guid guid = ipComponentCategoryEnum.Current;
                object unk = null;
                try
                {
                    // A class that can't be created, or that isn't an IRevCheck, throws here; the
                    // error is handled and enumeration continues with the next class.
                    unk = RegistryHelper.CreateObjectFromCLSID(guid);
                    IRevCheck ipCheck = unk as IRevCheck;
                    string strCategory = ipCheck.Category;
                    if (strCategory == defaultName)
                    {
                        // This name-to-GUID map is not cleared between calls, so it grows across
                        // calls and keeps the first GUID seen for each name.
                        if (!m_DefaultCheckNameToGuidString.ContainsKey(ipCheck.Name))
                        {
                            m_DefaultCheckNameToGuidString.Add(ipCheck.Name, guid.ToString("B").ToUpper());
                        }

                        listCheckNames.Add(ipCheck.Name);
                        string sGuid = guid.ToString("B");

                        // GUIDs are compared in uppercase braced form, and List.Contains is
                        // case-sensitive, so a session value must be written that way to be marked
                        // as a default.
                        if (listDefaultRevChecks.Contains(sGuid.ToUpper()))
                        {
                            this.m_listDefaultGuids.Add((sGuid.ToUpper()));
                            listDefaultCheckNames.Add(ipCheck.Name);
                        }
                    }
                }
                catch (System.Exception err)
                {
                    ExceptionHandler.HandleException("Data Reviewer", err);                    
                }        
            }

            try
            {
                listCheckNames.Sort();
            }
            catch
            {
            }

            this.m_defaultCheckDataTable.Columns.Add(new DataColumn("Always Execute", System.Type.GetType("System.Boolean")));
            this.m_defaultCheckDataTable.Columns.Add(new DataColumn("Reviewer Check Name", System.Type.GetType("System.String")));
            foreach (string val in listCheckNames)
            {
                object[] rowData;
                // Rows are marked by check name, so a row is ticked when its name matches any
                // default check name.
                if (listDefaultCheckNames.Contains(val))
                {
                    rowData = new object[]{true,
                                      val};
                }
                else
                {
                    rowData = new object[]{false,
                                      val};
                }

                try
                {
                    this.m_defaultCheckDataTable.Rows.Add(rowData);
                }
                catch (System.Exception err)
                {
                    ExceptionHandler.HandleException("Data Reviewer", err);
                }
            }

            // The table is bound first so the grid creates its columns; the headers are then
            // renamed by matching column keys to localized captions.
            this.gridDefaultChecks.DataSource = m_defaultCheckDataTable;

            foreach (UltraGridColumn column in this.gridDefaultChecks.Rows.Band.Columns)
            {
                if (string.Compare(column.Key, "Always Execute") == 0)
                {
                    column.Header.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnAlwaysExec;
                }
                else if (string.Compare(column.Key, "Reviewer Check Name") == 0)
                {
                    column.Header.Caption = ReviewerDesktopDotNet.RevSessionManagerUserColumnRevChkName;
                }
            }

            this.gridDefaultChecks.Refresh();
		}

		#endregion

        
    }
}
