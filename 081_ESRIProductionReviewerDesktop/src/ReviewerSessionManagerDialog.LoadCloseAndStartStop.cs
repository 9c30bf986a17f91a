/*
 * Handles the session manager dialog's cancel, close and load events, plus starting or stopping a
 * Reviewer session from the start/stop checkbox. The start path first checks the chosen version.
 * It then either reuses the session already in memory or loads one through RevSessionManagerClass.
 * Next it picks or creates a table GUI properties template, starts the session on the engine
 * extension, loads default checks and enables the session-only controls. The stop path refuses
 * while the Reviewer table is in edit mode; otherwise it disables those controls, releases the COM
 * session and stops the engine session. The flag mbIgnoreEvents stops programmatic checkbox
 * reverts from running the handler again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Reviewer.Desktop.Config;
using Point = System.Drawing.Point;
using IComponentCategoryEnum = ESRI.Production.Engine.IComponentCategoryEnum;



namespace ESRI.Production.Reviewer.Desktop
{
    public partial class ReviewerSessionManagerDialog : BaseDialog, IReviewerStartSessionDialog, IDisposable
    {
        /// <summary>
        /// Applies the dialog settings only when the engine extension has a running
        /// ReviewerSession. It then hides the form rather than closing it, so the Closing handler
        /// and its Dispose do not run here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
		{
			// Check if we should apply settings to underlying session extension
			// Should the session not be the one in use, we don't apply these settings, as they
			// could corrupt work in progress.
			if (m_ipRevExtension.RevEngineExtension != null && m_ipRevExtension.RevEngineExtension.ReviewerSession != null)
			{
				btnApply_Click(sender, e);
			}

			this.Hide();
		}

		/// <summary>
		/// Saves the form configuration and the last reviewer workspace, then disposes the dialog,
		/// so the instance must not be shown again after it closes.
		/// </summary>
		private void ReviewerAdvancedSessionPropertiesDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            SaveFormConfig(); 

            // Cache the reviewer workspace for the client UI session extension
			if (m_ipReviewerWorkspace != null)
			{
				// The last workspace is stored only when one has been chosen; a null workspace
				// leaves any earlier saved value as it was.
				RevDesktopConfig config = new RevDesktopConfig();
                IWorkspace ws = m_ipReviewerWorkspace;
                config.SaveLastReviewerWorkspace(ws);
			}

			Dispose(true); // Call method to allow all resources to be freed.
			GC.SuppressFinalize(this);
		}

        /// <summary>
        /// Starts a session when the box becomes checked and stops it when it becomes unchecked.
        /// Each path restores the default cursor before it returns.
        /// </summary>
        private void chkStartStopSession_CheckedChanged(object sender, System.EventArgs e)
        {
            // Every revert below sets Checked in code with this flag raised, which fires this
            // handler again; the nested call returns here instead of starting or stopping a second
            // time.
            if (mbIgnoreEvents) return;
            // Supplies the localized captions used further down, such as the commit-to-table
            // description type and the end-session label.
            System.Resources.ResourceManager resManager = new System.Resources.ResourceManager(
                "ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
            this.BringToFront();
            this.Cursor = Cursors.WaitCursor;

            if (chkStartStopSession.Checked)
            {
				if (cmbVersion.Enabled)
                {
                    // The placeholder text means no version was picked, so the checkbox is
                    // unchecked again quietly and nothing else changes.
                    if (cmbVersion.Text == m_strSelectVersionMsg)
                    {
                        MessageBox.Show("No version selected. Please select a dataset version to start reviewer session");
                        mbIgnoreEvents = true;
                        chkStartStopSession.Checked = false;
                        mbIgnoreEvents = false;
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                bool success = false;

				// Only when the engine has no running session is a session loaded and started;
				// otherwise the branch at the end adopts the engine's session.
				if (m_ipRevExtension.RevEngineExtension.ReviewerSession == null)
				{
					// The record is found by the selected session ID text. If that session is
					// already the one in memory, only a version change is pushed to it; otherwise
					// a new session is loaded.
					SessionRecord sr = m_ipSessionHash[cmbSessionID.SelectedItem.ToString()];

					// If session selected is the session in memory don't invoke manager.
					if (m_ipRevSession != null && sr.SessionID == m_ipRevSession.SessionID)
					{
						// Apply version change to existing session
						if (cmbVersion.Enabled && cmbVersion.SelectedItem != null && 
							sr.Version != cmbVersion.SelectedItem.ToString())
						{
							// The record is updated before the session's Version. If that set
							// throws a COMException, the message is shown and the start still goes
							// ahead.
							sr.Version = cmbVersion.SelectedItem.ToString();

							try
							{
								m_ipRevSession.Version = sr.Version; // This invokes ChangeVersion() on the engine session.
							} 
							catch( System.Runtime.InteropServices.COMException comExc)
							{
								System.Windows.Forms.MessageBox.Show(comExc.Message);
							}
						}
					}
					// Open new session
					else
					{
						// The manager is created once and reused on later starts.
						if (m_ipRevSessionManager == null)
							m_ipRevSessionManager = new RevSessionManagerClass();

						// When no separate admin workspace has been set, the admin tables are read
						// from the reviewer workspace.
						if (m_ipRevAdminTableWorkspace == null)
							m_ipRevAdminTableWorkspace = m_ipReviewerWorkspace;

						try
						{
							// Stays empty unless the version combo is enabled and holds a real
							// selection. For example, a non-versioned workspace leaves the combo
							// disabled, so an empty version is passed to LoadRevSession.
							string sVersion = "";

							if (cmbVersion.Enabled && 
								cmbVersion.Text != m_sNoVersionSelected && 
								cmbVersion.Text != m_strSelectVersionMsg &&
								cmbVersion.SelectedItem != null)
							{
								sVersion = cmbVersion.SelectedItem.ToString();
							}

							// This will throw a COM exception if the session is already open
							try
							{
								// After the session loads, ChangeVersion brings it in line with
								// the current version choice.
								m_ipRevSession = m_ipRevSessionManager.LoadRevSession(
									m_ipReviewerWorkspace, m_ipRevAdminTableWorkspace, sr.SessionID, sVersion, null, null);

								ChangeVersion();
							}
							catch (System.Runtime.InteropServices.COMException comExc)
							{
								// The COM message is added on its own line after the standard
								// open-session message, but only when it is not empty.
								string sErrorMessage = "";
								if (!string.IsNullOrEmpty(comExc.Message))
								{
									sErrorMessage = ReviewerDesktopDotNet.OpenSessionErrorMsg + Environment.NewLine + comExc.Message;
								}
								else
								{
									sErrorMessage = ReviewerDesktopDotNet.OpenSessionErrorMsg;
								}
								// Returns the controls to the stopped-session state. The flag
								// keeps the unchecking from re-entering this handler.
								mbIgnoreEvents = true;
								chkStartStopSession.Checked = false;
								btnChangeWorkspace.Enabled = true;
								btnNewSession.Enabled = true;
								btnOpenRevTableProps.Enabled = false;
								cmbSessionID.Enabled = true;
								cmbVersion.Enabled = true;
								btnApply.Enabled = false;
								mbIgnoreEvents = false;
								this.Cursor = Cursors.Default;
								// Turns literal backslash-n sequences in the message text into
								// real line breaks before showing it.
								System.Windows.Forms.MessageBox.Show(sErrorMessage.Replace("\\n", Environment.NewLine),
																		ReviewerDesktopDotNet.OpenSessionErrorTitle,
                                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                                        System.Windows.Forms.MessageBoxIcon.Error);

								return;
							}
							catch (Exception exc)
							{
								// Errors other than COM errors are logged, and the user sees only
								// the standard open-session message.
								PLTSLogger.LogException("Exception loading session: ", exc);
								mbIgnoreEvents = true;
								chkStartStopSession.Checked = false;
								btnChangeWorkspace.Enabled = true;
								btnNewSession.Enabled = true;
								btnOpenRevTableProps.Enabled = false;
								cmbSessionID.Enabled = true;
								cmbVersion.Enabled = true;
								btnApply.Enabled = false;
								mbIgnoreEvents = false;
								this.Cursor = Cursors.Default;
								System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.OpenSessionErrorMsg,
																		ReviewerDesktopDotNet.OpenSessionErrorTitle,
																		System.Windows.Forms.MessageBoxButtons.OK,
																		System.Windows.Forms.MessageBoxIcon.Error);
								return;
							}
						}
						catch (System.UnauthorizedAccessException)
						{
							// Resets the controls and reports the failure in the same way as the
							// inner handlers, then returns without starting a session.
							mbIgnoreEvents = true;
							chkStartStopSession.Checked = false;
							btnChangeWorkspace.Enabled = true;
							btnNewSession.Enabled = true;
							btnOpenRevTableProps.Enabled = false;
							cmbSessionID.Enabled = true;
							cmbVersion.Enabled = true;
							btnApply.Enabled = false;
							mbIgnoreEvents = false;
							this.Cursor = Cursors.Default;
							System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.OpenSessionErrorMsg,
			                    ReviewerDesktopDotNet.OpenSessionErrorTitle,
			                    System.Windows.Forms.MessageBoxButtons.OK,
			                    System.Windows.Forms.MessageBoxIcon.Error);
							return;
						}
					}
					
					// Start session
					IRevTableGUIProperties ipCurGUIProperties = null;
					// Set to true only when the session's stored template ID is found. In every
					// other case, including an ID of -1 or a failed lookup, the default template
					// fallback below runs.
					bool bSuccess = false;
					if (m_ipRevSession.RevTablePropertiesID > -1)
					{
						try
						{
							ipCurGUIProperties = RevManageTableGUIProperties.Instance.GetTableGUIProperties(m_ipRevSession, m_ipRevSession.RevTablePropertiesID);
							if (ipCurGUIProperties != null)
							{
								// If the loaded template carries a different ID from the one the
								// session references, the session's ID is written into it and
								// stored back.
								if (m_ipRevSession.RevTablePropertiesID != ipCurGUIProperties.TablePropertiesID)
								{
									// Update session to reference updated common template
									ipCurGUIProperties.TablePropertiesID = m_ipRevSession.RevTablePropertiesID;
									RevManageTableGUIProperties.Instance.StoreModifiedTableGUIProperties(m_ipRevSession, ipCurGUIProperties);
								}

								bSuccess = true;
							}
						}
						catch (Exception exc)
						{
							PLTSLogger.LogException("Exception accessing TableGUIProperties:", exc);
						}
					}

					// Fallback: the session points at the default template when one exists.
					// Otherwise a new template is created, and the ID returned by
					// AddNewTableGUIProperties becomes the session's template ID.
					if (!bSuccess)
					{
						// This session can not reference a saved template yet
						ipCurGUIProperties = RevManageTableGUIProperties.Instance.GetTableGUIProperties(m_ipRevSession, RevManageTableGUIProperties.DefaultTemplateId);

						// Update id to reference loaded or new common template
						if (ipCurGUIProperties != null)
						{
							// Update session to reference existing common template
							m_ipRevSession.RevTablePropertiesID = ipCurGUIProperties.TablePropertiesID;
						}
						else
						{
							ipCurGUIProperties = new RevTableGUIProperties();
							ipCurGUIProperties.TablePropertiesName = ReviewerDesktopDotNet.TableSettingTemplateNewTemplate;

							// Set new table properties ID, which will be referenced by the session as well. 
							m_ipRevSession.RevTablePropertiesID = 
								RevManageTableGUIProperties.Instance.AddNewTableGUIProperties(m_ipRevSession, ipCurGUIProperties);
						}
					}

					// Pre-configure display filter to session
					if (RevManageTableGUIProperties.DefaultTemplateId == m_ipRevSession.RevTablePropertiesID)
					{
						// Only the default template is filtered to this session; for example,
						// session 12 gets the query "SESSIONID = 12".
						ipCurGUIProperties.DefinitionQuery = "SESSIONID = " + m_ipRevSession.SessionID.ToString();
					}

					// Update display fields with the latest field list
					IRevTable pRevTable = m_ipRevSession.RevTable;
					IQueryFilter pQueryFilter = new QueryFilterClass();
					// The selection made with this filter becomes the extension's CurrentSelection
					// further down, before the session starts.
					pQueryFilter.WhereClause = "RECORDID = -999";
					IRevSelectionSet emptySelection = pRevTable.Select(pQueryFilter);

					// A template without a field list gets the default fields first; then the list
					// is brought up to date against the session's Reviewer table.
					if( ipCurGUIProperties.Fields == null )
					{
						ipCurGUIProperties.Fields = new RevTableFields();
						(ipCurGUIProperties.Fields as RevTableFields).LoadDefaultFields();
					}

					(ipCurGUIProperties.Fields as RevTableFields).UpdateFields(pRevTable);

					// Excluded field names are read from the template's property set. Any failure
					// here, such as a missing property, is ignored, so the excluded-field step is
					// simply skipped.
					IStringArray sa = null;
					try { 
						sa = ipCurGUIProperties.TableGUIProperties.GetProperty("ExcludedFieldNames") as IStringArray;
					    (ipCurGUIProperties.Fields as RevTableFields).UpdateFields(sa);
                    }
					catch { }

					// The extension gets the template and the selection before StartSession, so
					// they are in place once the session runs.
					m_ipRevExtension.RevTableGUIProperties.TableGUIProperties = ipCurGUIProperties.TableGUIProperties;
					m_ipRevExtension.RevTableGUIProperties.CurrentSelection = emptySelection;

					try
					{
						// success becomes true only if StartSession does not throw. On failure the
						// error is logged; the session controls further down are still enabled,
						// but the inputs stay unlocked and Apply is not called.
						m_ipRevEngineExtension.StartSession(m_ipRevSession);
						success = true;
					}
					catch (Exception ex)
					{
						PLTSLogger.LogException("Exception starting session: ", ex);
					}
					
					try
					{
						// - Beware! Loading checks could fail, and should not fail the whole
						//   session manager
						m_bLoadingDefaultTable = true;
						// The loading flag is cleared in finally even if loading fails. Failures
						// are only logged, so the session start is not undone.
						LoadDefaultChecks(); // Loads the DEFAULTS table into gridDefaultChecks
					}
					catch(Exception ex)
					{
						PLTSLogger.LogException(ex);
					}
					finally
					{
						m_bLoadingDefaultTable = false;
					}

				    // These checkboxes follow the session's flags; the no-geometry box shows the
				    // opposite of CreateGeometryError.
				    chkNoErrorGeometry.Checked = ! m_ipRevSession.CreateGeometryError;
                    chkContinueOnDefaultError.Checked = m_ipRevSession.ContinueOnDefaultFailure;
					chkContinueOnCheckFails.Checked = m_ipRevSession.ContinueIfCheckFails;
					// Clears the pending duplicates change before Apply is called, and Apply runs
					// only after a successful start.
					mbDupesOptionChanged = false;
					if (success)
						btnApply_Click(sender, e);
				}
                else
                {
                    // The engine already has a session, so the dialog adopts it, applies the
                    // version choice and counts the start as a success.
                    m_ipRevSession = m_ipRevExtension.RevEngineExtension.ReviewerSession;
					ChangeVersion();
					success = true;
                }

                // Session, version and workspace selection are locked only after a successful
                // start, which keeps them fixed while the session runs.
                if (success)
                {
                    btnChangeWorkspace.Enabled = false;
                    btnNewSession.Enabled = false;
                    btnOpenRevTableProps.Enabled = true;
                    cmbSessionID.Enabled = false;
                    cmbVersion.Enabled = false;
                    btnApply.Enabled = true;
					UpdateSessionRecord(cmbSessionID.SelectedItem.ToString());
                }

				// These session-level controls are enabled whether or not the start succeeded, and
				// they read their values from m_ipRevSession.
				btnChangeAdminWS.Enabled = true;
				groupDuplicateChk.Enabled = true;
				radbtnnoduplicate.Enabled = true;
				radbtnduplicatesession.Enabled = true;
				radbtnduplicate.Enabled = true;
                gridDefaultChecks.Enabled = true;
                btnAddNewUserDefinedField.Enabled = true;
				gridDescriptions.Enabled = true;
                gridUserDefFields.Enabled = true;
                grpBatchJobs.Enabled = true;
                chkNoErrorGeometry.Enabled = true;
                chkNoErrorGeometry.Checked = !m_ipRevSession.CreateGeometryError;
                chkContinueOnDefaultError.Enabled = true;
                chkContinueOnDefaultError.Checked = m_ipRevSession.ContinueOnDefaultFailure;
                chkContinueOnCheckFails.Enabled = true;
                chkContinueOnCheckFails.Checked = m_ipRevSession.ContinueIfCheckFails;
				cmbTableWriters.Enabled = true;
				// Rebuilds the description and user-defined field tables; the commit-description
				// table is bound to the grid a few lines below.
				InitializeDescriptionDataTables();
				InitializeUserDefTable();

				// get the duplicates option
				m_eWriteDupes = m_ipRevSession.WriteDuplicates;
				switch ((reviewerWriteDuplicatesOptions)m_eWriteDupes)
				{
                    default:
                    case reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesSession:
                        radbtnduplicatesession.Checked = true;
                        break;
                    case reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesNone:
						radbtnnoduplicate.Checked = true;
                        break;
					case reviewerWriteDuplicatesOptions.reviewerWriteDuplicatesAll:
                        radbtnduplicate.Checked = true;
						break;
				}

				// Set up tab for Description fields
				cmbDescType.Enabled = true;
				// The description tab always opens on the commit-to-table strings.
				cmbDescType.Text = resManager.GetString("RevSessionCommitToTable");
				gridDescriptions.DataSource = m_DescStringCommitDT;
				gridDescriptions.Refresh();

                if (success)
                {
                    // The caption changes to the end-session text only when the session really
                    // started.
                    chkStartStopSession.Text = resManager.GetString("RevSessionEndSession");
                }

            }
			else
            {
				// A session cannot be stopped while the Reviewer table is in edit mode. The
				// checkbox is set back to checked, with events suppressed, and nothing else
				// changes.
				if (m_ipRevExtension.RevTableGUIProperties.EditMode)
                {
					System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.StopSessionError,
						ReviewerDesktopDotNet.DataReviewer,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);

					mbIgnoreEvents = true;
					chkStartStopSession.Checked = true;
					mbIgnoreEvents = false;
					this.Cursor = Cursors.Default;

					return;
                }
				    
				// Disable control mode before releasing session,
				// so that the table win can be hidden.
				btnChangeAdminWS.Enabled = false;
				// The commit-description table is disposed here and rebuilt by
				// InitializeDescriptionDataTables on the next start.
				m_DescStringCommitDT.Dispose();
				btnAddNewUserDefinedField.Enabled = false;
				gridDefaultChecks.Enabled = false;
				gridUserDefFields.Enabled = false;
				gridDescriptions.Enabled = false;
				btnChangeWorkspace.Enabled = true;
				cmbDescType.Enabled = false;
				grpBatchJobs.Enabled = false;
                chkNoErrorGeometry.Enabled = false;
                chkContinueOnDefaultError.Enabled = false;
                chkContinueOnCheckFails.Enabled = false;
				cmbTableWriters.Enabled = false;
				btnNewSession.Enabled = true;
				btnOpenRevTableProps.Enabled = false;

				// Version choice is possible only for a versioned workspace.
				if (m_ipReviewerWorkspace is IVersionedWorkspace)
				{
					cmbVersion.Enabled = true;
				}
				else
				{
					cmbVersion.Enabled = false;
				}

                cmbSessionID.Enabled = true;

				// Release session, call client interface
                if (m_ipRevSession != null)
                    Marshal.ReleaseComObject(m_ipRevSession);
				// The COM reference is released and the field cleared before the engine stops its
				// session.
				m_ipRevSession = null;

				m_ipRevEngineExtension.StopSession();
				if (m_ipRevExtension != null)
				{
					// Clears the selection that was assigned when the session started.
					m_ipRevExtension.RevTableGUIProperties.CurrentSelection = null;
				}

				groupDuplicateChk.Enabled = false;
				radbtnnoduplicate.Enabled = false;
				radbtnduplicatesession.Enabled = false;
				radbtnduplicate.Enabled = false;

				// Removes the user-defined field rows shown for the session that has just stopped.
				m_userDefinedFieldsDataTable.Clear();

                chkStartStopSession.Text = ReviewerDesktopDotNet.StartSessionCaption;
				btnApply.Enabled = false;

				// Load defaults
				try
				{
					// Default checks are reloaded with no session running. Errors here are passed
					// to ExceptionHandler rather than only logged.
					m_bLoadingDefaultTable = true;
					LoadDefaultChecks(); // Loads the DEFAULTS table into gridDefaultChecks
				}
				catch(Exception ex)
				{
					ExceptionHandler.HandleException("Data Reviewer", ex);
				}
				finally
				{
					m_bLoadingDefaultTable = false;
				}

                // Force an immediate collection
                System.GC.Collect();
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Moves the user name, workspace, session and version group boxes between the form and the
        /// first tab page, and shows or hides the tabs. The direction depends on whether the tabs
        /// are visible now, not on the checkbox state. For example, with the tab control at (10,40)
        /// and its page at (4,22), the offset is (14,62): a box at (8,8) on the page moves to
        /// (22,70) on the form, so it stays in the same place on screen.
        /// </summary>
        private void chkAdvancedFeatures_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!chkStartStopSession.Checked)
            {
                // Without a running session the user-defined fields grid is always disabled,
                // whichever layout is shown.
                gridUserDefFields.Enabled = false;
            }

            // Get current offset and back up at correct place, if necessary - and only if necessary
            int xOffset = tabsSessionProps.Location.X + tabsSessionProps.TabPages[0].Location.X;
            int yOffset = tabsSessionProps.Location.Y + tabsSessionProps.TabPages[0].Location.Y;
            if (tabsSessionProps.Visible)
            {
                grpUserName.Parent = this;
                Point TempLocation = grpUserName.Location;
                TempLocation.X += xOffset;
                TempLocation.Y += yOffset;
                grpUserName.Location = TempLocation;

                grpReviewerWorkspace.Parent = this;
                TempLocation = grpReviewerWorkspace.Location;
                TempLocation.X += xOffset;
                TempLocation.Y += yOffset;
                grpReviewerWorkspace.Location = TempLocation;

                grpSession.Parent = this;
                TempLocation = grpSession.Location;
                TempLocation.X += xOffset;
                TempLocation.Y += yOffset;
                grpSession.Location = TempLocation;

                grpVersion.Parent = this;
                TempLocation = grpVersion.Location;
                TempLocation.X += xOffset;
                TempLocation.Y += yOffset;
                grpVersion.Location = TempLocation;

                tabsSessionProps.Visible = false;
            }
            else
            {
                // The table writer names are filled in only once, while the combo is still empty.
                // Each class registered in the category is created just to read its Name; a writer
                // that fails is reported and skipped.
                if (cmbTableWriters.Items.Count == 0)
                {
                    IComponentCategoryEnum compCatEnum = new ComponentCategoryEnumeratorClass();

					// Cannot guarantee that the needed engine call was made once to setup component categories,
					// so the table writer category id is used directly.
                    compCatEnum.SetCategory(new Guid("E73651C3-A260-4cff-B854-ED7B3A2ADA68"));

                    compCatEnum.Reset();
                    while (compCatEnum.MoveNext())
                    {
                        Guid g = compCatEnum.Current;

                        try
                        {
                            Type writerType = System.Type.GetTypeFromCLSID(g);
                            IRevTableWriter writer = (IRevTableWriter)Activator.CreateInstance(writerType);
                            cmbTableWriters.Items.Add(writer.Name);
                        }
                        catch (Exception ex)
                        {
                            ExceptionHandler.HandleException("Data Reviewer", ex);
                        }
                    }
                }

                // Going back onto the tab page subtracts the same offset that was added when the
                // boxes were moved onto the form.
                grpUserName.Parent = tabsSessionProps.TabPages[0];
                Point TempLocation = grpUserName.Location;
                TempLocation.X -= xOffset;
                TempLocation.Y -= yOffset;
                grpUserName.Location = TempLocation;

                grpReviewerWorkspace.Parent = tabsSessionProps.TabPages[0];
                TempLocation = grpReviewerWorkspace.Location;
                TempLocation.X -= xOffset;
                TempLocation.Y -= yOffset;
                grpReviewerWorkspace.Location = TempLocation;

                grpSession.Parent = tabsSessionProps.TabPages[0];
                TempLocation = grpSession.Location;
                TempLocation.X -= xOffset;
                TempLocation.Y -= yOffset;
                grpSession.Location = TempLocation;

                grpVersion.Parent = tabsSessionProps.TabPages[0];
                TempLocation = grpVersion.Location;
                TempLocation.X -= xOffset;
                TempLocation.Y -= yOffset;
                grpVersion.Location = TempLocation;

                tabsSessionProps.Visible = true;
            }
        }

        /// <summary>
        /// Sets up the dialog when it loads. An empty user name is filled from the Windows account,
        /// and the layout is toggled once.
        /// </summary>
        private void ReviewerAdvancedSessionPropertiesDialog_Load(object sender, System.EventArgs e)
        {
            if (txtUserName.Text == "")
            {
                // Get user name from machine
                txtUserName.Text = DesktopUtilities.GetWindowsUsername();
            }


            // Which way this first toggle goes depends on whether tabsSessionProps is visible when
            // the form loads.
            chkAdvancedFeatures_CheckedChanged(null, new EventArgs());

            if (lblWorkspaceName.Text == "")
            {
                // An empty workspace label means no reviewer workspace is shown, so the general
                // enable logic runs.
                EnableControls();
            }

			// The session-only controls are enabled when a session is running. Otherwise they are
			// disabled, and the three option checkboxes are also cleared.
			if (chkStartStopSession.Checked)
			{
				gridDefaultChecks.Enabled = true;
				gridUserDefFields.Enabled = true;
				gridDescriptions.Enabled = true;
				chkContinueOnDefaultError.Enabled = true;
				chkContinueOnCheckFails.Enabled = true;
				chkNoErrorGeometry.Enabled = true;
				cmbTableWriters.Enabled = true;
				cmbDescType.Enabled = true;
				btnOpenRevTableProps.Enabled = true;
				radbtnduplicate.Enabled = true;
				radbtnduplicatesession.Enabled = true;
				radbtnnoduplicate.Enabled = true;
				btnChangeAdminWS.Enabled = true;
			}
			else
			{
				gridDefaultChecks.Enabled = false;
				gridUserDefFields.Enabled = false;
				gridDescriptions.Enabled = false;
				chkContinueOnDefaultError.Checked = false;
				chkContinueOnDefaultError.Enabled = false;
				chkContinueOnCheckFails.Checked = false;
				chkContinueOnCheckFails.Enabled = false;
				chkNoErrorGeometry.Checked = false;
				chkNoErrorGeometry.Enabled = false;
				cmbTableWriters.Enabled = false;
				cmbDescType.Enabled = false;
				btnOpenRevTableProps.Enabled = false;
				radbtnduplicate.Enabled = false;
				radbtnduplicatesession.Enabled = false;
				radbtnnoduplicate.Enabled = false;
				btnChangeAdminWS.Enabled = false;
			}
        }
    }
}
