/*
 * Opens the workflow step argument editors and the reviewer session dialogs as their callers do. A
 * Shown handler or the RunModal timer reads private controls and presses Cancel, and the test then
 * checks the result, the returned arguments and the layout faults. Each editor test first
 * registers a connection with no data workspaces under the HostWorkflow alias. It passes the
 * expected argument names as an IStringArray, either to Initialize or to the constructor. RunModal
 * serves dialogs whose callers block in ShowDialog and may raise message boxes first. The Host
 * classes at the end return fixed values and throw NotSupportedException from their other lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DesignForms.Tests;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.JTX;
using ESRI.Reviewer.CustomSteps.Desktop;
using ESRI.Reviewer.CustomSteps.Engine;
using Xunit;

namespace ESRI.Reviewer.CustomSteps.Desktop.Tests
{
    public class ArgumentEditorTests
    {
        /// <summary>
        /// The argument names the create-session step expects, handed to Initialize in this order.
        /// </summary>
        private static readonly string[] ExpectedArgNames =
        {
            "WMXDW", "InJobDW", "ReviewWS", "SessionName", "RevWSVersion",
            "SessionUserName", "CheckDuplicateResults", "DoNotStoreResultsGeometry"
        };

        [Fact]
        public void CreateReviewerSessionEditor_ShowsTheStepArgumentsAndCancelWritesNothing()
        {
            var database = new HostDatabase();
            // Registers, under the database's alias, a connection with zero data workspaces, so no
            // stored data connection name can be found in it.
            JTXHost.SetConnection(database.Alias, new HostConnection());
            var expected = new HostStringArray();
            foreach (string name in ExpectedArgNames)
                expected.Add(name);

            IRevWMXEditor editor = new CreateReviewerSessionForm();
            editor.Initialize(database, expected);
            var form = (CreateReviewerSessionForm)editor;
            string shownName = null, shownUser = null, shownVersion = null;
            bool sameAsJob = false, noGeometry = false;
            string[] faults = null;
            form.Shown += (s, e) =>
            {
                faults = FormLayout.LayoutFaults(form);
                shownName = Field<TextBox>(form, "txtSessionName").Text;
                shownUser = Field<TextBox>(form, "txtSessionUserName").Text;
                shownVersion = Field<ComboBox>(form, "cmbJobDataRevWorkspaceVersion").Text;
                sameAsJob = Field<RadioButton>(form, "rbSameAsJobWS").Checked;
                noGeometry = Field<CheckBox>(form, "chkNotStoreGeometry").Checked;
                Field<Button>(form, "btnCancel").PerformClick();
            };

            object[] argsOut;
            // Arguments come as /Name:value or as a bare /Name flag. The quoted session name is
            // expected back without its quotes. /InJobDW selects the same-as-job option, and
            // /DoNotStoreResultsGeometry checks the no-geometry box.
            int result = editor.ShowDialog(new object[] { "/SessionName:\"QA [JOB:ID]\"", "/InJobDW", "/SessionUserName:reviewer1", "/DoNotStoreResultsGeometry" }, out argsOut);

            // Cancel gives DialogResult.Cancel as an int and an empty argument array, even though
            // the form showed the loaded values.
            Assert.Equal((int)DialogResult.Cancel, result);
            Assert.Empty(argsOut);
            Assert.Equal("QA [JOB:ID]", shownName);
            Assert.Equal("reviewer1", shownUser);
            Assert.True(sameAsJob);
            // With the job's own workspace chosen, the version box holds the JobVersionToken text
            // from the resource class rather than a version name.
            Assert.Equal(JobVersionToken(), shownVersion);
            Assert.True(noGeometry);
            // An empty fault list from FormLayout.LayoutFaults is the layout pass condition.
            Assert.Empty(faults);
        }

        /// <summary>
        /// Reopened on stored arguments naming a data connection that is no longer configured, with a version: the
        /// editor opens on the connection choice with no version rather than failing.
        /// </summary>
        [Fact]
        public void CreateReviewerSessionEditor_ForAConnectionNoLongerConfigured_OpensWithNoVersion()
        {
            var database = new HostDatabase();
            JTXHost.SetConnection(database.Alias, new HostConnection());
            var expected = new HostStringArray();
            foreach (string name in ExpectedArgNames)
                expected.Add(name);

            // This test sets the form up through the two-argument constructor rather than
            // Initialize, so that way of building it is covered too.
            var form = new CreateReviewerSessionForm(database, expected);
            bool wmxConnection = false;
            string shownVersion = null;
            form.Shown += (s, e) =>
            {
                wmxConnection = Field<RadioButton>(form, "rbWMXConnection").Checked;
                shownVersion = Field<ComboBox>(form, "cmbRevWorkspaceVersion").Text;
                Field<Button>(form, "btnCancel").PerformClick();
            };

            object[] argsOut;
            // Retired cannot match any of the registered connection's zero data workspaces. The
            // SDE.DEFAULT version is expected to be dropped with it, leaving the version box
            // empty.
            int result = form.ShowDialog(new object[] { "/SessionName:QA", "/WMXDW:Retired", "/RevWSVersion:SDE.DEFAULT" }, out argsOut);

            Assert.Equal((int)DialogResult.Cancel, result);
            Assert.True(wmxConnection);
            Assert.Equal("", shownVersion);
        }

        /// <summary>
        /// The run-batch-job step editor opens as the workflow manager initializes it, laid out with its captions and
        /// its expand/collapse images, and Cancel writes nothing back.
        /// </summary>
        [Fact]
        public void RunBatchJobEditor_ShowsTheStepArgumentsAndCancelWritesNothing()
        {
            var database = new HostDatabase();
            JTXHost.SetConnection(database.Alias, new HostConnection());
            var expected = new HostStringArray();
            // The expected names come from the form's own Args enum, so the list follows whatever
            // that enum declares.
            foreach (string name in Enum.GetNames(typeof(RunReviewerBathJobForm.Args)))
                expected.Add(name);

            IRevWMXEditor editor = new RunReviewerBathJobForm();
            editor.Initialize(database, expected);
            var form = (RunReviewerBathJobForm)editor;
            string shownSession = null, shownCreatedBy = null;
            int images = 0;
            bool expandImage = false;
            string[] faults = null;
            form.Shown += (s, e) =>
            {
                faults = FormLayout.LayoutFaults(form);
                shownSession = Field<TextBox>(form, "txtRevSessionName").Text;
                shownCreatedBy = Field<TextBox>(form, "txtCreatedBy").Text;
                images = Field<ImageList>(form, "expandCollapseImageList").Images.Count;
                expandImage = Field<PictureBox>(form, "BatchDataPictureBox").Image != null;
                Field<Button>(form, "btnCancel").PerformClick();
            };

            object[] argsOut;
            // This step uses /RevSessionName and /ResultsCreatedBy, which fill the session and
            // created-by boxes.
            int result = editor.ShowDialog(new object[] { "/RevSessionName:QA [JOB:ID]", "/ResultsCreatedBy:reviewer1" }, out argsOut);

            Assert.Equal((int)DialogResult.Cancel, result);
            Assert.Empty(argsOut);
            Assert.Equal("QA [JOB:ID]", shownSession);
            Assert.Equal("reviewer1", shownCreatedBy);
            // Four images are expected in the expand/collapse list, and the batch data picture box
            // must already show one.
            Assert.Equal(4, images);
            Assert.True(expandImage);
            Assert.Empty(faults);
        }

        /// <summary>
        /// Reopened on stored arguments that run the batch job on the job's own data with changed features only,
        /// the editor shows that option still checked and open to change.
        /// </summary>
        [Fact]
        public void RunBatchJobEditor_ReopenedOnJobDataWithChangedFeaturesOnly_KeepsIt()
        {
            var database = new HostDatabase();
            JTXHost.SetConnection(database.Alias, new HostConnection());
            var expected = new HostStringArray();
            foreach (string name in Enum.GetNames(typeof(RunReviewerBathJobForm.Args)))
                expected.Add(name);

            var form = new RunReviewerBathJobForm();
            form.Initialize(database, expected);
            bool changedOnly = false, changedOnlyEnabled = false;
            form.Shown += (s, e) =>
            {
                changedOnly = Field<CheckBox>(form, "chkChangedOnly").Checked;
                changedOnlyEnabled = Field<CheckBox>(form, "chkChangedOnly").Enabled;
                Field<Button>(form, "btnCancel").PerformClick();
            };

            object[] argsOut;
            // /OverrideBatchDataWS with /SameAsJobDW selects the job's data. /ChangedFeaturesOnly
            // must then come back both checked and enabled.
            form.ShowDialog(new object[] { "/OverrideBatchDataWS", "/SameAsJobDW", "/ChangedFeaturesOnly" }, out argsOut);

            Assert.True(changedOnly);
            Assert.True(changedOnlyEnabled);
        }

        /// <summary>
        /// The start-session dialog, initialized and shown as its COM wrapper does, for a job that is no IJTXJob2:
        /// it tells the user so and stays open, laid out, with an empty grid; Cancel closes it as canceled with no session.
        /// </summary>
        [Fact]
        public void StartSessionDialog_ForAJobItCannotRead_CancelsWithAnEmptyGrid()
        {
            var dialog = new StartRevSessionDialog();
            // HostJob implements IJTXJob but not IJTXJob2, which is the case this test covers.
            dialog.Initialize(new HostJob(), null);
            int rows = -1;
            string[] faults = null;

            // ShowDialog blocks here. RunModal closes and counts the message box raised about the
            // job, then runs the checks once the dialog is visible.
            int messages = RunModal(dialog, () => dialog.ShowDialog(), () =>
            {
                rows = Field<DataGridView>(dialog, "dtgvStartRevSession").Rows.Count;
                faults = FormLayout.LayoutFaults(dialog);
                Field<Button>(dialog, "btnCancel").PerformClick();
            });

            // The count of 1 is the single message about the job. A ReviewerSessionID of -1 means
            // no session was chosen.
            Assert.Equal(1, messages);
            Assert.Equal(0, rows);
            Assert.Empty(faults);
            Assert.True(dialog.WasCanceled);
            Assert.Equal(-1, dialog.ReviewerSessionID);
        }

        /// <summary>
        /// The session pickers open as their callers open them (Initialize, then ShowDialog): their grids under
        /// column headers, every caption shown and nothing lying on anything else.
        /// </summary>
        [Fact]
        public void SessionPickers_OpenLaidOutWithTheirColumnHeaders()
        {
            ISelectSessionsForDelete forDelete = new SelectSessionsForDeleteForm();
            var select = new SelectRevSessionForm();
            // Each picker is paired with its caller's calls, Initialize then ShowDialog, so the
            // loop can run them one after the other.
            var callers = new Dictionary<Form, Action>
            {
                { (Form)forDelete, () => { forDelete.Initialize(null, 7); forDelete.ShowDialog(); } },
                { select, () => { select.Initialize("", null, null, 7, ""); select.ShowDialog(); } },
            };
            var faults = new List<string>();
            var headers = new List<string>();

            foreach (var caller in callers)
            {
                Form picker = caller.Key;
                RunModal(picker, caller.Value, () =>
                {
                    faults.AddRange(FormLayout.LayoutFaults(picker));
                    headers.AddRange(Field<DataGridView>(picker, "dtgvStartRevSession").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                    // Setting DialogResult on a modally shown form closes it. That ends the
                    // caller's ShowDialog and moves the loop on to the next picker.
                    picker.DialogResult = DialogResult.Cancel;
                });
            }

            Assert.Empty(faults);
            // The first four headers are the delete picker's and the last four the select
            // picker's, in the order the entries were added. The two pickers list Workspace and
            // Version in opposite order.
            Assert.Equal(new[] { "Session ID", "Session name", "Workspace", "Version", "Session ID", "Session name", "Version", "Workspace" }, headers);
        }

        /// <summary>
        /// The session picker with no session listed: OK chooses nothing and leaves the dialog open, so Cancel is
        /// still the way out.
        /// </summary>
        [Fact]
        public void SelectRevSession_OkWithNoSessionListed_StaysOpenWithNoSession()
        {
            var select = new SelectRevSessionForm();
            select.Initialize("", null, null, 7, "");
            bool openAfterOk = false;

            RunModal(select, () => select.ShowDialog(), () =>
            {
                Field<Button>(select, "btnOK").PerformClick();
                // PerformClick runs the click handler before returning, so Visible read here shows
                // whether OK closed the dialog.
                openAfterOk = select.Visible;
                Field<Button>(select, "btnCancel").PerformClick();
            });

            Assert.True(openAfterOk);
            Assert.Equal(-1, select.ReviewerSessionID);
        }

        /// <summary>
        /// Runs a dialog's caller, closing the message boxes it raises (their count is returned) and running
        /// whenShown once the dialog is on screen.
        /// </summary>
        private static int RunModal(Form dialog, Action caller, Action whenShown)
        {
            int messages = 0;
            Exception error = null;
            // This Windows Forms timer ticks on the UI thread through the message loop the modal
            // dialog runs, so it can reach forms while caller() is blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                try
                {
                    // One message box is closed per tick. The loop returns straight away, so
                    // Application.OpenForms is not enumerated further after a form in it has
                    // closed.
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            messages++;
                            open.Close();
                            return;
                        }
                    }
                    // Until the dialog is on screen, later ticks try again.
                    if (!dialog.Visible)
                        return;
                    // Stopping before whenShown makes the checks run only once.
                    timer.Stop();
                    whenShown();
                }
                catch (Exception ex)
                {
                    // A failure inside a tick is kept and the dialog is closed, so caller()
                    // returns and Assert.Null below reports the failure.
                    error = ex;
                    timer.Stop();
                    dialog.Close();
                }
            };
            timer.Start();

            // Blocks until the dialog closes; every tick above runs during this call.
            caller();
            timer.Dispose();

            Assert.Null(error);
            return messages;
        }

        /// <summary>
        /// Reads the non-public static JobVersionToken by name, so the test compares against the
        /// same text the form shows.
        /// </summary>
        private static string JobVersionToken()
        {
            return (string)typeof(CreateReviewerSessionForm).Assembly.GetType("ESRI.Reviewer.CustomSteps.Desktop.CustomStepsResource")
                .GetProperty("JobVersionToken", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        /// <summary>
        /// Looks the field up on the target's runtime type. A name that does not match leaves a
        /// null FieldInfo and throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }
    }

    internal class HostStringArray : IStringArray
    {
        /// <summary>
        /// Backs the IStringArray members with a list, so indexes are zero-based and an
        /// out-of-range index throws ArgumentOutOfRangeException.
        /// </summary>
        private readonly List<string> m_items = new List<string>();
        public int Count { get { return m_items.Count; } }
        public string get_Element(int Index) { return m_items[Index]; }
        public void set_Element(int Index, string Element) { m_items[Index] = Element; }
        public void Add(string Element) { m_items.Add(Element); }
        public void Insert(int Index, string Element) { m_items.Insert(Index, Element); }
        public void Remove(int Index) { m_items.RemoveAt(Index); }
        public void RemoveAll() { m_items.Clear(); }
    }

    internal class HostDatabase : IJTXDatabase2
    {
        /// <summary>
        /// The alias is the key each test registers its connection under with
        /// JTXHost.SetConnection.
        /// </summary>
        public string Alias { get { return "HostWorkflow"; } }
        public string Name { get { return "HostWorkflow"; } }
        /// <summary>
        /// The managers and workspace come back null, and the three workspace lookups throw
        /// NotSupportedException.
        /// </summary>
        public IJTXConfigurationManagerEx ConfigurationManager { get { return null; } }
        public IJTXJobManager JobManager { get { return null; } }
        public IWorkspace JTXWorkspace { get { return null; } }
        public void LogMessage(int messageType, int messageCode, string message) { }
        public IWorkspace GetDataWorkspace(string databaseID, string versionName) { throw new NotSupportedException(); }
        public IJTXDataWorkspaceName GetDataWorkspaceName(string databaseID) { throw new NotSupportedException(); }
        public IJTXDataWorkspaceNameSet GetDataWorkspaceNames(object filter) { throw new NotSupportedException(); }
    }

    internal class HostJob : IJTXJob
    {
        /// <summary>
        /// A fixed job ID of 7 with a matching name. The attachment and logging members throw
        /// NotSupportedException.
        /// </summary>
        public int ID { get { return 7; } }
        public string Name { get { return "Job 7"; } }
        public IJTXAttachmentSet Attachments { get { throw new NotSupportedException(); } }
        public int AddAttachment(string filePath, jtxFileStorageType storageType, string description) { throw new NotSupportedException(); }
        public void DeleteAttachment(int attachmentID) { throw new NotSupportedException(); }
        public void LogJobAction(IJTXActivityType activityType, IPropertySet properties, string comment) { throw new NotSupportedException(); }
    }

    internal class HostConnection : IJTXDatabaseConnection
    {
        /// <summary>
        /// No data workspaces are configured, so every index passed to get_DataWorkspace is out of
        /// range.
        /// </summary>
        public int DataWorkspaceCount { get { return 0; } }
        public IJTXWorkspaceConfiguration get_DataWorkspace(int index) { throw new ArgumentOutOfRangeException("index"); }
    }
}
