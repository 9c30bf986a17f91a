using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DesignForms.Tests;
using ESRI.ArcGIS.JTX;
using Xunit;

namespace ESRI.Production.CustomSteps.Engine.Tests
{
    public class CustomStepTests : IDisposable
    {
        private readonly HostDatabase m_oDatabase = new HostDatabase();

        public CustomStepTests()
        {
            JTXHost.Clear();
            JTXHost.ActiveDatabase = m_oDatabase;
        }

        public void Dispose()
        {
            JTXHost.Clear();
        }

        /// <summary>
        /// The workflow engine creates the step, hands it its database and executes it: without a licence for the
        /// step's extension (no licence server answers here) Execute throws before the step's own work starts.
        /// </summary>
        [Fact]
        public void Execute_WithoutLicence_ThrowsBeforeTheStepRuns()
        {
            IJTXCustomStep step = new CheckInProduct();
            step.OnCreate(m_oDatabase);
            object[] argv = new object[0];
            IJTXCustomStepFeedback feedback = null;

            Assert.ThrowsAny<Exception>(() => step.Execute(7, 1, ref argv, ref feedback));

            Assert.Equal(0, m_oDatabase.WorkspaceRequests);
            Assert.Equal(0, m_oDatabase.Jobs.JobRequests);
        }

        /// <summary>
        /// The step-type editor of the check-out step shows the stored folder and rebuilds the arguments from the
        /// controls on OK.
        /// </summary>
        [Fact]
        public void CheckOutEditor_PresetsTheStoredFolderAndRebuildsTheArgumentsOnOK()
        {
            bool bDefineOnJob = true;
            string strShownFolder = null;
            DialogDriver.OnShown<CheckOutInStepType>(form =>
            {
                bDefineOnJob = DialogDriver.Find<CheckBox>(form, "chkDefineOnJob").Checked;
                strShownFolder = DialogDriver.Find<TextBox>(form, "txtOutputLocation").Text;
                DialogDriver.Find<TextBox>(form, "txtOutputLocation").Text = "/data/out";
                DialogDriver.Find<CheckBox>(form, "chkUpdateOnJob").Checked = false;
                DialogDriver.Find<Button>(form, "btnOK").PerformClick();
            });

            object[] argsOut = new CheckOutProduct().InvokeEditor(0, new object[] { "/CheckOutLocation:/data/in" });

            Assert.False(bDefineOnJob);
            Assert.Equal("/data/in", strShownFolder);
            Assert.Equal(new object[] { "/CheckOutLocation:/data/out", "/UpdateCheckOutLocation:False" }, argsOut);
        }

        /// <summary>
        /// The identify-product step-type editor: UpdateJobAOI is stored only when the box is cleared, and Cancel
        /// keeps the step type's arguments.
        /// </summary>
        [Fact]
        public void IdentifyProductEditor_StoresUpdateJobAOIOnlyWhenClearedAndKeepsArgumentsOnCancel()
        {
            DialogDriver.OnShown<IdentifyProductInStepType>(form =>
            {
                DialogDriver.Find<CheckBox>(form, "chkUpdateJobAOI").Checked = false;
                DialogDriver.Find<Button>(form, "btnOK").PerformClick();
            });
            object[] argsCleared = new IdentifyProduct().InvokeEditor(0, new object[0]);

            bool bShownChecked = true;
            DialogDriver.OnShown<IdentifyProductInStepType>(form =>
            {
                bShownChecked = DialogDriver.Find<CheckBox>(form, "chkUpdateJobAOI").Checked;
                DialogDriver.Find<Button>(form, "btnCancel").PerformClick();
            });
            object[] argsStored = new object[] { "/UpdateJobAOI:False" };
            object[] argsCancelled = new IdentifyProduct().InvokeEditor(0, argsStored);

            Assert.Equal(new object[] { "/UpdateJobAOI:False" }, argsCleared);
            Assert.False(bShownChecked);
            Assert.Same(argsStored, argsCancelled);
        }

        /// <summary>
        /// The run-batch-job step-type editor opens with the step's arguments and its expand/collapse images; Cancel
        /// keeps the step type's arguments.
        /// </summary>
        [Fact]
        public void RunBatchJobEditor_ShowsTheStoredSessionNameAndKeepsArgumentsOnCancel()
        {
            JTXHost.SetConnection(m_oDatabase.Alias, new HostConnection());
            string strShownSession = null;
            int iImages = 0;
            DialogDriver.OnShown<RunReviewerBathJobForm>(form =>
            {
                strShownSession = DialogDriver.Find<TextBox>(form, "txtRevSessionName").Text;
                iImages = ((ImageList)typeof(RunReviewerBathJobForm).GetField("expandCollapseImageList",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form)).Images.Count;
                DialogDriver.Find<Button>(form, "btnCancel").PerformClick();
            });
            object[] argsStored = new object[] { "/OverrideBatchDataWS", "/RevSessionName:QA [JOB:ID]" };

            object[] argsOut = new RunReviewerBatchJob().InvokeEditor(0, argsStored);

            Assert.Equal("QA [JOB:ID]", strShownSession);
            Assert.Equal(4, iImages);
            Assert.Same(argsStored, argsOut);
        }

        /// <summary>
        /// The run-batch-job and create-session editors reopen on stored arguments that name a configured data workspace
        /// that is not versioned (a file geodatabase): the workspace is shown and no versions are listed.
        /// </summary>
        [Fact]
        public void Editors_OpenOnAStoredDataWorkspaceThatIsNotVersioned()
        {
            JTXHost.SetConnection(m_oDatabase.Alias, new HostConnection("Parcels"));
            var shown = new List<string>();
            DialogDriver.OnShown<RunReviewerBathJobForm>(form =>
            {
                shown.Add(DialogDriver.Find<ComboBox>(form, "cmbWMXDWC").Text + ":" + DialogDriver.Find<ComboBox>(form, "cmbBatchDataVersion").Items.Count);
                DialogDriver.Find<Button>(form, "btnCancel").PerformClick();
            });
            new RunReviewerBatchJob().InvokeEditor(0, new object[] { "/BatchJobInWMXDW:Parcels" });
            DialogDriver.OnShown<CreateReviewerSessionForm>(form =>
            {
                shown.Add(DialogDriver.Find<ComboBox>(form, "cmbWMXWorkspaceConn").Text + ":" + DialogDriver.Find<ComboBox>(form, "cmbRevWorkspaceVersion").Items.Count);
                DialogDriver.Find<Button>(form, "btnCancel").PerformClick();
            });
            new CreateReviewerSession().InvokeEditor(0, new object[] { "/SessionName:QA", "/WMXDW:Parcels" });

            Assert.Equal(new[] { "Parcels:0", "Parcels:0" }, shown);
        }

        /// <summary>
        /// The step-type editors and the dialogs a step shows while it runs open as their callers open them, laid out
        /// from their resources: every caption shown and nothing lying on anything else.
        /// </summary>
        [Fact]
        public void EditorsAndRunTimeDialogs_OpenWithTheirCaptionsAndNothingOverlapping()
        {
            JTXHost.SetConnection(m_oDatabase.Alias, new HostConnection());
            var checkOutArgs = new Dictionary<CheckOutProduct.Args, string> { { CheckOutProduct.Args.CheckOutLocation, "CheckOutLocation" }, { CheckOutProduct.Args.UpdateCheckOutLocation, "UpdateCheckOutLocation" } };
            var selectSession = new SelectRevSessionForm();
            selectSession.Initialize("", null, null, 7, "");
            Action[] callers =
            {
                () => new CreateReviewerSession().InvokeEditor(0, new object[0]),
                () => new RunReviewerBatchJob().InvokeEditor(0, new object[0]),
                () => new CheckOutProduct().InvokeEditor(0, new object[0]),
                () => new SyncProductFiles().InvokeEditor(0, new object[0]),
                () => new SyncProductFilesInJob().ShowDialog(new object[] { "/AllowUpdate:True" }),
                () => new CheckOutInJob(checkOutArgs).ShowDialog(new object[0]),
                () => new CheckInFileInJob().ShowDialog(),
                () => new BatchJobErrorsDialog().ShowDialog(),
                () => selectSession.ShowDialog(),
            };
            var faults = new List<string>();
            foreach (Action open in callers)
            {
                DialogDriver.OnShown<Form>(form =>
                {
                    faults.AddRange(FormLayout.LayoutFaults(form).Select(fault => form.Name + ": " + fault));
                    form.DialogResult = DialogResult.Cancel;
                });
                open();
            }

            Assert.Empty(faults);
        }

        [Fact]
        public void ValidateArguments_AcceptsOnlyTheStepsArgumentNames()
        {
            IdentifyProduct step = new IdentifyProduct();
            object[] good = new object[] { "/ProductLibrary:PL", "/Product:Sheet 1", "/UpdateJobAOI:False" };
            object[] unknown = new object[] { "/Product:Sheet 1", "/Scale:50000" };

            Assert.True(step.ValidateArguments(ref good));
            Assert.False(step.ValidateArguments(ref unknown));

            object[] missingBatchJob = new object[] { "/BatchJobPath:/nowhere/roads.rbj" };
            Assert.Contains("/nowhere/roads.rbj", Assert.Throws<StepException>(() => new RunReviewerBatchJob().ValidateArguments(ref missingBatchJob)).Message);
        }

        /// <summary>
        /// The token parser the workflow engine calls on step arguments: session-name arguments stay untouched; a
        /// [REVSESSION:ID] token whose lookup fails is logged and kept; other tokens are left alone.
        /// </summary>
        [Fact]
        public void TokenParser_KeepsSessionNamesAndUnresolvedTokensAndLogsTheFailedLookup()
        {
            IJTXTokenParser parser = new ReviewerTokenParser();
            IJTXJob job = new HostJob(12);

            string strSessionName = parser.Parse("/SessionName:[REVSESSION:ID]", m_oDatabase, job, null);
            string strArgument = parser.Parse("/Session:[revsession:id] in [JOB:ID]", m_oDatabase, job, null);

            Assert.Equal("/SessionName:[REVSESSION:ID]", strSessionName);
            Assert.Equal("/Session:[revsession:id] in [JOB:ID]", strArgument);
            Assert.Single(m_oDatabase.LoggedMessages);
            Assert.True(parser.CanTranslateToken("[ANY]"));

            string[] tokens, descriptions;
            ((IJTXTokenParser2)parser).GetSupportedTokens2(m_oDatabase, out tokens, out descriptions);
            Assert.Equal(new[] { "[REVSESSION:ID]" }, tokens);
            Assert.Equal(tokens.Length, descriptions.Length);
        }
    }
}
