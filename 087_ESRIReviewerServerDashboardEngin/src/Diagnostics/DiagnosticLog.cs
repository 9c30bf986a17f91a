/*
 * Records snapshots of process statistics as rows of an in-memory DataSet and persists them, with
 * their schema, to an XML file. Initialize must run first: it fixes the file path from
 * OutputFolder, then either deletes the previous file or rebuilds the table and reloads earlier
 * rows from it, and writes a file if none exists. AddStats then appends one row per call, labelled
 * with the caller's text and the current managed thread id, and saves straight away when
 * SaveOnUpdate is set. File reads and writes are serialised by a lock shared by every instance in
 * the process, and caught failures go to an optional logger.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using ESRI.ReviewerServer.Framework.Container;

namespace ESRI.ReviewerServer.Dashboard.Engine.Diagnostics
{
    public class DiagnosticLog : IDisposable
    {
        /// <summary>
        /// Optional sink for caught exceptions; while it is null, errors in AddStats, the table
        /// rebuild and the file load are dropped without trace.
        /// </summary>
        private ILoggerModule _logger;

        /// <summary>
        /// Static, so one lock is shared by all instances; it serialises SaveAs and the file load
        /// across every log in the process.
        /// </summary>
        private static readonly object sync = new object();

        private static readonly string msOutputFileName = "DiagnosticLog.xml";
        private string msOutputFolder = string.Empty;
        private string msOutputFilePath = string.Empty;

        private static readonly string msRevServiceDiagnosticsDataSetName = "Diagnostics";
        private static readonly string msRevServiceDiagnosticsTableName = "ServiceStats";
        /// <summary>
        /// Null until Initialize or Clear builds it; the table property and AddStats dereference
        /// it, so they must not run before that.
        /// </summary>
        private System.Data.DataSet mdsRevServiceDiagnostics = null;
        private XmlWriterSettings settingsXML = null;

        private bool mbClearStatusOnInitialization = false;
        /// <summary>
        /// When true, every AddStats call rewrites the whole dataset to the file, so each save
        /// costs more as rows accumulate.
        /// </summary>
        private bool mbSaveOnUpdate = false;

        #region constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public DiagnosticLog()
        {
            settingsXML = new XmlWriterSettings();
            settingsXML.OmitXmlDeclaration = false;
            // With CloseOutput set, closing the writer in SaveAs also closes the underlying file
            // stream.
            settingsXML.CloseOutput = true;
            settingsXML.Encoding = Encoding.UTF8; //default is UTF8
            settingsXML.Indent = true;
            settingsXML.IndentChars = "   ";
            settingsXML.NewLineHandling = NewLineHandling.None;

            mbClearStatusOnInitialization = false;

            msOutputFolder = ProcessAnalysis.AppPath;

        }

        public DiagnosticLog(bool deleteFileIfExists)
        {
            // When true, Initialize deletes any existing file and starts from an empty table
            // instead of reloading earlier rows.
            mbClearStatusOnInitialization = deleteFileIfExists;
        }

        /// <summary>
        /// Write-only; the logger can be attached after construction, and only errors raised after
        /// that point are logged.
        /// </summary>
        public ILoggerModule LogModule
        {
            set
            {
                this._logger = value;
            }
        }
        #endregion constructors


        #region Properties

        public string OutputFolder
        {
            get { return msOutputFolder; }
            set { msOutputFolder = value; }
        }

        #endregion Properties

        #region public methods

        public void Initialize()
        {
            // The path is fixed here, so changing OutputFolder after Initialize doesn't affect
            // Save or Clear.
            msOutputFilePath = System.IO.Path.Combine(msOutputFolder, msOutputFileName);

            if (mbClearStatusOnInitialization)
            {
                this.Clear();
            }
            else
            {
                // The table must exist before loading, because the file is read with its inline
                // schema ignored: rows go into the columns built here, and data that doesn't match
                // them is discarded.
                MakeRevServiceDiagnosticsDataTable();

                if (File.Exists(msOutputFilePath))
                {
                    FillRevServiceDiagnosticsDataTableFromFile(msOutputFilePath);
                }
            }

            // Either branch can leave no file (after a clear or on a first run), so an empty
            // dataset with its schema is written to create one.
            if (!File.Exists(msOutputFilePath))
                this.SaveAs(msOutputFilePath);
        }


        #region Properties - Service Diagnostics

        public System.Data.DataSet RevServiceDataset
        {
            get
            {
                return this.mdsRevServiceDiagnostics;
            }
        }

        public string RevServiceDiagnosticsTableName
        {
            get
            {
                return msRevServiceDiagnosticsTableName;
            }
        }

        /// <summary>
        /// Returns null when the dataset holds no ServiceStats table; throws if the dataset itself
        /// hasn't been built yet.
        /// </summary>
        public System.Data.DataTable RevServiceDiagnosticsDataTable
        {
            get
            {
                if (mdsRevServiceDiagnostics.Tables.Contains(RevServiceDiagnosticsTableName))
                {
                    return mdsRevServiceDiagnostics.Tables[RevServiceDiagnosticsTableName];
                }
                else
                    return null;
            }
        }

        public bool SaveOnUpdate
        {
            get
            {
                return mbSaveOnUpdate;
            }
            set
            {
                mbSaveOnUpdate = value;
            }
        }

        #endregion Properties - Service Diagnostics

        public void Save()
        {
            SaveAs(this.msOutputFilePath);
        }

        /// <summary>
        /// Does nothing before the dataset exists. The schema is written inline so the file
        /// describes its own columns; the file is opened with OpenOrCreate and shared for reading
        /// while it is written.
        /// </summary>
        public void SaveAs(string xmlFileForOutput)
        {
            if (mdsRevServiceDiagnostics == null)
                return;

            FileStream fstream = null;
            XmlWriter writer = null;

            lock (sync)
            {
                try
                {
                    fstream = new FileStream(xmlFileForOutput, System.IO.FileMode.OpenOrCreate, FileAccess.Write, FileShare.Read);
                    writer = XmlWriter.Create(fstream, settingsXML);

                    this.mdsRevServiceDiagnostics.WriteXml(writer, XmlWriteMode.WriteSchema);
                }
                finally
                {

                    if (writer != null)
                    {
                        writer.Close();
                        writer = null;
                    }

                    if (fstream != null)
                    {
                        // When the settings close the output, the writer has already closed this
                        // stream and CanWrite is false, so only a still-open stream is flushed
                        // before it is closed.
                        if (fstream.CanWrite)
                            fstream.Flush();
                        fstream.Close();
                        fstream = null;
                    }
                }
            }
        }

        /// <summary>
        /// Resets to an empty table, then deletes the file; a failed delete is ignored, so the old
        /// file can remain on disk.
        /// </summary>
        public void Clear()
        {
            MakeRevServiceDiagnosticsDataTable();

            if (File.Exists(this.msOutputFilePath))
            {
                try
                {
                    File.Delete(this.msOutputFilePath);
                }
                catch { }
            }
        }

        /// <summary>
        /// Adds a row of statistics.
        /// </summary>
        /// <param name="theLabel"></param>
        public void AddStats(string theLabel)
        {
            // Throws if Initialize hasn't built the table; this line and the dictionary lookups
            // below run outside the try, so their exceptions reach the caller.
            System.Data.DataRow drow = this.RevServiceDiagnosticsDataTable.NewRow();

            drow["jobid"] = 0;
            drow["label"] = string.Empty;
            drow["time"] = string.Empty;
            drow["cputime"] = string.Empty;
            drow["mem"] = string.Empty;
            drow["peakmem"] = string.Empty;
            drow["handles"] = string.Empty;
            drow["threads"] = string.Empty;

            // The jobid column receives the managed thread id as text, e.g. "7" for thread 7.
            drow["jobid"] = System.Threading.Thread.CurrentThread.ManagedThreadId.ToString();
            drow["label"] = theLabel;

            // All six keys read below must be present, or the indexer throws KeyNotFoundException.
            Dictionary<string, string> wDiagnostics = ProcessAnalysis.CollectDiagnostics();

            drow["cputime"] = wDiagnostics["cputime"];
            drow["mem"] = wDiagnostics["mem"];
            drow["peakmem"] = wDiagnostics["peakmem"];
            drow["handles"] = wDiagnostics["handles"];
            drow["threads"] = wDiagnostics["threads"];
            drow["time"] = wDiagnostics["sample_time"];

            // Only the add and the optional save are guarded; their failures are logged when a
            // logger is set and never reach the caller.
            try
            {
                this.RevServiceDiagnosticsDataTable.Rows.Add(drow);

                if (SaveOnUpdate)
                {
                    this.Save();
                }
            }
            catch (Exception ex)
            {
                if (_logger != null)
                {
                    _logger.Log(ReviewerLogLevel.Error, "Exception adding row:", ex);
                }
            }
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Builds a fresh ServiceStats table with a unique auto-incremented Int32 rowid starting at
        /// 1, plus eight string columns, so numeric statistics are stored as text. Any previous
        /// dataset is emptied and dropped first, which discards all earlier rows.
        /// </summary>
        private void MakeRevServiceDiagnosticsDataTable()
        {
            System.Data.DataTable table = new DataTable(msRevServiceDiagnosticsTableName);
            System.Data.DataColumn col = new DataColumn();

            col.DataType = System.Type.GetType("System.Int32");
            col.ColumnName = "rowid";
            col.Caption = "Record ";
            col.Unique = true;
            col.AutoIncrement = true;
            col.AutoIncrementSeed = 1;
            table.Columns.Add(col);

            string[] colnames = new string[] { "jobid", "label", "time", "cputime", "mem", "peakmem", "handles", "threads" };
            string[] colcaptions = new string[] { "Job Id", "Label", "Time", "CPU Time", "MEM Usage", "Peak MEM Usage", "Handles", "Threads" };
            // colnames and colcaptions are paired by index, so both arrays must keep the same
            // length and order.
            for (int i = 0; i < colnames.Length; ++i)
            {
                col = new DataColumn();
                col.DataType = System.Type.GetType("System.String");
                col.ColumnName = colnames[i];
                col.Caption = colcaptions[i];
                table.Columns.Add(col);
            }

            if (mdsRevServiceDiagnostics != null)
            {
                // Constraints are switched off and relations, rows and constraints cleared before
                // the tables are removed from the old dataset.
                this.mdsRevServiceDiagnostics.EnforceConstraints = false;
                this.mdsRevServiceDiagnostics.Relations.Clear();
                if (RevServiceDiagnosticsDataTable != null)
                    RevServiceDiagnosticsDataTable.Rows.Clear();
                try
                {
                    RevServiceDiagnosticsDataTable.Constraints.Clear();
                }
                catch (Exception ex)
                {
                    if (_logger != null)
                    {
                        _logger.Log(ReviewerLogLevel.Error, "Exception in MakeRevServiceDiagnosticsDataTable:", ex);
                    }
                }
                this.mdsRevServiceDiagnostics.Tables.Clear();
                mdsRevServiceDiagnostics = null;
            }

            mdsRevServiceDiagnostics = new DataSet(msRevServiceDiagnosticsDataSetName);

            this.mdsRevServiceDiagnostics.Tables.Add(table);
        }

        /// <summary>
        /// Loads earlier rows into the existing dataset under the shared lock; a missing or
        /// unreadable file is logged when a logger is set and is not rethrown.
        /// </summary>
        private void FillRevServiceDiagnosticsDataTableFromFile(string xmlFileName)
        {
            FileStream fstream = null;

            lock (sync)
            {
                try
                {
                    fstream = new FileStream(xmlFileName, FileMode.Open);
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // Document type definitions are rejected and no external resources are
                    // resolved while reading.
                    readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(fstream, readerSettings))
                    {
                        mdsRevServiceDiagnostics.ReadXml(reader, System.Data.XmlReadMode.IgnoreSchema);
                    }
                }
                catch (Exception ex)
                {
                    if (_logger != null)
                    {
                        _logger.Log(ReviewerLogLevel.Error, "Exception reading in previous rows:", ex);
                    }
                }
                finally
                {
                    if (fstream != null)
                    {
                        fstream.Close();
                        fstream = null;
                    }
                }
            }
        }

        #endregion private methods


        #region IDisposable Members

        /// <summary>
        /// Explicit implementation, so it runs only through an IDisposable reference or a using
        /// block. It empties and drops the dataset without saving, so unsaved rows are lost, and
        /// any exception is swallowed.
        /// </summary>
        void IDisposable.Dispose()
        {
            try
            {
                if (this.mdsRevServiceDiagnostics != null)
                {
                    this.mdsRevServiceDiagnostics.EnforceConstraints = false;
                    this.mdsRevServiceDiagnostics.Relations.Clear();
                    if (RevServiceDiagnosticsDataTable != null)
                        RevServiceDiagnosticsDataTable.Rows.Clear();
                    try
                    {
                        RevServiceDiagnosticsDataTable.Constraints.Clear();
                    }
                    catch { }
                    this.mdsRevServiceDiagnostics.Tables.Clear();
                    mdsRevServiceDiagnostics = null;
                }
            }
            catch { }
        }

        #endregion

    }
}
