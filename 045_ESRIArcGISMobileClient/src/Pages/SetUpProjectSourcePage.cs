/*
 * Lets the user choose where mobile projects are downloaded from: ArcGIS Online, a portal at a
 * typed URL, or an ArcGIS Server at a typed URL. OnLoad fills the dynamic panel with the radio
 * buttons and text boxes once, sized by screen DPI. OnActivated restores the choice saved in the
 * application settings and attaches focus handlers, which OnDeactivate removes. The right soft key
 * saves the chosen source to the settings, then either signs in through the workflow's online
 * connection or lists the server's folders, asking for token or network credentials when the
 * server refuses, and moves to the next page.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;
using ESRI.ArcGIS.Mobile.Client.MobileContentServices;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
	internal class SetUpProjectSourcePage : Page
	{
		/// <summary>
		/// The workflow may be null here; the DownloadProjectWorkflow property then creates one on
		/// first use.
		/// </summary>
		internal SetUpProjectSourcePage(DownloadProjectWorkflow downloadProjectWorkFlow)
		{
			InitializeComponent();
			this.m_downloadProjectWorkflow = downloadProjectWorkFlow;
		}
		
		private System.ComponentModel.IContainer components;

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
		
		/// <summary>
		/// Both SetChildIndex calls use index 0, so the panel ends up at the front of the z-order,
		/// with the title bar just behind it.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetUpProjectSourcePage));
			this.DynamicPanel = new ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel();
			this.SuspendLayout();
			// 
			// RightSoftKey
			// 
			resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
			this.RightSoftKey.Click += new System.EventHandler(this.RightSoftKey_Click);
			// 
			// LeftSoftKey
			// 
			resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
			// 
			// TitleBar
			// 
			resources.ApplyResources(this.TitleBar, "TitleBar");
			// 
			// DynamicPanel
			// 
			resources.ApplyResources(this.DynamicPanel, "DynamicPanel");
			this.DynamicPanel.GeneralFont = null;
			this.DynamicPanel.GroupingFont = null;
			this.DynamicPanel.Name = "DynamicPanel";
			this.DynamicPanel.TabStop = false;
			// 
			// SetUpProjectSourcePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.DynamicPanel);
			this.Name = "SetUpProjectSourcePage";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Controls.SetChildIndex(this.TitleBar, 0);
			this.Controls.SetChildIndex(this.DynamicPanel, 0);
			this.ResumeLayout(false);

		}
		private ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel DynamicPanel;
		/// <summary>
		/// These option controls are created with the fields rather than in InitializeComponent;
		/// OnLoad sets their text and adds them to the panel.
		/// </summary>
		internal System.Windows.Forms.RadioButton m_agonline = new System.Windows.Forms.RadioButton();
		internal System.Windows.Forms.RadioButton m_agPortal = new System.Windows.Forms.RadioButton();
		internal ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox m_portalTextBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox();
		internal System.Windows.Forms.RadioButton m_agServer = new System.Windows.Forms.RadioButton();
		internal ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox m_serverTextBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox();
		
		private DownloadProjectWorkflow m_downloadProjectWorkflow;
		/// <summary>
		/// Holds the cleaned server URL so it can be passed on to ChooseProjectDownloadPage.
		/// </summary>
		private string m_url;

		protected override void OnLoad(EventArgs e)
		{
			// Only exactly 192 DPI counts as high resolution; any other value, such as 96 or 131,
			// gets the base sizes.
			float deviceDpi = DynamicPanel.CreateGraphics().DpiX;
			m_agonline.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.ArcGISDotCom;
			m_agPortal.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.ArcGISPortal;
			m_agServer.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.ArcGISServer;
			// The text boxes are left out of the tab order; a text box is reached by focusing it,
			// and its GotFocus handler then checks the matching radio button.
			m_portalTextBox.TabStop = false;
			m_serverTextBox.TabStop = false;
			if (deviceDpi == 192)
			{
				// At 192 DPI the heights are doubled from 15 to 30.
				m_agonline.Height = 30;
				m_agPortal.Height = 30;
				m_agServer.Height = 30;
				
			}
			else
			{
				m_agonline.Height = 15;
				m_agPortal.Height = 15;
				m_agServer.Height = 15;
			}
			
			
			// Empty labels act as vertical spacers between the options.
			DynamicPanel.AddLabel("");
			DynamicPanel.AddControl(m_agonline);
			DynamicPanel.AddLabel("");
			DynamicPanel.AddControl(m_agPortal);
			if (deviceDpi == 192)
			{
				// At 192 DPI both extra arguments are doubled compared with the base layout (40
				// and 4 against 20 and 2).
				DynamicPanel.AddControl(m_portalTextBox, 40, 4);
			}
			else
			{
				DynamicPanel.AddControl(m_portalTextBox, 20, 2);
			}
			DynamicPanel.AddLabel("");
			DynamicPanel.AddControl(m_agServer);
			if (deviceDpi == 192)
			{
				DynamicPanel.AddControl(m_serverTextBox, 40, 4);
			}
			else
			{
				DynamicPanel.AddControl(m_serverTextBox, 20, 2);
			}
			DynamicPanel.AddLabel(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ExampleColon + " http://servername.domain.com:6080/arcgis/mobile");
			SipPref.SIPPref.Enable(this.DynamicPanel.Handle);
			base.OnLoad(e);
		}

		protected override void OnActivated(EventArgs e)
		{
			// The boxes are cleared on every activation, so only the URL of the restored source is
			// shown again.
			m_serverTextBox.Text = string.Empty;
			m_portalTextBox.Text = string.Empty;
			// With no saved source, ArcGIS Online is the default; any saved type other than Online
			// or Portal is shown as the server option.
			if (MobileApplication.Current.Settings.CurrentPackageSource != null)
			{
				if (!string.IsNullOrEmpty(MobileApplication.Current.Settings.CurrentPackageSource.SourceType.ToString()))
				{
					if (MobileApplication.Current.Settings.CurrentPackageSource.SourceType == PackageSourceType.ArcGISOnline)
					{
						m_agonline.Checked = true;
					}
					else if (MobileApplication.Current.Settings.CurrentPackageSource.SourceType == PackageSourceType.ArcGISOnlinePortal)
					{
						m_agPortal.Checked = true;
						m_portalTextBox.Text = MobileApplication.Current.Settings.CurrentPackageSource.Url;
					}
					else
					{
						m_agServer.Checked = true;
						m_serverTextBox.Text = MobileApplication.Current.Settings.CurrentPackageSource.Url;
					}

				}
			}
			else
			{
				m_agonline.Checked = true;
			}
			// Attached on each activation and detached in OnDeactivate, so the handlers never
			// stack up; removing a new delegate works because delegates compare equal by target
			// and method.
			m_serverTextBox.GotFocus += new EventHandler(m_serverTextBox_GotFocus);
			m_portalTextBox.GotFocus += new EventHandler(m_portalTextBox_GotFocus);
			base.OnActivated(e);
		}

		protected override void OnDeactivate(EventArgs e)
		{
			m_serverTextBox.GotFocus -= new EventHandler(m_serverTextBox_GotFocus);
			m_portalTextBox.GotFocus -= new EventHandler(m_portalTextBox_GotFocus);

			base.OnDeactivate(e);
		}

		/// <summary>
		/// Focusing a URL box selects its option, so typing a URL also picks that source.
		/// </summary>
		private void m_portalTextBox_GotFocus(object sender, EventArgs e)
		{
			m_agPortal.Checked = true;
		}
		
		private void m_serverTextBox_GotFocus(object sender, EventArgs e)
		{
			m_agServer.Checked = true;
		}

		/// <summary>
		/// Lazily creates a workflow when the constructor was given null.
		/// </summary>
		internal DownloadProjectWorkflow DownloadProjectWorkflow
		{
			get
			{
				if (m_downloadProjectWorkflow == null)
				{
					m_downloadProjectWorkflow = new DownloadProjectWorkflow();
				}
				return m_downloadProjectWorkflow;
			}
		}

		private void RightSoftKey_Click(object sender, EventArgs e)
		{
			if (m_agonline.Checked)
			{
				// The source is written to the settings before any sign-in is tried, so it stays
				// saved even if the sign-in then fails.
				MobileApplication.Current.Settings.CurrentPackageSource = new ProjectPackageSource(PackageSourceType.ArcGISOnline, Properties.Resources.ArcGISDotCom, "https://www.arcgis.com/sharing");
				// When not signed in, the connection is signed out first and then TrySignIn is
				// called. An HTTP 401 response opens the sign-in page with network credentials
				// required; any other web error is shown and ends the click.
				if (!DownloadProjectWorkflow.ArcGISOnlineConnection.IsSignedIn)
				{
					try
					{

						DownloadProjectWorkflow.ArcGISOnlineConnection.SignOut();
						DownloadProjectWorkflow.ArcGISOnlineConnection.TrySignIn();
					}
					catch (System.Net.WebException webException)
					{
						if (webException != null && webException.Response != null && (webException.Response as System.Net.HttpWebResponse).StatusCode == System.Net.HttpStatusCode.Unauthorized)
						{
							DownloadProjectWorkflow.ArcGISOnlineConnection.RequiresNetworkCredentials = true;
							DownloadProjectWorkflow.ShowAGOLSignInPage();
						}
						else
						{
							MessageDialog.Show(webException.Message, Properties.Resources.Error);
							return;
						}
					}
					catch (Exception ex)
					{
						if (ex != null)
						{
							// Any failure that is not a WebException still opens the sign-in page,
							// with network credentials marked as not required.
							DownloadProjectWorkflow.ArcGISOnlineConnection.RequiresNetworkCredentials = false;
							DownloadProjectWorkflow.ShowAGOLSignInPage();
						}
						else
						{
							MessageDialog.Show(ex.Message, Properties.Resources.Error);
							return;
						}

					}
				}
				else if (!DownloadProjectWorkflow.ArcGISOnlineConnection.IsSignedIn)
				{
					MessageDialog.Show(Properties.Resources.LoginFailed, Properties.Resources.Error);
					return;
				}
				else
				{

					// Already signed in, so the user goes straight to the groups page.
					DownloadProjectWorkflow.ShowAGOLGroupsPage();
				}
			}
			else if (m_agPortal.Checked)
			{
				// An empty portal URL is rejected before the settings change, so the earlier saved
				// source stays in place.
				if (string.IsNullOrEmpty(m_portalTextBox.Text))
				{
					MessageDialog.Show(Properties.Resources.EnteraValidUrl, Properties.Resources.InvalidUrl);
					return;
				}
				MobileApplication.Current.Settings.CurrentPackageSource = new ProjectPackageSource(PackageSourceType.ArcGISOnlinePortal, Properties.Resources.ArcGISPortal, m_portalTextBox.Text);
				if (!DownloadProjectWorkflow.ArcGISOnlineConnection.IsSignedIn)
				{
					try
					{

						DownloadProjectWorkflow.ArcGISOnlineConnection.SignOut();
						DownloadProjectWorkflow.ArcGISOnlineConnection.TrySignIn();
					}
					catch (System.Net.WebException webException)
					{
						// Unlike the online branch, a ProtocolError status also counts as needing
						// credentials, even when there is no 401 response.
						if ((webException != null && webException.Response != null && (webException.Response as System.Net.HttpWebResponse).StatusCode == System.Net.HttpStatusCode.Unauthorized) || webException.Status == System.Net.WebExceptionStatus.ProtocolError)
						{
							DownloadProjectWorkflow.ArcGISOnlineConnection.RequiresNetworkCredentials = true;
							DownloadProjectWorkflow.ShowAGOLSignInPage();
						}
						else
						{
							MessageDialog.Show(webException.Message, Properties.Resources.Error);
							return;
						}
					}
					catch (Exception ex)
					{
						if (ex != null)
						{
							DownloadProjectWorkflow.ArcGISOnlineConnection.RequiresNetworkCredentials = false;
							DownloadProjectWorkflow.ShowAGOLSignInPage();
						}
						else
						{
							MessageDialog.Show(ex.Message, Properties.Resources.Error);
							return;
						}

					}
				}
				else if (!DownloadProjectWorkflow.ArcGISOnlineConnection.IsSignedIn)
				{
					MessageDialog.Show(Properties.Resources.LoginFailed, Properties.Resources.Error);
					return;
				}
				else
				{

					DownloadProjectWorkflow.ShowAGOLGroupsPage();
				}

			}
			else
			{
				string host = null;
				if (string.IsNullOrEmpty(m_serverTextBox.Text))
				{
					MessageDialog.Show(Properties.Resources.EnteraValidUrl, Properties.Resources.InvalidUrl);
					return;
				}
				// Input made only of spaces passes the empty check above but cleans up to an empty
				// string, and the click then ends without a message.
				host = CleanupHostName(m_serverTextBox.Text);
				if (string.IsNullOrEmpty(host))
				{
					return;
				}
				m_url = string.Format("{0}", host);
				MobileApplication.Current.Settings.CurrentPackageSource = new ProjectPackageSource(PackageSourceType.ArcGISServer, Properties.Resources.ArcGISServer, m_url);
				// When this page was opened from the settings page, it only saves the source and
				// goes back, without querying the server.
				if (BackPage is SettingsPage)
				{
					MobileApplication.Current.Transition(BackPage);
					return;
				}
				
				FolderCollection items = null;
				int count = 0;
				// Retry loop around GetAllItems. Each security failure asks for credentials and
				// tries again while count is at most 3. Tracing count 0, 1, 2, 3 gives up to four
				// prompts and five calls; a fifth failure breaks out with items still null.
				// Cancelling a prompt returns null credentials and also breaks out.
				for (; ; )
				{
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						items = DownloadProjectWorkflow.ArcGISServerConnection.GetAllItems();

					}
					catch (System.Net.WebException ex)
					{
						if (ex.Response as System.Net.HttpWebResponse != null)
						{
							if (count <= 3)
							{
								// A response that matches neither security check falls through to
								// the break after finally, leaving items null.
								if (Utility.CheckForTokenSecurity(ex))
								{
									DownloadProjectWorkflow.ArcGISServerConnection.TokenCredential = GetTokenCredentials();
									if (DownloadProjectWorkflow.ArcGISServerConnection.TokenCredential == null)
									{
										break;
									}
									count++;
									continue;
								}
								else if (Utility.CheckForWebServiceSecurity(ex))
								{
									DownloadProjectWorkflow.ArcGISServerConnection.NetworkCredential = GetNetworkCredentials();
									if (DownloadProjectWorkflow.ArcGISServerConnection.NetworkCredential == null)
									{
										break;
									}
									count++;
									continue;
								}
								
							}
							else
							{
								break;
							}
						}
						else
						{
							MessageDialog.Show(Properties.Resources.CannotConnectToMobileProjectServer, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
							return;
						}
					}
					catch (ESRI.ArcGIS.Mobile.JsonSerializer.JsonException ex)
					{
						// Only token security is retried for JSON errors. Once the limit is
						// passed, an error is shown and the click ends, whereas a web error at the
						// limit just leaves the loop.
						if (count <= 3)
						{
							if (Utility.CheckForTokenSecurity(ex))
							{
								DownloadProjectWorkflow.ArcGISServerConnection.TokenCredential = GetTokenCredentials();
								if (DownloadProjectWorkflow.ArcGISServerConnection.TokenCredential == null)
								{
									break;
								}
								count++;
								continue;
							}
						}
						else
						{
							MessageDialog.Show(Properties.Resources.CannotConnectToMobileProjectServer, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
							return;
						}
					}
					catch (System.UriFormatException)
					{
						MessageDialog.Show(Properties.Resources.CannotConnectToMobileProjectServer, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
						return;
					}
					catch (System.InvalidOperationException)
					{
						MessageDialog.Show(Properties.Resources.CannotConnectToMobileProjectServer, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
						return;
					}
					catch (System.Exception)
					{
						MessageDialog.Show(Properties.Resources.CannotConnectToMobileProjectServer, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
						return;
					}
					finally
					{
						// The finally block runs on continue and return as well, so the wait
						// cursor is always cleared after each attempt.
						Cursor.Current = Cursors.Default;
					}
					// Reached after a successful call, or after a caught error that neither
					// retried nor returned.
					break;
				}

				// A server that answers but has no folders ends the click with a message.
				if (items != null && items.ItemFolders.Count == 0)
				{
					MessageDialog.Show(Properties.Resources.NoProjectsAvailableForDownload, Properties.Resources.NoProjects);
					return;
				}

				if (items != null)
				{
					Cursor.Current = Cursors.WaitCursor;
					ChooseProjectDownloadPage chooseProjectDataPage;
					// The network credential is used only when no token credential is set;
					// otherwise the token credential, which may be null, is passed on.
					if (DownloadProjectWorkflow.ArcGISServerConnection.NetworkCredential != null && DownloadProjectWorkflow.ArcGISServerConnection.TokenCredential == null)
					{
						chooseProjectDataPage = new ChooseProjectDownloadPage(m_url, items, DownloadProjectWorkflow.ArcGISServerConnection.NetworkCredential);
					}
					else
					{
						chooseProjectDataPage = new ChooseProjectDownloadPage(m_url, items, DownloadProjectWorkflow.ArcGISServerConnection.TokenCredential);
					}

					MobileApplication.Current.Transition(chooseProjectDataPage, true);
					Cursor.Current = Cursors.Default;
				}
				else
				{
					// Items is null here because the prompt was cancelled or the retries ran out,
					// so the user goes back to the project chooser.
					Cursor.Current = Cursors.WaitCursor;
					MobileApplication.Current.Transition(MobileApplication.Current.ChooseProjectPage);
					Cursor.Current = Cursors.Default;
				}
			}
		}
		private string CleanupHostName(string host)
		{
			host = host.Trim();
			host = host.Replace("\\", "/");
			if (host.EndsWith("/"))
			{
				host = host.Remove(host.Length - 1, 1);
			}
			return host;
		}

		/// <summary>
		/// Shows the credential dialog filled with the connection's current network credential and
		/// returns null unless the user presses OK. The cursor is set to normal while the dialog is
		/// open and back to waiting afterwards, because the server call is retried next.
		/// </summary>
		private NetworkCredential GetNetworkCredentials()
		{
			NetworkCredential credentials = null;
			string urlStr = null;
			if (m_serverTextBox != null)
			{
				urlStr = m_serverTextBox.Text;
			}            

			var netDialog = new ESRI.ArcGIS.Mobile.Client.Dialogs.WebServiceSettingsDialog(string.Format(Properties.Resources.ConnectionFailedPleaseEnterCredentialsFormatString, urlStr), DownloadProjectWorkflow.ArcGISServerConnection.NetworkCredential);

			Cursor.Current = Cursors.Default;
			System.Windows.Forms.DialogResult result = MobileApplication.Current.ShowDialog(netDialog);
			Cursor.Current = Cursors.WaitCursor;
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				credentials = netDialog.NetworkCredential;
			}
			netDialog.Dispose();
			return credentials;
		}

		/// <summary>
		/// Token counterpart of GetNetworkCredentials: same cursor handling, prefilled with the
		/// current token credential, and null unless the user presses OK.
		/// </summary>
		private ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential GetTokenCredentials()
		{
			ESRI.ArcGIS.Mobile.CatalogServices.TokenCredential credentials = null;
			string urlStr = null;
			if (m_serverTextBox != null)
			{
				urlStr = m_serverTextBox.Text;
			}
			var netDialog = new ESRI.ArcGIS.Mobile.Client.Dialogs.TokenSecuritySettingsDialog(string.Format(Properties.Resources.ConnectionFailedPleaseEnterCredentialsFormatString, urlStr), DownloadProjectWorkflow.ArcGISServerConnection.TokenCredential);

			Cursor.Current = Cursors.Default;
			System.Windows.Forms.DialogResult result = MobileApplication.Current.ShowDialog(netDialog);
			Cursor.Current = Cursors.WaitCursor;
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				credentials = netDialog.TokenCredential;
			}
			netDialog.Dispose();
			return credentials;
		}

		protected override void LeftSoftKeyClick(object sender, EventArgs e)
		{
			// Marks this page as current before moving to the project chooser.
			MobileApplication.Current.CurrentPage = this;
			MobileApplication.Current.Transition(MobileApplication.Current.ChooseProjectPage);
		}
	}
}
