/*
 * Checks that once the cancel tracker reports a cancel, loading built reports asks the workspace
 * for no further query and records the cancel as an error. Each test writes a two-report
 * definition and lets ReportFactory build the reports against a workspace that counts query
 * requests. It then cancels the tracker and runs LoadData. Record.Exception swallows whatever
 * LoadData throws, so the assertions look only at the counter and the collected error texts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine.Reporting;
using Xunit;

namespace ESRI.Production.Reviewer.Engine.Tests
{
    /// <summary>
    /// The reporting dialog's run: the reports are built from a definition file, then loaded from the reviewer
    /// workspace with the progress dialog's cancel tracker, which the user may cancel.
    /// </summary>
    public class ReportLoaderTests
    {
        private static List<Report> TwoReports(ReportWorkspace workspace, ITrackCancel tracker, ProcessingErrors errors)
        {
            // The file gets a random name under the temp folder. The finally block deletes it
            // after ReportFromFile's result is taken, even if that call throws.
            string strFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Two Report elements, each with an empty DataSource and a LongTitle, give the factory
            // two reports to build.
            File.WriteAllText(strFile,
                "<Reports>" +
                "<Report><DataSource /><Properties><LongTitle>Results by session</LongTitle></Properties></Report>" +
                "<Report><DataSource /><Properties><LongTitle>Results by check</LongTitle></Properties></Report>" +
                "</Reports>");
            try
            {
                return new ReportFactory().ReportFromFile(strFile, workspace, null, tracker, errors);
            }
            finally
            {
                File.Delete(strFile);
            }
        }

        [Fact]
        public void LoadData_AfterTheUserCancels_QueriesNoFurtherReport()
        {
            var workspace = new ReportWorkspace();
            var tracker = new UserCancel();
            var errors = new ProcessingErrors();
            List<Report> lstReports = TwoReports(workspace, tracker, errors);
            // This is checked before cancelling, because with no reports built the zero query
            // count below would pass without testing the cancel at all.
            Assert.Equal(2, lstReports.Count);

            // The tracker is cancelled before LoadData, so Continue returns false from the start.
            tracker.Cancel();
            // Any exception from LoadData, including the NotSupportedException that CreateQueryDef
            // throws, is recorded and ignored, so the assertion rests on the count alone.
            Xunit.Record.Exception(() => new ReportGDBLoader().LoadData(lstReports, tracker, errors));

            // A count of zero means no report asked for a query definition.
            Assert.Equal(0, workspace.QueriesAsked);
        }

        [Fact]
        public void LoadData_AfterTheUserCancels_ReportsTheCancel()
        {
            var workspace = new ReportWorkspace();
            var tracker = new UserCancel();
            var errors = new ProcessingErrors();
            List<Report> lstReports = TwoReports(workspace, tracker, errors);

            tracker.Cancel();
            Xunit.Record.Exception(() => new ReportGDBLoader().LoadData(lstReports, tracker, errors));

            // The exact text must appear among the errors that were added.
            Assert.Contains("Reporting was canceled.", errors.ErrorTexts);
        }

        /// <summary>The progress dialog's tracker: Cancel is the user's click, Reset clears it.</summary>
        private sealed class UserCancel : ITrackCancel
        {
            /// <summary>
            /// Continue returns false after Cancel until Reset clears the flag. The timer and the
            /// other settings do nothing.
            /// </summary>
            private bool m_bCancelled;
            public void Cancel() { m_bCancelled = true; }
            public void Reset() { m_bCancelled = false; }
            public bool Continue() { return !m_bCancelled; }
            public void StartTimer(int hWnd, int milliseconds) { }
            public void StopTimer() { }
            public IProgressor Progressor { get { return null; } set { } }
            public bool CancelOnClick { get; set; }
            public bool CancelOnKeyPress { get; set; }
            public int CheckTime { get; set; }
            public bool ProcessMessages { get; set; }
            public bool TimerFired { get { return false; } }
        }

        /// <summary>The reviewer workspace; it counts the report queries asked of it and answers none.</summary>
        private sealed class ReportWorkspace : IWorkspace, IFeatureWorkspace
        {
            public int QueriesAsked;
            /// <summary>
            /// The count is raised before the throw, so a query that was asked for is counted even
            /// though it fails.
            /// </summary>
            public IQueryDef CreateQueryDef() { QueriesAsked++; throw new NotSupportedException(); }
            public string PathName { get { return "/data/reviewer.gdb"; } }
            public IPropertySet ConnectionProperties { get { return null; } }
            public esriWorkspaceType Type { get { return esriWorkspaceType.esriLocalDatabaseWorkspace; } }
            public IWorkspaceFactory WorkspaceFactory { get { return null; } }
            /// <summary>
            /// Every data member from here on throws, so any use of the workspace beyond its plain
            /// properties fails instead of returning data.
            /// </summary>
            public IEnumDatasetName get_DatasetNames(esriDatasetType DatasetType) { throw new NotSupportedException(); }
            public IEnumDataset get_Datasets(esriDatasetType DatasetType) { throw new NotSupportedException(); }
            public bool IsDirectory() { return false; }
            public bool Exists() { return true; }
            public void ExecuteSQL(string sqlStmt) { throw new NotSupportedException(); }
            public ITable OpenTable(string Name) { throw new NotSupportedException(); }
            public ITable CreateTable(string Name, IFields Fields, UID CLSID, UID EXTCLSID, string ConfigKeyword) { throw new NotSupportedException(); }
            public IFeatureClass OpenFeatureClass(string Name) { throw new NotSupportedException(); }
            public IFeatureClass CreateFeatureClass(string Name, IFields Fields, UID CLSID, UID EXTCLSID, esriFeatureType FeatureType, string ShapeFieldName, string ConfigKeyword) { throw new NotSupportedException(); }
            public IFeatureDataset OpenFeatureQuery(string QueryName, IQueryDef QueryDef) { throw new NotSupportedException(); }
            public IFeatureDataset CreateFeatureDataset(string Name, ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference) { throw new NotSupportedException(); }
            public IRelationshipClass CreateRelationshipClass(string relClassName, IObjectClass OriginClass, IObjectClass DestinationClass, string forwardLabel, string backwardLabel, esriRelCardinality Cardinality, esriRelNotification Notification, bool IsComposite, bool IsAttributed, IFields relAttrFields, string OriginPrimaryKey, string destPrimaryKey, string OriginForeignKey, string destForeignKey) { throw new NotSupportedException(); }
            public IFeatureDataset OpenFeatureDataset(string Name) { throw new NotSupportedException(); }
            public IRelationshipClass OpenRelationshipClass(string Name) { throw new NotSupportedException(); }
        }

        private sealed class ProcessingErrors : IPLTSProcessingErrorCollection
        {
            /// <summary>
            /// Error texts are kept in the order they are added, ErrorCount follows the list, and
            /// warnings are dropped.
            /// </summary>
            public readonly List<string> ErrorTexts = new List<string>();
            public int ErrorCount { get { return ErrorTexts.Count; } }
            public IEnumBSTR Errors { get { return null; } }
            public int WarningCount { get { return 0; } }
            public IEnumBSTR Warnings { get { return null; } }
            public void AddError(string bstrError) { ErrorTexts.Add(bstrError); }
            public void AddWarning(string bstrWarning) { }
            public bool IsFatalError { get; set; }
            /// <summary>
            /// IsProcessAbort is always false, and IsFatalError only stores what it is given.
            /// </summary>
            public bool IsProcessAbort { get { return false; } }
        }
    }
}
