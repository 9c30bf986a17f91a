using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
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
        private static readonly string[] ExpectedArgNames =
        {
            "WMXDW", "InJobDW", "ReviewWS", "SessionName", "RevWSVersion",
            "SessionUserName", "CheckDuplicateResults", "DoNotStoreResultsGeometry"
        };

        [Fact]
        public void CreateReviewerSessionEditor_ShowsTheStepArgumentsAndCancelWritesNothing()
        {
            var database = new HostDatabase();
            JTXHost.SetConnection(database.Alias, new HostConnection());
            var expected = new HostStringArray();
            foreach (string name in ExpectedArgNames)
                expected.Add(name);

            IRevWMXEditor editor = new CreateReviewerSessionForm();
            editor.Initialize(database, expected);
            var form = (CreateReviewerSessionForm)editor;
            string shownName = null, shownUser = null, shownVersion = null;
            bool sameAsJob = false, noGeometry = false;
            form.Shown += (s, e) =>
            {
                shownName = Field<TextBox>(form, "txtSessionName").Text;
                shownUser = Field<TextBox>(form, "txtSessionUserName").Text;
                shownVersion = Field<ComboBox>(form, "cmbJobDataRevWorkspaceVersion").Text;
                sameAsJob = Field<RadioButton>(form, "rbSameAsJobWS").Checked;
                noGeometry = Field<CheckBox>(form, "chkNotStoreGeometry").Checked;
                Field<Button>(form, "btnCancel").PerformClick();
            };

            object[] argsOut;
            int result = editor.ShowDialog(new object[] { "/SessionName:\"QA [JOB:ID]\"", "/InJobDW", "/SessionUserName:reviewer1", "/DoNotStoreResultsGeometry" }, out argsOut);

            Assert.Equal((int)DialogResult.Cancel, result);
            Assert.Empty(argsOut);
            Assert.Equal("QA [JOB:ID]", shownName);
            Assert.Equal("reviewer1", shownUser);
            Assert.True(sameAsJob);
            Assert.Equal(JobVersionToken(), shownVersion);
            Assert.True(noGeometry);
        }

        private static string JobVersionToken()
        {
            return (string)typeof(CreateReviewerSessionForm).Assembly.GetType("ESRI.Reviewer.CustomSteps.Desktop.CustomStepsResource")
                .GetProperty("JobVersionToken", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }
    }

    internal class HostStringArray : IStringArray
    {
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
        public string Alias { get { return "HostWorkflow"; } }
        public string Name { get { return "HostWorkflow"; } }
        public IJTXConfigurationManagerEx ConfigurationManager { get { return null; } }
        public IJTXJobManager JobManager { get { return null; } }
        public IWorkspace JTXWorkspace { get { return null; } }
        public void LogMessage(int messageType, int messageCode, string message) { }
        public IWorkspace GetDataWorkspace(string databaseID, string versionName) { throw new NotSupportedException(); }
        public IJTXDataWorkspaceName GetDataWorkspaceName(string databaseID) { throw new NotSupportedException(); }
        public IJTXDataWorkspaceNameSet GetDataWorkspaceNames(object filter) { throw new NotSupportedException(); }
    }

    internal class HostConnection : IJTXDatabaseConnection
    {
        public int DataWorkspaceCount { get { return 0; } }
        public IJTXWorkspaceConfiguration get_DataWorkspace(int index) { throw new ArgumentOutOfRangeException("index"); }
    }
}
