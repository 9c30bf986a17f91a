/*
 * Fills a dialog for updating the lifecycle status and correction notes of the current Reviewer
 * selection, then exposes the user's choices through read-only properties. Initialize must run
 * before each showing. It clears the controls, reads the auto-verify preference, loads status and
 * note strings from the Reviewer admin workspace, and summarizes the values the selection already
 * holds. The combo-box handlers keep the OK button and the tooltips in step with what is selected.
 * OK and Cancel only hide the form and set the cancelled flag, so the caller reads StatusCode,
 * Notes, NotesModified and AutoVerify afterwards.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using Microsoft.Win32;

namespace ESRI.Production.Reviewer.Desktop
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("974907B5-CCBD-4c8c-8557-662573F1A297")]
	public partial class RevCorrectionDialog : BaseDialog, IRevCorrectionDialog
	{
		/// <summary>
		/// Stored in m_iExistingStatusCode when the selected rows don't share one status. It is
		/// only compared, never cast to the enum.
		/// </summary>
		private const int DIFFERENTVALUE_STATUSCODE = -9;
		/// <summary>
		/// When the existing status is summarized, code 7 is folded into 6, so both show under the
		/// same label.
		/// </summary>
		private const int UNRESOLVED_UNACCEPTABLE = 7;
		private const int UNRESOLVED_ACCEPTABLE = 6;
		private const int STATUS_FIRSTOPTION = -1;
		/// <summary>
		/// Folder and property name under which the property manager keeps the auto-verify
		/// preference.
		/// </summary>
		private const string m_cstrPropertyFolderPath = @"Data Reviewer Settings" ;
		private const string m_cstrAutoVerifyProperty = @"AutoVerifyReviewerResult";

		/// <summary>
		/// Starts true, so a form closed without OK counts as cancelled. Only btnOk_Click sets it
		/// false.
		/// </summary>
		private bool m_bCancelled = true;
		private int m_iExistingStatusCode = STATUS_FIRSTOPTION;
		/// <summary>
		/// Summary of the existing notes, set in Initialize. It stays null when the selection has
		/// no note value, and NotesModified treats that as empty.
		/// </summary>
		private string m_strExistingNotes;

		private IPropertyManager m_ipPropertyManager;
		/// <summary>
		/// Auto-verify value as loaded in Initialize. btnOk_Click saves the checkbox only when it
		/// differs from this.
		/// </summary>
		private bool m_bAutoVerify = false;

		public RevCorrectionDialog()
		{
			InitializeComponent();
			m_ipPropertyManager = new PropertyManagerClass();

			//attach events
			m_cmbNotes.SelectedIndexChanged += CorrectionNotes_SelectedIndexChanged;
			// This handler is wired before Initialize selects the placeholder. That selection
			// fires it and leaves OK disabled.
			m_cmbStatus.SelectedIndexChanged += Status_SelectedIndexChanged;
			m_cmbStatus.MouseHover += Status_MouseHover;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) { components.Dispose(); }
				if (m_ipPropertyManager != null)
				{
					// Releases the property manager created in the constructor. Nulling it keeps a
					// second Dispose from releasing it again.
					Marshal.ReleaseComObject(m_ipPropertyManager);
					m_ipPropertyManager = null;
				}
			}
			base.Dispose(disposing);
		}

		#region IRevCorrectionDialog Members
		public void Initialize(AppRef ipApp)
		{
			// Resets the outcome and clears both lists, so the dialog can be initialized again
			// without leftover entries.
			m_bCancelled = true;
			m_cmbStatus.Items.Clear();
			m_cmbNotes.Items.Clear();
			m_txtNotes.Text = "";
			// Auto-verify defaults to on. A stored property overrides it, and a failed read is
			// ignored, so the default stays.
			m_bAutoVerify = true;

			try
			{
				if (m_ipPropertyManager.DoesPropertyExist(m_cstrPropertyFolderPath, m_cstrAutoVerifyProperty))
				{ m_bAutoVerify = m_ipPropertyManager.GetBooleanProperty(m_cstrPropertyFolderPath, m_cstrAutoVerifyProperty); }
			}
			catch { }

			m_chkAutoVerify.Checked = m_bAutoVerify;

			IRevSession ipSession = null;
			IWorkspace ipRevAdminWorkspace = null;
			IRevAdminTableManager ipRevAdminManager = null;

			try
			{
				IExtensionManager ipExtMgr = ipApp as IExtensionManager;
				if (ipExtMgr == null) { throw new Exception("Unable to get IExtensionManager"); }
				// Looks up the Reviewer extension by its ID string. The as-casts and null checks
				// turn a missing piece into an exception that is handled below.
				IExtension ipExt = ipExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");

				IRevExtension ipRevExt = ipExt as IRevExtension;
				if (ipRevExt == null) { throw new Exception("Unable to find Reviewer extension"); }
				IRevEngineExtension ipRevEngineExt = ipRevExt.RevEngineExtension;

				ipSession = ipRevEngineExt.ReviewerSession;
				if (ipSession == null) { throw new Exception("Unable to get Reviewer session"); }
				ipRevAdminWorkspace = ipSession.ReviewerAdminTableWorkspace;

				ipRevAdminManager = new RevAdminTableManagerClass();

				#region LIFECYCLESTATUS domain
				//get lifecycle status valus and strings
				Dictionary<reviewerLifeCycleStatus, string> cdictLifeCycleStatus = new Dictionary<reviewerLifeCycleStatus, string>();
				object ipNames;
				object ipValues;
				IPropertySet ipPropSet = ipRevAdminManager.GetDescriptionCodesAndStrings(ipRevAdminWorkspace, reviewerDescriptionType.reviewerLifeCycleStatusDescriptions);
				ipPropSet.GetAllProperties(out ipNames, out ipValues);

				int iCount = ipPropSet.Count;

				// Property names carry the status codes as text and the values carry the display
				// strings. A name that doesn't parse as an int is skipped.
				string[] astrValues = (string[])ipNames;
				object[] astrNames = (object[])ipValues;

				//add the empty value
				m_cmbStatus.Items.Add(new ObjectComboBoxItem(ReviewerDesktopDotNet.CorrectionStatusFirstItem, STATUS_FIRSTOPTION));
				// Selecting the placeholder fires Status_SelectedIndexChanged, which disables OK
				// until a real status is chosen.
				m_cmbStatus.SelectedIndex = 0;
				for (int i = 0; i < iCount; i++)
				{
					int iVal;
					if (!Int32.TryParse(astrValues[i], out iVal)) { continue; }
					// A code that is not an enum member keeps New. It is neither recorded in the
					// dictionary nor offered in the list.
					reviewerLifeCycleStatus enStatus = reviewerLifeCycleStatus.New;
					if (Enum.IsDefined(typeof(reviewerLifeCycleStatus), iVal))
					{
						enStatus = (reviewerLifeCycleStatus)iVal;
						if (!cdictLifeCycleStatus.ContainsKey(enStatus))
						{ cdictLifeCycleStatus.Add(enStatus, astrNames[i].ToString()); }
					}

					// Only Corrected and Unresolved are offered. The dictionary still keeps every
					// defined status, so the current one can be labeled.
					if ((enStatus == reviewerLifeCycleStatus.reviewerCorrected) ||
						(enStatus == reviewerLifeCycleStatus.reviewerUnresolved))
					{
						ObjectComboBoxItem ipCBItem = new ObjectComboBoxItem(astrNames[i].ToString(), iVal);
						m_cmbStatus.Items.Add(ipCBItem);
					}
				}

				bool bHasValidValue;
				IRevTableGUIProperties ipTblGuiProps = ipRevExt.RevTableGUIProperties;
				IRevSelectionSet ipSelectionSet = (ipTblGuiProps != null) ? ipTblGuiProps.CurrentSelection : null;
				// Summarizes the selection's LIFECYCLESTATUS values. One distinct value with the
				// out flag clear counts as a shared status.
				IList<reviewerLifeCycleStatus> ipStatusUniqueList = RevDesktopUtilities.RevUtilities.GetUniqueValues<reviewerLifeCycleStatus>(ipSelectionSet, "LIFECYCLESTATUS", out bHasValidValue);
				string strStatusToolTip = "";
				if ((1 == ipStatusUniqueList.Count) && (!bHasValidValue))
				{
					m_iExistingStatusCode = (int)ipStatusUniqueList[0];
					// Example: every selected row has status 7. The list holds one value, the code
					// becomes 6, and the label shows the text for 6.
					if (UNRESOLVED_UNACCEPTABLE == m_iExistingStatusCode)
						m_iExistingStatusCode = UNRESOLVED_ACCEPTABLE;
					if (!Enum.IsDefined(typeof(reviewerLifeCycleStatus), m_iExistingStatusCode))
						m_iExistingStatusCode = (int)reviewerLifeCycleStatus.New;
				}
				else if ((1 < ipStatusUniqueList.Count) || ((1 == ipStatusUniqueList.Count) && (bHasValidValue)))
				{
					// Several distinct values, or one value with the flag set, count as mixed. An
					// empty list falls through to New.
					m_iExistingStatusCode = DIFFERENTVALUE_STATUSCODE;
				}
				else
				{
					m_iExistingStatusCode = (int)reviewerLifeCycleStatus.New;
				}


				if (DIFFERENTVALUE_STATUSCODE == m_iExistingStatusCode)
				{ strStatusToolTip = ReviewerDesktopDotNet.UpdateStatusDiffValuesTooltip; }
				else
				{
					// Shows the dictionary text for the code, or the unknown-status string when
					// the admin workspace supplied none.
					strStatusToolTip = Enum.IsDefined(typeof(reviewerLifeCycleStatus), m_iExistingStatusCode) &&
						cdictLifeCycleStatus.ContainsKey((reviewerLifeCycleStatus)m_iExistingStatusCode) ?
						cdictLifeCycleStatus[(reviewerLifeCycleStatus)m_iExistingStatusCode] : ReviewerDesktopDotNet.LifeCycleStatusUnknown;
				}
				m_lblStatus.Text = strStatusToolTip;
				if (DIFFERENTVALUE_STATUSCODE == m_iExistingStatusCode)
				{ m_toolTip.SetToolTip(m_lblStatus, String.Format(ReviewerDesktopDotNet.StatusDiffValuesTooltip, "")); }
				else
				{ m_toolTip.SetToolTip(m_lblStatus, String.Format(ReviewerDesktopDotNet.StatusExistingValueTooltip, strStatusToolTip)); }
				#endregion

				#region Correction notes domain
				// Index 0 is a placeholder. The notes handler ignores it, so the notes box keeps
				// any existing text.
				m_cmbNotes.Items.Add(ReviewerDesktopDotNet.CorrectionNotesFirstItem);
				m_cmbNotes.SelectedIndex = 0;

				IStringArray ipStringArray = ipRevAdminManager.GetDescriptionStrings(ipRevAdminWorkspace, reviewerDescriptionType.reviewerCorrectionNotes);
				for (int i = 0; i < ipStringArray.Count; i++)
				{
					m_cmbNotes.Items.Add(ipStringArray.get_Element(i));
				}

				// Summarized the same way as status but from the CORRECTIONSTATUS field. With no
				// value, the box stays blank and m_strExistingNotes stays unset.
				IList<string> ipNotesUniqueList = RevDesktopUtilities.RevUtilities.GetUniqueValues<string>(ipSelectionSet, "CORRECTIONSTATUS", out bHasValidValue);
				if ((1 == ipNotesUniqueList.Count) && (!bHasValidValue))
				{
					m_strExistingNotes = ipNotesUniqueList[0];
					m_txtNotes.Text = m_strExistingNotes;
				}
				else if ((1 < ipNotesUniqueList.Count) || ((1 == ipNotesUniqueList.Count) && (bHasValidValue)))
				{
					// Mixed notes put the same text into the box and into m_strExistingNotes.
					// NotesModified is therefore false until the user edits it, and a warning icon
					// appears.
					m_strExistingNotes = ReviewerDesktopDotNet.UpdateStatusDiffValuesTooltip;
					m_txtNotes.Text = m_strExistingNotes;
					m_pboxWarning.Visible = true;
					m_toolTip.SetToolTip(m_pboxWarning,
						String.Format(ReviewerDesktopDotNet.CorrectionNotesDiffValuesTooltip, System.Environment.NewLine));
				}
				#endregion
			}
			catch (Exception ex)
			{
				// Any failure is reported, and the dialog keeps whatever was filled in before it.
				ExceptionHandler.HandleException("Exception caused when initializing Update Results dialog", ex);
			}
			finally
			{
				// Releases the session, workspace and table manager obtained here, whether or not
				// initialization succeeded.
				if (ipSession != null)
				{
					Marshal.ReleaseComObject(ipSession);
				}
				if (ipRevAdminWorkspace != null)
				{
					Marshal.ReleaseComObject(ipRevAdminWorkspace);
				}
				if (ipRevAdminManager != null)
				{
					Marshal.ReleaseComObject(ipRevAdminManager);
				}
				ipSession = null;
				ipRevAdminWorkspace = null;
				ipRevAdminManager = null;
			}
		}

		public string StatusString
		{
			get
			{
				// Returns an empty string when nothing or only the placeholder is selected, and
				// the chosen status text otherwise.
				ObjectComboBoxItem ipCBItem = m_cmbStatus.SelectedItem as ObjectComboBoxItem;
				//pipCustomObject will be the status value code
				if ((ipCBItem == null) || ((ipCBItem != null) && (STATUS_FIRSTOPTION == (int)ipCBItem.CustomObject)))
					return "";
				return ipCBItem.Text;
			}
		}

		public string Notes { get { return m_txtNotes.Text; } }
		public bool Cancelled { get { return m_bCancelled; } }

		public reviewerLifeCycleStatus StatusCode
		{
			get
			{
				ObjectComboBoxItem ipCBItem = m_cmbStatus.SelectedItem as ObjectComboBoxItem;
				// Falls back to New when nothing is selected or the stored object is not an int
				// that names an enum member.
				if (ipCBItem == null) { return reviewerLifeCycleStatus.New; }
				//pipCustomObject will be the status value code
				if ((ipCBItem.CustomObject is int) && (Enum.IsDefined(typeof(reviewerLifeCycleStatus), ipCBItem.CustomObject)))
				{ return (reviewerLifeCycleStatus)ipCBItem.CustomObject; }
				else
				{ return reviewerLifeCycleStatus.New; }
			}
		}

		public bool AutoVerify { get { return m_chkAutoVerify.Checked; } }
		public bool NotesModified
		{
			get
			{
				// With no existing notes, any non-empty text counts as modified.
				if (String.IsNullOrEmpty(m_strExistingNotes))
					return !String.IsNullOrEmpty(Notes);

				// Otherwise a case-sensitive current-culture comparison decides. For example,
				// existing "Fixed" against text "fixed" counts as modified.
				return ((!String.IsNullOrEmpty(m_strExistingNotes)) &&
					(!String.Equals(m_strExistingNotes, Notes, StringComparison.CurrentCulture)));
			}
		}
		#endregion
		#region event handlers
		/// <summary>
		/// Only hides the form, so the caller that showed it regains control and reads Cancelled as
		/// true.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			m_bCancelled = true;

			//hide form
			this.Hide();
		}

		private void Status_SelectedIndexChanged(object sender, EventArgs e)
		{
			ObjectComboBoxItem ipCBItem = m_cmbStatus.SelectedItem as ObjectComboBoxItem;
			if (ipCBItem == null) { return; }
			string strText = ipCBItem.Text;
			// OK is enabled only for a real status entry with text. The placeholder disables it.
			if ((!String.IsNullOrEmpty(strText)) && (STATUS_FIRSTOPTION != (int)ipCBItem.CustomObject))
			{
				m_btnOk.Enabled = true;
				return;
			}
			m_btnOk.Enabled = false;
		}

		private void CorrectionNotes_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Picking a stock note overwrites any typed text. The placeholder at index 0 only
			// clears the tooltip.
			if (m_cmbNotes.SelectedIndex > 0)
			{
				m_txtNotes.Text = m_cmbNotes.SelectedItem.ToString();
				m_toolTip.SetToolTip(m_cmbNotes, m_cmbNotes.SelectedItem.ToString());
			}
			else
				m_toolTip.SetToolTip(m_cmbNotes, "");
		}
		private void btnOk_Click(object sender, EventArgs e)
		{
			// The dialog is marked accepted before the preference is saved, so a failed save still
			// leaves the result accepted.
			m_bCancelled = false;

			if (m_bAutoVerify != m_chkAutoVerify.Checked)
			{
				try
				{
					// A missing property is created from the boolean's text, along with its folder
					// if needed. An existing one is updated in place. Errors are swallowed, and
					// AutoVerify still reports the checkbox for this run.
					if (!m_ipPropertyManager.DoesPropertyExist(m_cstrPropertyFolderPath, m_cstrAutoVerifyProperty))
					{
						if (!m_ipPropertyManager.DoesFolderExist(m_cstrPropertyFolderPath))
						{ m_ipPropertyManager.AddFolder(m_cstrPropertyFolderPath); }
						m_ipPropertyManager.AddProperty(m_cstrPropertyFolderPath, m_cstrAutoVerifyProperty, m_chkAutoVerify.Checked.ToString(), typeof(bool).Name);
					}
					else
					{ m_ipPropertyManager.SetBooleanProperty(m_cstrPropertyFolderPath, m_cstrAutoVerifyProperty, m_chkAutoVerify.Checked); }
				}
				catch { }
			}

			this.Hide();
		}

		/// <summary>
		/// Sets the combo's tooltip to the selected status text, or clears it for the placeholder
		/// or when nothing is selected.
		/// </summary>
		private void Status_MouseHover(object sender, EventArgs e)
		{
			ObjectComboBoxItem ipCBItem = m_cmbStatus.SelectedItem as ObjectComboBoxItem;
			if ((ipCBItem != null) && (STATUS_FIRSTOPTION != (int)ipCBItem.CustomObject))
			{
				m_toolTip.SetToolTip(m_cmbStatus, String.Format(ReviewerDesktopDotNet.StatusTooltip, ipCBItem.Text));
				return;
			}
			m_toolTip.SetToolTip(m_cmbStatus, "");
		}
		#endregion
	}
}
