/*
 * Shows the domains of a workspace in a dialog. Init must run before the form is shown. It stores
 * the workspace, fills lvwDomains with one row per domain keyed by the domain ID, and selects the
 * first row. That selection raises lvwDomains_SelectedIndexChanged. The handler looks the domain
 * up again through the stored workspace and fills lvwDomainProps with its properties. For
 * coded-value domains it also fills lvwCodes with the codes.
 */
using ESRI.ArcGIS.CaseTools;
using CaseUI.CaseUICommon;

namespace CaseUI.SchemaGenerationWizard {
	internal partial class WorkspacePropsForm : System.Windows.Forms.Form {
		public WorkspacePropsForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Set only by Init. The selection handler casts it to IUDomains, so Init must run before
		/// any row can be selected.
		/// </summary>
		private IUWorkspace mpWS;

		private void frmWorkspaceProps_Load(object eventSender, System.EventArgs eventArgs) {
			System.Windows.Forms.Form frm = this;
			// LoadResStrings takes the form by ref, which needs a variable, hence the local copy
			// of this.
			WizardUIUtils.LoadResStrings(ref frm);
		}
		static bool frmWorkspaceProps_Paint_bAlreadyPassed;
		private void frmWorkspaceProps_Paint(object eventSender, System.Windows.Forms.PaintEventArgs eventArgs) {
			if (frmWorkspaceProps_Paint_bAlreadyPassed == false) {
				lvwDomains.Focus();
				frmWorkspaceProps_Paint_bAlreadyPassed = true;
			}
		}

		private void cmdOK_Click(object eventSender, System.EventArgs eventArgs) {
			this.Close();
		}

		internal void Init(IUWorkspace pWS) {

			mpWS = pWS;
			// Captions come from resource ids, the same ids held in the designer Tag values of
			// these columns.
			lvwDomains.Columns[0].Text = WizardUIUtils.GetString(5621);
			lvwDomains.Columns[1].Text = WizardUIUtils.GetString(5622);
			lvwCodes.Columns[0].Text = WizardUIUtils.GetString(5631);
			lvwCodes.Columns[1].Text = WizardUIUtils.GetString(5632);
			IUDomains pDomains = null;
			IUDomain pDomain = null;
			System.Windows.Forms.ListViewItem newX = null;
			int i = 0;
			pDomains = (IUDomains)pWS;
			for (i = 0; i <= pDomains.DomainCount - 1; i++) {
				pDomain = pDomains.get_Domain(i);
				// The domain ID becomes the item's key (its Name), which the selection handler
				// passes to get_DomainByID; the image key is left empty.
				newX = lvwDomains.Items.Add(pDomain.ID, pDomain.Name, "");
				newX.SubItems.Add(pDomain.DomainDefinition.Description);
			}
			if (lvwDomains.Items.Count > 0) {
				// Selecting here raises SelectedIndexChanged, so the property lists fill at once;
				// with no domains they stay empty.
				lvwDomains.Items[0].Selected = true;
			}
			this.Text = WizardUIUtils.GetString(5633);
		}

		private void lvwDomains_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			IUDomains pDomains = null;
			IUDomain pDomain = null;
			ESRI.ArcGIS.Geodatabase.IDomain pGDomain = null;
			ESRI.ArcGIS.Geodatabase.ICodedValueDomain pCodedDomain = null;
            ESRI.ArcGIS.Geodatabase.IRangeDomain pRangeDomain = null;
            System.Windows.Forms.ListViewItem pLVI = null;
			short iCnt = 0;
			short index_ = 0;
			string strValue = null;

			// Deselecting also raises this event with nothing selected; the earlier rows are then
			// left on screen.
			if (lvwDomains.SelectedItems.Count == 0) {
				return;
			}
			try {
				// Cleared before the lookup, so an unknown ID leaves both lists empty rather than
				// showing the previous domain.
				lvwDomainProps.Items.Clear();
				lvwCodes.Items.Clear();
				pDomains = (IUDomains)mpWS;

				pDomain = pDomains.get_DomainByID(lvwDomains.SelectedItems[0].Name);
				if (pDomain == null) {
					return;
				}
				pGDomain = pDomain.DomainDefinition;
				pLVI = lvwDomainProps.Items.Add(WizardUIUtils.GetString(5624));
				pLVI.SubItems.Add(ConversionUtils.PrimTypeConstToPrimTypeName(pGDomain.FieldType));
				pLVI = lvwDomainProps.Items.Add(WizardUIUtils.GetString(5625));
				pLVI.SubItems.Add(ConversionUtils.DomainTypeConstToDomainTypeName(pGDomain.Type));
				pLVI = lvwDomainProps.Items.Add(WizardUIUtils.GetString(5626));
				pLVI.SubItems.Add(ConversionUtils.SplitPolConstToSplitPolName(pGDomain.SplitPolicy));
				pLVI = lvwDomainProps.Items.Add(WizardUIUtils.GetString(5627));
				pLVI.SubItems.Add(ConversionUtils.MergePolConstToMergePolName(pGDomain.MergePolicy));
				// Range domains add min and max rows; coded-value domains list each code and name
				// in lvwCodes; any other type shows only the four common rows.
				if (pGDomain is ESRI.ArcGIS.Geodatabase.IRangeDomain) {
					pRangeDomain = (ESRI.ArcGIS.Geodatabase.IRangeDomain)pGDomain;
					pLVI = lvwDomainProps.Items.Add(WizardUIUtils.GetString(5628));
					pLVI.SubItems.Add(System.Convert.ToString(pRangeDomain.MinValue));
					pLVI = lvwDomainProps.Items.Add(WizardUIUtils.GetString(5629));
					pLVI.SubItems.Add(System.Convert.ToString(pRangeDomain.MaxValue));
				}
				else if (pGDomain is ESRI.ArcGIS.Geodatabase.ICodedValueDomain) {
					pCodedDomain = (ESRI.ArcGIS.Geodatabase.ICodedValueDomain)pGDomain;
					// A CodeCount above 32767 makes ToInt16 throw, which the catch below reports.
					iCnt = System.Convert.ToInt16(pCodedDomain.CodeCount);
					for (index_ = 0; index_ <= iCnt - 1; index_++) {
						strValue = System.Convert.ToString(pCodedDomain.get_Value(index_));
						pLVI = lvwCodes.Items.Add(strValue);
						pLVI.SubItems.Add(pCodedDomain.get_Name(index_));
					}
				}
			}
			catch (System.Exception exc) {
				// Any error from the domain lookup, the conversions or the list updates is shown
				// in a message box instead of leaving the event handler.
				System.Windows.Forms.MessageBox.Show("Error: " + exc.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
		}
	}
}
