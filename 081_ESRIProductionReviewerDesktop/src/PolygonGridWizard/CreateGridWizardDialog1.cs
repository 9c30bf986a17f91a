/*
 * First page of a grid-creation wizard: it collects the destination (a workspace or a feature
 * dataset) and the name for the new grid feature class. The user picks the destination through the
 * catalog browse dialog, types a name whose length is checked on every change, and presses Next.
 * Next validates the name against the destination, copies the destination, the name and the map
 * selection into the shared GridParameters object, hides this form and opens
 * CreateGridWizardDialog2 with that same object. The parameters must be supplied through the
 * second constructor, Parameters or Initialize before Browse or Next run, since both use them.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;


namespace ESRI.Production.Reviewer.Desktop.PolygonGridWizard
{
    public partial class CreateGridWizardDialog1 : Form
    {
        /// <summary>
        /// The check is strictly greater-than, so a 45-character name is accepted and a
        /// 46-character name is rejected.
        /// </summary>
        private static readonly int MaxLengthFeatureClassName = 45;

        /// <summary>
        /// Shared with the next wizard page, so whatever this form writes into it is what page two
        /// reads.
        /// </summary>
        GridParameters m_oGridParameters;
        /// <summary>
        /// The destinations picked by Browse. After any browse at most one of these two is
        /// non-null, and Next copies whichever is set into the parameters.
        /// </summary>
        IFeatureDataset m_ipFeatureDataset;
        IWorkspace m_ipWorkspace;

        #region Constructors

        /// <summary>
        /// Leaves the parameters null; the form is usable only after Parameters or Initialize
        /// supplies them.
        /// </summary>
        public CreateGridWizardDialog1()
        {
            InitializeComponent();
        }

        public CreateGridWizardDialog1(GridParameters oGridParameters)
        {
            this.InitializeComponent();

            m_oGridParameters = oGridParameters;

            // initialize
            if (m_oGridParameters.Dataset != null)
            {
                // Shows the workspace path and the dataset name joined by "::", e.g. path P and
                // dataset Grids display as "P::Grids".
                DatasetTextBox.Text = m_oGridParameters.Dataset.Workspace.PathName + "::" + m_oGridParameters.Dataset.Name;

            }
            else if (m_oGridParameters.Workspace != null)
            {
                DatasetTextBox.Text = m_oGridParameters.Workspace.PathName;
            }

            // Only a previously entered name causes the dataset to be cached; with no name and no
            // browse both pending fields stay null, so Next keeps whatever Workspace and Dataset
            // the parameters already hold.
            if (m_oGridParameters.FeatureClassName != "")
            {
                // Setting the text raises TextChanged, which enables Next if a destination is
                // shown and the name is short enough.
                FeatureClassTextBox.Text = m_oGridParameters.FeatureClassName;
                // The "as" cast yields null when the stored dataset is not a feature dataset.
                m_ipFeatureDataset = m_oGridParameters.Dataset as IFeatureDataset;
            }
        }
        #endregion

        public GridParameters Parameters
        {
            get { return m_oGridParameters; }
            set { m_oGridParameters = value; }
        }

        /// <summary>
        /// Repeats the constructor's set-up for a form created without parameters. The argument is
        /// only read, and errors are reported through ExceptionHandler instead of propagating.
        /// </summary>
        public void Initialize(ref GridParameters oGridParameters)
        {
            try
            {
                m_oGridParameters = oGridParameters;

                // initialize
                if (m_oGridParameters.Dataset != null)
                {
                    DatasetTextBox.Text = m_oGridParameters.Dataset.Workspace.PathName + "::" + m_oGridParameters.Dataset.Name;

                }
                else if (m_oGridParameters.Workspace != null)
                {
                    DatasetTextBox.Text = m_oGridParameters.Workspace.PathName;
                }

                if (m_oGridParameters.FeatureClassName != "")
                {
                    FeatureClassTextBox.Text = m_oGridParameters.FeatureClassName;
                    m_ipFeatureDataset = m_oGridParameters.Dataset as IFeatureDataset;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Create Grid Wizard Form 1", ex);
            }

        }

        /// <summary>
        /// Returns the single object the user picked, or null when the dialog is cancelled or an
        /// error has been reported.
        /// </summary>
        public static IGxObject BrowseForFeatureDataset(System.IntPtr HWND, string strWorkspacePath)
        {
            try
            {
                IGxObjectFilterCollection objGxFilterColl = new GxDialogClass();

                objGxFilterColl.AddFilter(new GxFilterWorkspacesClass(), false);
                objGxFilterColl.AddFilter(new GxFilterFeatureDatasetsClass(), false);

                ((IGxDialog)objGxFilterColl).AllowMultiSelect = false;
                ((IGxDialog)objGxFilterColl).RememberLocation = true;
                ((IGxDialog)objGxFilterColl).ButtonCaption = ReviewerDesktopDotNet.CreateGridWizardBrowseButton;
                ((IGxDialog)objGxFilterColl).Title = ReviewerDesktopDotNet.CreateGridWizardBrowseDataset;

                IEnumGxObject objEnumGxObj = null;
                // DoModalOpen returns true only when the user confirms a choice, and then fills
                // the enumerator.
                if (((IGxDialog)objGxFilterColl).DoModalOpen(HWND.ToInt32(), out objEnumGxObj))
                {
                    if (objEnumGxObj == null)
                        throw (new Exception("Invalid Object Enumerator"));

                    // Multi-select is off, so after Reset the first Next is the one chosen object.
                    objEnumGxObj.Reset();
                    return objEnumGxObj.Next();
                }

                return null;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Create Grid Wizard Form 1", ex);
                return null;
            }
        }

        /// <summary>
        /// The cursor is reset on every exit path, including the catch.
        /// </summary>
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                IGxObject objGxObject = BrowseForFeatureDataset(this.Handle, "");

                // Cancelling clears both pending destinations but leaves the text boxes and the
                // Next button as they were.
                if (objGxObject == null)
                {
                    m_ipFeatureDataset = null;
                    m_ipWorkspace = null;
                    this.Cursor = Cursors.Default;
                    return;
                }

                IName objName = null;
                objName = objGxObject.InternalObjectName;

                object objObject = null;
                if (objName != null)
                {
                    // Opening the name gives the live object; its type decides between dataset and
                    // workspace below.
                    objObject = objName.Open();
                }
                else
                {
                    m_ipFeatureDataset = null;
                    NextButton.Enabled = false;
                    this.Cursor = Cursors.Default;
                    return;
                }

                if (objObject is IFeatureDataset)
                {
                    m_ipFeatureDataset = objObject as IFeatureDataset;
                    m_ipWorkspace = null;
                    // Clears the other kind of destination on the parameters so a later Next
                    // cannot keep a workspace from an earlier choice next to the new dataset.
                    m_oGridParameters.Workspace = null;
                    DatasetTextBox.Text = m_ipFeatureDataset.Workspace.PathName + "::" + m_ipFeatureDataset.Name;
                    // Next is enabled only if a name is already typed; its length is not rechecked
                    // here.
                    if (FeatureClassTextBox.Text != "")
                    {
                        NextButton.Enabled = true;
                    }
                }
                else if (objObject is IWorkspace)
                {
                    m_ipWorkspace = objObject as IWorkspace;
                    m_ipFeatureDataset = null;
                    // Likewise drops an earlier dataset so that page two sees only the new
                    // workspace.
                    m_oGridParameters.Dataset = null;
                    DatasetTextBox.Text = m_ipWorkspace.PathName;
                    if (FeatureClassTextBox.Text != "")
                    {
                        NextButton.Enabled = true;
                    }
                }
                else
                {
                    // Any other object type disables Next and keeps the previous text in the
                    // dataset box.
                    m_ipWorkspace = null;
                    NextButton.Enabled = false;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                NextButton.Enabled = false;
                ExceptionHandler.HandleException("Create Grid Wizard Form 1", ex);
            }
        }

        /// <summary>
        /// Runs on every edit. Next is enabled only when a destination is shown and the name is
        /// non-empty and at most 45 characters. Typing a 46th character shows the error and
        /// disables Next; deleting it enables Next again.
        /// </summary>
        private void FeatureClassTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (DatasetTextBox.Text != "" && FeatureClassTextBox.Text != "")
                {
                    // validate Feature Class Name
                    if (FeatureClassTextBox.Text.Length > MaxLengthFeatureClassName)
                    {
                        MessageBox.Show(string.Format(ReviewerDesktopDotNet.CreateGridWizardFCNameLong, MaxLengthFeatureClassName),
                            ReviewerDesktopDotNet.CreateGridWizardInvalidFCName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        NextButton.Enabled = false;
                    }
                    else
                    {
                        NextButton.Enabled = true;
                    }
                }
                else
                {
                    NextButton.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                NextButton.Enabled = false;
                ExceptionHandler.HandleException("Create Grid Wizard Form 1", ex);
            }
       }

        /// <summary>
        /// Steps run in order: reject an empty name, commit the destination, check name syntax,
        /// check for an existing feature class, store the name, record the map selection, then open
        /// page two.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            try
            {
                // parse grid name
                string strGridFeatureClassName = FeatureClassTextBox.Text;
                if (String.IsNullOrEmpty(strGridFeatureClassName))
                {
                    NextButton.Enabled = false;
                    FeatureClassTextBox.Focus();
                    MessageBox.Show(ReviewerDesktopDotNet.CreateGridWizardMissingFCName,
                        ReviewerDesktopDotNet.CreateGridWizardMissingFCNameCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // set the workspace
                if (m_ipWorkspace != null)
                {
                    // A workspace pick takes precedence; a dataset pick also sets Workspace from
                    // the dataset, so the checks below always run against a workspace.
                    m_oGridParameters.Workspace = m_ipWorkspace;
                }
                else if (m_ipFeatureDataset != null)
                {
                    m_oGridParameters.Dataset = m_ipFeatureDataset;
                    m_oGridParameters.Workspace = m_ipFeatureDataset.Workspace;
                }

                IFieldChecker ipFieldChecker = new FieldCheckerClass();
                ipFieldChecker.ValidateWorkspace = m_oGridParameters.Workspace;
                string strOutName;
                // Any non-zero return from ValidateTableName rejects the name; strOutName is not
                // used.
                int intTestReturn = ipFieldChecker.ValidateTableName(strGridFeatureClassName, out strOutName);
                if (intTestReturn != 0)
                {
                    MessageBox.Show(ReviewerDesktopDotNet.CreateGridWizardIllegalFCName,
                        ReviewerDesktopDotNet.CreateGridWizardInvalidFCName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The lookup runs on the workspace, not just the chosen dataset.
                if (((IWorkspace2)m_oGridParameters.Workspace).get_NameExists(esriDatasetType.esriDTFeatureClass, strGridFeatureClassName))
                {
                    MessageBox.Show(ReviewerDesktopDotNet.CreateGridWizardDuplicateFCName,
                        ReviewerDesktopDotNet.CreateGridWizardInvalidFCName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The name is stored only after both checks pass, so a rejected name never reaches
                // the parameters.
                m_oGridParameters.FeatureClassName = strGridFeatureClassName;


                // Makes the selection enumerator return features with all their fields.
                if (m_oGridParameters.FocusMap.FeatureSelection is IEnumFeatureSetup)
                {
                    (m_oGridParameters.FocusMap.FeatureSelection as IEnumFeatureSetup).AllFields = true;
                }
                // With any selected feature and no extent chosen yet, the extent defaults to one
                // grid over the selection extent; an option already chosen is kept.
                if (((IEnumFeature)m_oGridParameters.FocusMap.FeatureSelection).Next() != null
                    && m_oGridParameters.ExtentOption == CreateGridWizardGridExtent.Unknown)
                {
                    m_oGridParameters.ExtentOption = CreateGridWizardGridExtent.SelectedFeaturesOneGridOverSelectionExtent;
                }

                ((IEnumFeature)m_oGridParameters.FocusMap.FeatureSelection).Reset();
                // The Reset is needed because the Next above consumed the first feature: with
                // exactly one feature selected, skipping it would make this test see nothing and
                // record no selection.
                if (((IEnumFeature)m_oGridParameters.FocusMap.FeatureSelection).Next() != null)
                {
                    m_oGridParameters.SelectedFeatures = m_oGridParameters.FocusMap.FeatureSelection;
                }
                else
                {
                    m_oGridParameters.SelectedFeatures = null;
                }

                // The form is hidden, not closed, and page two is shown modeless, owned by the
                // application's main window.
                this.Hide();
                CreateGridWizardDialog2 frmCreateGridWizardDialog2 = new CreateGridWizardDialog2(m_oGridParameters);
                System.Windows.Forms.IWin32Window owner = new Win32Window(m_oGridParameters.Application.hWnd);
                frmCreateGridWizardDialog2.Show(owner);
                owner = null;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Create Grid Wizard Form 1", ex);
            }
        }

        /// <summary>
        /// On Yes, clears the current extent through DefineGridExtent and closes the form; on No
        /// nothing changes.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(ReviewerDesktopDotNet.CreateGridWizardExit,
                ReviewerDesktopDotNet.CreateGridWizardExitCaption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
            {
                DefineGridExtent.EraseCurrentExtent();
                this.Close();
            }
            return;
        }

    }
}
