/*
 * Imports ArcGIS Image Server XML log files into an Access database, then writes footprints and
 * pixel sizes into that same file opened as a geodatabase. OpenExportDatabase builds the OLE DB
 * connection and remembers the path, and setDateTime can limit the time window. Export reads each
 * log record and caches new rows in DataTables kept in MyHashTable by table name, flushing them
 * every 1000 records. Summary messages are split on '|' and sent, by their first field, to a table
 * of that name, with SummaryAoiProperties rows linked to the SRS table through an SRSID read back
 * from the database. After the last flush, openFeatureClass converts each AOI extent to WGS 84
 * when needed, builds its polygon and stores a pixel size computed from distances between edge
 * midpoints.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ImageServer.ArcUtility;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ISGlobal;
using IReporter = ESRI.ImageServer.ISGlobal.IReporter;
using IStatus = ESRI.ImageServer.GeneralUtility.IStatus;

namespace ESRI.ImageServer.LogViewer
{
    
    /// <summary>
    /// Holds one export session in fields: the connection, the shared read adapter, the cached
    /// DataSet and the pending-table map. OpenExportDatabase must therefore run before Export. Most
    /// methods catch their own errors and record them in the inherited Status with a StatusID code
    /// and a resource string instead of throwing.
    /// </summary>
    [CLSCompliant(false)]
    [OptionText]
    public class BasicExporter : PropertyStatusSupport, IBasicExporter
    {

        #region enumerator - StatusID

        /// <summary>
        /// Codes passed to Status.Append, together with resource text, when a step fails; OK is the
        /// lowest value and Undefined the highest.
        /// </summary>
        public enum StatusID
        {
            OK = 50176,
            FailedToInit = 50177,
            FailedtoOpenExportDatabase = 50178,
            FailedtoCloseExportDatabase = 50179,
            FailedtoExtractMDB = 50180,
            FailedtoExport = 50181,
            FileNotFound = 50182,
            FileIsEmpty = 50183,
            TemplateNotfound = 50184,
            FailedtoExtractshape = 50185,
            FailedtoInsertFeature = 50192,
            FailedtoOpenGDB = 50193,
            FailedtoOpenFeatureClass = 50194,
            FieldNotFound = 50195,
            TableNotFound = 50196,
            FailtocreatespatialReference = 50197,
            FailedtoConvertSpatialRefrence = 50198,
            Undefined = 50431,
        }
        #endregion

        #region Private Variables

        /// <summary>
        /// Maps a table name to the DataTable of that name inside objDataSet, holding rows not yet
        /// written. Export sets it to null after every flush and rebuilds it on the next record. It
        /// must be reset together with objDataSet, because updateDatabase looks each key up again
        /// in objDataSet.Tables.
        /// </summary>
        private Hashtable MyHashTable = null;
        /// <summary>
        /// Shared adapter for reads in LoadDSTable and getID; every write uses its own adapter with
        /// a command builder.
        /// </summary>
        private OleDbDataAdapter myAdapter;
        /// <summary>
        /// Cache of loaded tables. When this is null, LoadDSTable creates a new one through its ref
        /// parameter, which is how each batch after a flush starts with a fresh DataSet.
        /// </summary>
        private DataSet objDataSet;
        /// <summary>
        /// Jet connection built by OpenExportDatabase. It is not opened explicitly here, since Fill
        /// and Update open a closed connection themselves and close it again afterwards.
        /// </summary>
        private OleDbConnection connection;
        /// <summary>
        /// Set by Init before the license check, so OpenExportDatabase calls Init only on first
        /// use, even when that first Init returns false.
        /// </summary>
        private bool myInitFlag;
        private IReporter myReporter;
        private IFeatureWorkspace pFWorkspace;
        private IFeatureClass pFeatureClass;
        /// <summary>
        /// Current feature from the SummaryAOIStart search in openFeatureClass; Insertfeature
        /// writes the shape and PixelSize onto this feature.
        /// </summary>
        private IFeature pFeatureStart;
        /// <summary>
        /// Path given to OpenExportDatabase; openFeatureClass later opens the same Access file as a
        /// geodatabase workspace.
        /// </summary>
        private string GDBPath;
        /// <summary>
        /// Latest SRS text taken from a SummaryAoiProperties message, starting at "Srs" and cut at
        /// the next '|'. It carries over to later records until another properties message replaces
        /// it.
        /// </summary>
        private string srsString;
        private ISpheroid pSpheroid;
        /// <summary>
        /// Inclusive window for record times. Export widens it to 50 years on either side of now
        /// when both ends still match the midnight value it tests for.
        /// </summary>
        private DateTime myStartDateTime;
        private DateTime myEndDateTime;
        /// <summary>
        /// Time of the last record that had an ID element; records without an ID are filtered by
        /// this carried-over value.
        /// </summary>
        private DateTime myRecDateTime;
        /// <summary>
        /// Target coordinate system text for Insertfeature's conversion; it is wrapped in
        /// &lt;Srs&gt;&lt;Prj&gt; tags there.
        /// </summary>
        private const string CSRS_FIXED_ = "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.017453292519943295]]";
        /// <summary>
        /// Degrees-to-radians factor, about pi/180; geodesic_distance divides the azimuths by it to
        /// turn them into degrees.
        /// </summary>
        public const double DDtoRAD = 0.017453292519943278;
        /// <summary>
        /// Semi-major axis and first eccentricity squared, refilled from the spheroid of geographic
        /// code 4326 by SetSpheroid on every geodesic_distance call.
        /// </summary>
        public double a;
        public double e2;

        #endregion

        #region Public Properties

        /// <summary>
        /// Optional sink for progress text; Report does nothing and returns false while this is
        /// null.
        /// </summary>
        public IReporter Reporter
        {
            get { return myReporter; }
            set { myReporter = value; }
        }

        #endregion

        #region Constuctor
        /// <summary>
        /// Starts with an unconnected adapter, an empty DataSet and an empty connection.
        /// OpenExportDatabase replaces the connection, and the dates stay at their default until
        /// setDateTime or Export sets them.
        /// </summary>
        public BasicExporter()
        {
            myAdapter = new OleDbDataAdapter();
            objDataSet = new DataSet();
            connection = new OleDbConnection();
            this.myInitFlag = false;
            GDBPath = "";
            srsString = "";
            myStartDateTime = default(DateTime);
            myEndDateTime = default(DateTime);
            myRecDateTime = default(DateTime);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the inclusive time window used by Export. An empty string leaves that end open: the
        /// start becomes now minus 50 years and the end now plus 50. Other text is parsed with the
        /// current thread culture, which Init sets to en-US. A null or unparsable value throws, is
        /// caught and makes the method return false; if only the end fails, the new start is
        /// already stored.
        /// </summary>
        public bool setDateTime(string StartDateTime, string EndDateTime)
        {
            bool setDateTimeRet = default;

            try
            {

                if (string.Compare(StartDateTime, string.Empty) == 0)
                {
                    myStartDateTime= System.DateTime.Now.AddYears(-50);
                }
                else
                {
                    myStartDateTime = System.DateTime.Parse(StartDateTime);
                }
                if (string.Compare(EndDateTime, string.Empty) == 0)
                {
                    myEndDateTime = System.DateTime.Now.AddYears(50);
                }
                else
                {
                    myEndDateTime = System.DateTime.Parse(EndDateTime);
                }
                setDateTimeRet = true;
            }
            catch (Exception e)
            {
                // SetProjectError and ClearProjectError keep the Visual Basic Err object in step
                // with the caught exception; the same pair wraps every catch in this class.
                ProjectData.SetProjectError(e);
                Exception exc = e;
                setDateTimeRet = false;
                ProjectData.ClearProjectError();
            }

            return setDateTimeRet;
        }


        /// <summary>
        /// This Function Closes the Access database that stores log records and detailed summary information
        /// </summary>



        public bool CloseExportDatabase()
        {
            bool CloseExportDatabaseRet = default;

            try
            {
                // Only drops the adapter, DataSet and connection references. Fill and Update leave
                // the connection closed after each call, so nothing is closed here.
                myAdapter = null;
                objDataSet = null;
                connection = null;

                Report("Closed Database");
                CloseExportDatabaseRet = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;
                this.Status.Append((int)StatusID.FailedtoCloseExportDatabase,
                    General.ResourceTable.GetValue("BasicExporter.FailedtoCloseExportDatabase"), "", exc.ToString());
                CloseExportDatabaseRet = false;
                ProjectData.ClearProjectError();
            }

            return CloseExportDatabaseRet;
        }



        /// <summary>
        /// This function exports the log information and detailed summary information to the schema of the database
        /// </summary>



        public bool Export(string logFileName)
        {
            // Returns false when the file is missing, when any batch write fails, or when parsing
            // throws. When parsing throws, this call does not write the rows cached since the last
            // flush, while earlier batches are already in the database. nRec counts every record
            // read, whether or not it was stored.
            object objE = default;
            int nRec = default;
            // Each flush ANDs its result in, so one failed table write makes Export return false
            // while the import still runs to the end.
            bool dbUpdated = true;
            {
                bool ExportRet = default;

                try
                {
                    Report("");
                    Report(string.Format("Log file '{0}' opened.", logFileName));

                    FileStream objXmlFile;
                    StreamReader objXmlSR;
                    string sKey;
                    string sData;
                    XmlDocument objXmlDoc;
                    string[] gridViewOutput;
                    string[] values;
                    string pSrsid;
                    XmlNamespaceManager objXmlNsManager;
                    NameTable objNameTable;
                    XmlParserContext objXmlContext;
                    XmlTextReader objXmlTextReader;
                    string tempTableName;
                    string[]  intSRS;

                    tempTableName = "Items";
                    // Each end is turned into text and parsed back before it is compared with a
                    // parsed midnight value. When both ends match it, the window becomes 50 years
                    // on either side of now, the same range setDateTime gives for empty strings.
                    if (DateTime.Compare(DateTime.Parse(Conversions.ToString(myStartDateTime)), DateTime.Parse("#12:00:00 AM#")) == 0 & DateTime.Compare(DateTime.Parse(Conversions.ToString(myEndDateTime)), DateTime.Parse("#12:00:00 AM#")) == 0)
                    {
                        myStartDateTime = System.DateTime.Now.AddYears(-50);
                        myEndDateTime = System.DateTime.Now.AddYears(50);
                    }
                    if (System.IO.File.Exists(logFileName))
                    {
                        // FileShare.ReadWrite lets the log be read while another process still has
                        // it open for writing.
                        objXmlFile = new FileStream(logFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        objXmlSR = new StreamReader(objXmlFile);
                        objNameTable = new NameTable();
                        objXmlNsManager = new XmlNamespaceManager(objNameTable);
                        objXmlContext = new XmlParserContext(objNameTable, objXmlNsManager, "elem", XmlSpace.None, (System.Text.Encoding) objE);
                        // Reading in Element fragment mode lets the file hold many top-level
                        // record elements with no single root element.
                        objXmlTextReader = new XmlTextReader(objXmlSR.BaseStream, XmlNodeType.Element, null);
                        // With no resolver, DTDs or external entities in the log are not fetched;
                        // each per-record XmlDocument below is set up the same way.
                        objXmlTextReader.XmlResolver = null;
                        // Each pass reads one record. MoveToContent skips whitespace to the next
                        // element, and ReadInnerXml consumes that element and moves past its end
                        // tag, so the loop reaches EOF after the last record.
                        while (objXmlTextReader.EOF == false)
                        {
                            objXmlTextReader.MoveToContent();
                            objXmlDoc = new XmlDocument();
                            objXmlDoc.XmlResolver = null;
                            // The record's children are wrapped in a new <Item> root, so XPath
                            // such as //ID searches only this record.
                            sData = "<Item>" + objXmlTextReader.ReadInnerXml() + "</Item>";
                            objXmlDoc.LoadXml(sData);
                            // checked makes a count past int.MaxValue throw, and the outer catch
                            // turns that into a FailedtoExport status.
                            nRec = checked(nRec + 1);
                            // Records with an ID are log entries for the Items table. The summary
                            // test below runs for every record, so one record can feed both.
                            if ((objXmlDoc.SelectSingleNode("//ID") != null))
                            {
                                sKey = objXmlDoc.SelectSingleNode("//ID").InnerText;
                                if ((MyHashTable == null))
                                {
                                    MyHashTable = new Hashtable();
                                }
                                // Makes sure the Items table is loaded into objDataSet and cached;
                                // after a flush this reloads it into the new DataSet.
                                AddTabletoMyHashTable(MyHashTable, tempTableName);

                                gridViewOutput = new string[5];

                                // All five elements must exist. A missing one throws a null
                                // reference, which ends the whole export through the outer catch
                                // rather than skipping the record. Time must also parse as a date.
                                gridViewOutput[0] = objXmlDoc.SelectSingleNode("//Time").InnerText;
                                gridViewOutput[1] = objXmlDoc.SelectSingleNode("//ID").InnerText;
                                gridViewOutput[2] = objXmlDoc.SelectSingleNode("//Source").InnerText;
                                gridViewOutput[3] = objXmlDoc.SelectSingleNode("//Message").InnerText;
                                gridViewOutput[4] = objXmlDoc.SelectSingleNode("//Details").InnerText;
                                myRecDateTime = System.DateTime.Parse(gridViewOutput[0]);
                                // Inclusive on both ends: a record exactly at the start or end
                                // time is kept.
                                if (DateTime.Compare(DateTime.Parse(Conversions.ToString(myRecDateTime)), myStartDateTime) >= 0 & DateTime.Compare(DateTime.Parse(Conversions.ToString(myRecDateTime)), myEndDateTime) <= 0)
                                {
                                    updateItemsTable(logFileName, tempTableName, gridViewOutput, MyHashTable);
                                }
                            }
                            // For a record without an ID, myRecDateTime still holds the time of
                            // the previous record that had one (or its earlier value), so the
                            // record is filtered by that time.
                            if (DateTime.Compare(DateTime.Parse(Conversions.ToString(myRecDateTime)), myStartDateTime) >= 0 & DateTime.Compare(DateTime.Parse(Conversions.ToString(myRecDateTime)), myEndDateTime) <= 0 && (objXmlDoc.SelectSingleNode("//Message")) != null)
                            {
                                sKey = objXmlDoc.SelectSingleNode("//Message").InnerText;
                                // ~IndexOf is nonzero unless IndexOf returned -1, so this holds
                                // when "Summary" appears anywhere in the message, matched
                                // case-sensitively. "SummaryAOIStart|..." gives ~0 = -1, which is
                                // true; a message without the word gives ~(-1) = 0, which is
                                // false.
                                if (~sKey.IndexOf("Summary") != 0)
                                {

                                    // Fields are pipe-separated and the first field names the
                                    // target table. For example, "SummaryAOIStart|a|b" loads the
                                    // table SummaryAOIStart and passes a and b by position.
                                    values = sKey.Split('|');
                                    if ((MyHashTable == null))
                                    {
                                        MyHashTable = new Hashtable();
                                    }
                                    // The table is loaded from the database by that name.
                                    // LoadDSTable swallows its own errors, so an unknown name is
                                    // cached as null. The row helper then fails inside its own
                                    // catch, and the next flush records FailedtoExport for that
                                    // name.
                                    AddTabletoMyHashTable(MyHashTable, values[0]);
                                    if (string.Compare(values[0], "SummaryAoiProperties", true) == 0)
                                    {
                                        // Takes everything from the first "Srs" up to the next
                                        // '|', so "...|Srs:XYZ|NCols:5" gives "Srs:XYZ". With no
                                        // "Srs", Substring(-1) throws and the outer catch ends the
                                        // export. The SRS row is written to the database first so
                                        // that getID can read back its SRSID for the properties
                                        // row.
                                        srsString = sKey.Substring(sKey.IndexOf("Srs"));
                                        intSRS = Strings.Split(srsString, "|", -1, CompareMethod.Text);
                                        srsString = intSRS[0];
                                        AddTabletoMyHashTable(MyHashTable, "SRS");
                                        updateSRSTable("SRS", srsString, MyHashTable);
                                        pSrsid = getID("SRS", srsString, MyHashTable);
                                        updateSummaryAOIPropertiesTable(values[0], values, MyHashTable, pSrsid);

                                    }
                                    else if (string.Compare(values[0], "SummaryAOIStart", true) == 0)
                                    {
                                        updateSummaryAOIStartTable(values[0], values, MyHashTable,srsString);
                                    }
                                    else
                                    {
                                        // Any other summary kind is copied by position into the
                                        // table named by its first field.
                                        updateTable(values[0], values, MyHashTable);
                                    }
                                }

                            }
                            // After every 1000 records read (not stored), the cached rows are
                            // written and the cache is dropped. objDataSet is nulled too, so the
                            // next AddTabletoMyHashTable loads into a new DataSet. For example,
                            // 2500 records give flushes at 1000 and 2000, then a final one after
                            // the loop.
                            if (nRec % (long)1000 == 0)
                            {
                                dbUpdated &= updateDatabase(MyHashTable);
                                MyHashTable = null;
                                objDataSet = null;
                            }
                            if (nRec % (long)1000 == 0)
                                Report(string.Format("Imported {0} items...", nRec));

                            objXmlDoc = null;
                        }

                        // Final flush for the rows cached since the last multiple of 1000;
                        // updateDatabase returns true at once when nothing is cached.
                        dbUpdated &= updateDatabase(MyHashTable);
                        MyHashTable = null;

                        objXmlSR.Close();
                        objXmlFile.Close();

                        objNameTable = null;
                        objXmlNsManager = null;
                        objE = null;
                        objXmlContext = null;
                        objXmlTextReader.Close();
                        // openFeatureClass runs only after every row is in the database, because
                        // it reads the stored SummaryAOIStart, SRS and SummaryAoiProperties
                        // tables. Its result does not change Export's return value and shows only
                        // in Status.
                        objDataSet = null;
                        //open the feature class ,Compute Pixel sizes and write to the feature class...
                        openFeatureClass();

                    }
                    else
                    {
                        this.Status.Append((int)StatusID.FileNotFound, string.Format(General.ResourceTable.GetValue("BasicExporter.FileNotFound"), logFileName), "", "");
                        ExportRet = false;
                        return ExportRet;
                    }

                    // True only when every flush succeeded; a row that a table helper failed to
                    // build does not show here.
                    ExportRet = dbUpdated;
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    Exception exc = e;
                    this.Status.Append((int)StatusID.FailedtoExport, General.ResourceTable.GetValue("BasicExporter.FailedtoExport"), "", exc.ToString());
                    ExportRet = false;
                    ProjectData.ClearProjectError();
                }

                return ExportRet;
            }
        }

        /// <summary>
        /// Returns the SRSID of the first SRS row whose text equals value, ignoring case, or ""
        /// when none matches. It reloads the whole SRS table from the database into a new DataSet
        /// on each call, so it sees the row SummarySRSTable has just written as stored there.
        /// </summary>
        private string getID(string tableName,string value,Hashtable tableCollection)
        {
            {
                DataSet objDS = new DataSet();
                DataTable pTable;
                var sqlCmd = new OleDbCommand("select * from SRS", connection);
                {
                    string functionReturnValue = default;

                    sqlCmd.CommandType = CommandType.Text;
                    myAdapter.SelectCommand = sqlCmd;
                    myAdapter.AcceptChangesDuringFill = true;

                    // FillSchema adds the columns and primary key before Fill loads the rows into
                    // that typed table.
                    myAdapter.FillSchema(objDS, SchemaType.Mapped, "SRS");
                    myAdapter.Fill(objDS, "SRS");

                    pTable = objDS.Tables["SRS"];



                    functionReturnValue = "";
                    foreach (DataRow row in pTable.Rows)
                    {
                        if (string.Compare(row["SRS"].ToString(), value, true) == 0)
                        {
                            functionReturnValue = Conversions.ToString(row["SRSID"]);
                            break;

                        }

                    }

                    return functionReturnValue;
                }
            }

        }
        /// <summary>
        /// Pushes the new rows of each cached table to the database. ContinueUpdateOnError lets one
        /// bad row skip instead of stopping the batch. A failure for a whole table is recorded in
        /// Status, the next table is tried, and the method then returns false.
        /// </summary>
        private bool updateDatabase(Hashtable tableCollection)
        {
            {
                // Nothing cached, as right after a flush, counts as success.
                if (tableCollection == null)
                {
                    return true;
                }
                var objComm = default(OleDbCommand);
                bool updateDatabaseRet = true;
                // One enumerator is advanced once per index, so the loop visits each of the Count
                // keys exactly once; the collection must not change during the loop.
                var inum = tableCollection.Keys.GetEnumerator();
                inum.MoveNext();
                objComm = new OleDbCommand();
                objComm.Connection = connection;

                for (int index = 0, loopTo = tableCollection.Count - 1; index <= loopTo; index++)
                {
                    var pAdapter = new OleDbDataAdapter();
                    // The builder generates insert commands from the select text. Update and
                    // delete commands also need the primary key, which FillSchema loaded with the
                    // table.
                    var pOleDbCommBuilder = new OleDbCommandBuilder(pAdapter);
                    string itemName = Conversions.ToString(inum.Current);
                    objComm.CommandText = "select * from " + QuoteTableName(itemName);
                    objComm.CommandType = CommandType.Text;
                    pAdapter.SelectCommand = objComm;

                    try
                    {
                        pAdapter.AcceptChangesDuringFill = true;
                        pAdapter.ContinueUpdateOnError = true;
                        // Only rows added since loading are written, because existing rows were
                        // loaded with AcceptChangesDuringFill and are unchanged. With
                        // ContinueUpdateOnError, a failing row is skipped and marked rather than
                        // stopping the batch. A null table here throws and is recorded as
                        // FailedtoExport.
                        int result = pAdapter.Update(objDataSet.Tables[itemName]);
                        pAdapter.Dispose();
                        pAdapter = null;
                        pOleDbCommBuilder = null;
                        if (result >= 0)
                        {
                            Report(string.Format("{0} records updated in {1} table.", result, itemName));
                        }
                    }
                    catch (Exception e)
                    {
                        ProjectData.SetProjectError(e);
                        Exception exc = e;
                        this.Status.Append((int)StatusID.FailedtoExport, General.ResourceTable.GetValue("BasicExporter.FailedtoExport"), "", exc.ToString());
                        updateDatabaseRet = false;
                        ProjectData.ClearProjectError();
                    }

                    inum.MoveNext();
                }

                inum = null;

                objComm.Dispose();
                objComm = null;
                // Clearing empties the caller's collection as well; Export then drops its
                // reference too.
                tableCollection.Clear();
                return updateDatabaseRet;
            }
        }

        /// <summary>
        /// Wraps a name in brackets for Jet SQL after removing every ']', so the name cannot close
        /// the bracket early. "Items" gives "[Items]", "a]b" gives "[ab]", and null gives "[]".
        /// </summary>
        private static string QuoteTableName(string tableName)
        {
            return "[" + (tableName ?? string.Empty).Replace("]", string.Empty) + "]";
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL or where-clause literal, so it's
        /// becomes it''s. A null value becomes an empty string.
        /// </summary>
        private static string QuoteValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Loads each table once per cache lifetime. For a new name, LoadDSTable fills objDataSet
        /// with the table's schema and existing rows, and the cache stores that same DataTable, so
        /// the rows added through the cache are the ones updateDatabase writes. Returns true even
        /// when the load failed, because LoadDSTable catches its own errors.
        /// </summary>
        private bool AddTabletoMyHashTable(Hashtable tableCollection,string tableName)
        {
            bool addTabletoMyHashTableRet = default;
            try
            {
                if ((tableCollection.Contains(tableName)) == false)
                {
                    DataTable pTable = new DataTable(tableName);
                    LoadDSTable(ref objDataSet, "SELECT * FROM " + QuoteTableName(tableName), tableName);
                    tableCollection.Add(tableName, objDataSet.Tables[tableName]);
                }
                addTabletoMyHashTableRet = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;
                addTabletoMyHashTableRet = false;
                ProjectData.ClearProjectError();
            }
            return addTabletoMyHashTableRet;
        }

        /// <summary>
        /// Passes value to SummarySRSTable only when the SRS table is cached; otherwise the value
        /// is dropped.
        /// </summary>
        private bool updateSRSTable(string tableName, string value ,Hashtable tableCollection)
        {
            
            bool updateSRSTableRet = default;

            if (tableCollection.Contains(tableName))
            {
                DataTable pTable = (DataTable)tableCollection[tableName];
                SummarySRSTable(value, pTable);
            }
            return updateSRSTableRet;
        }
        /// <summary>
        /// Adds a positional row through SummaryTable only when the named table is cached.
        /// </summary>
        private bool updateTable(string tableName, string[] values, Hashtable tableCollection)
        {

            bool updateTableRet = default;

                if (tableCollection.Contains(tableName))
                {
                    DataTable pTable = (DataTable)tableCollection[tableName];
                    SummaryTable(values, pTable);
                }
            return updateTableRet;
        }

        /// <summary>
        /// Adds a properties row through SummaryAOIPropertiesTable only when that table is cached,
        /// tagging it with SRSId.
        /// </summary>
        private bool updateSummaryAOIPropertiesTable(string tableName, string[] values, Hashtable tableCollection, string SRSId)
        {

            bool updateSummaryAOIPropertiesTableRet = default;

            if (tableCollection.Contains(tableName))
            {
                DataTable pTable = (DataTable)tableCollection[tableName];
                SummaryAOIPropertiesTable(values, pTable, SRSId);
            }
            return updateSummaryAOIPropertiesTableRet;
        }
        /// <summary>
        /// Adds a start row through SummaryAOIStartTable only when that table is cached.
        /// </summary>
        private bool updateSummaryAOIStartTable(string tableName, string[] values, Hashtable tableCollection, string srsString)
        {

            bool updateSummaryAOIStartTableRet = default;

            if (tableCollection.Contains(tableName))
            {
                DataTable pTable = (DataTable)tableCollection[tableName];
                SummaryAOIStartTable(values, pTable, srsString);
            }
            return updateSummaryAOIStartTableRet;
        }

        /// <summary>
        /// Builds one row by position: message field y goes to column y. The loop starts at 1, so
        /// the table-name field is skipped and column 0 is not set here. Fields beyond the last
        /// column are dropped. NumberOfPixels is then AoiNCols times AoiNRows, so 512 and 256 give
        /// 131072. A non-numeric size or a value the column rejects throws, and the row is not
        /// added.
        /// </summary>
        private bool SummaryAOIStartTable(string[] x, DataTable pTable,string srsString)
        {
            bool SummaryAOIStartTableRet = default;
            try
            {
                int y = default;
                DataRow pRow = pTable.NewRow();
                for (y = 1; y <= checked(x.Length - 1); y++)
                {

                    if (pTable.Columns.Count > y)
                    {

                        // Operators.CompareString treats null like "", so both a null and an empty
                        // field store string.Empty.
                        if (Operators.CompareString(x[y], null, true) != 0)
                        {
                                pRow[y] = x[y];

                        }
                        else
                        {
                            pRow[y] = string.Empty;
                        }
                    }
                   

            }
            string reqId = pRow["RequestId"].ToString();
            
                double nCols = Conversions.ToDouble(pRow["AoiNCols"].ToString());
                double nRows = Conversions.ToDouble(pRow["AoiNRows"].ToString());
                pRow["NumberOfPixels"] = nCols * nRows;
                pTable.Rows.Add(pRow);
                SummaryAOIStartTableRet = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;
                SummaryAOIStartTableRet = false;
                ProjectData.ClearProjectError();
            }
            return SummaryAOIStartTableRet; 
    }


        /// <summary>
        /// Prepares the exporter. It clears Status and switches the current thread to en-US, so
        /// later date and number parsing follows that format. It then requires an ArcGIS license
        /// and loads the status resource strings. Without a license it returns false before the
        /// resources are loaded.
        /// </summary>
        private bool Init()
        {
            bool InitRet=default;

            try
            {
                this.Status.Clear("BasicViewer.Init");
                myInitFlag = true;

                // use this to fix slated rusult of iff due to cultureinfo
                System.Globalization.CultureInfo objCultureInfo = new System.Globalization.CultureInfo("en-US");
                System.Threading.Thread.CurrentThread.CurrentCulture = objCultureInfo;

                if (!IsArcGISLicenseAvailable())
                {
                    return InitRet;
                }

                General.ResourceTable.Load("ESRI.ImageServer.LogViewer.StatusResource", Assembly.GetExecutingAssembly());
                InitRet = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;
                this.Status.Append((int)StatusID.FailedToInit, General.ResourceTable.GetValue("BasicExporter.Init"), "", exc.ToString());
                InitRet = false;
                ProjectData.ClearProjectError();
            }

            return InitRet;
        }



        /// <summary>
        /// Runs sql through the shared adapter and fills sTableName in ds, creating ds when it is
        /// null; passing the field by ref is how objDataSet itself gets replaced. FillSchema first
        /// adds the columns and primary key that the command builders rely on. Any error is
        /// swallowed, leaving the table missing or only partly filled.
        /// </summary>
        public void LoadDSTable(ref DataSet ds, string sql, string sTableName)
        {
            try
            {
                if (ds == null)
                {
                    ds = new DataSet();
                }
                var sqlCmd = new OleDbCommand(sql, connection);
                sqlCmd.CommandType = CommandType.Text;
                myAdapter.SelectCommand = sqlCmd;
                myAdapter.AcceptChangesDuringFill = true;
                myAdapter.FillSchema(ds, SchemaType.Mapped, sTableName);
                myAdapter.Fill(ds, sTableName);
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;


                ProjectData.ClearProjectError();
            }
            finally
            {
            }
        }

        /// <summary>
        /// This Function opens an Access database that stores log records and detailed summary information
        /// </summary>
        /// <param name="connectionString">Path of the Access database</param>
        /// <returns></returns>



        public bool OpenExportDatabase(string connectionString, IBasicExporter.ExportType Type)
        {
            // Stores the path for openFeatureClass and runs Init on first use, ignoring its
            // result. For the MDB type it builds a Jet 4.0 OLE DB connection string around the
            // path, without opening the connection, and starts a new table cache. Other types only
            // record the path. Returns true unless something throws.
            bool OpenExportDatabaseRet = default;

            try
            {
                GDBPath = connectionString;
                if ((myInitFlag == false))
                {
                    Init();
                }
                if (Type == IBasicExporter.ExportType.MDB)
                {
                    this.MyHashTable = new Hashtable();
                    var sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + connectionString + ";Persist Security Info=False";
                    connection = new OleDbConnection(sConnection);
                    Report(string.Format("Database '{0}' opened.", connectionString));
                }
                OpenExportDatabaseRet = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;
                this.Status.Append((int)StatusID.FailedtoOpenExportDatabase,
                    General.ResourceTable.GetValue("BasicExporter.FailedtoOpenExportDatabase"), "", exc.ToString());
                OpenExportDatabaseRet = false;
                ProjectData.ClearProjectError();
            }

            return OpenExportDatabaseRet;
        }

         /// <summary>
        /// This Function makes a copy of the access database that stores log records and detailed summary information
        /// </summary>



        public static bool CopyDatabaseTemplate(string logFiletype, string filePath, ref ESRI.ImageServer.GeneralUtility.Status status)
        {
            // Copies the template <logFiletype>.Logs.mdb from the Templates folder under common
            // application data to filePath, after making sure the target directory exists. An
            // existing file at filePath is kept, not overwritten, and still counts as success. A
            // missing template records TemplateNotfound; any exception records FailedtoExtractMDB
            // and shows a warning through status.
            bool CopyDatabaseTemplateRet = false;

            try
            {

                if (IsFolder(filePath))
                {

                    string sTemplate = System.IO.Path.Combine(ESRI.ImageServer.GeneralUtility.SystemUtility.GetSpecialFolderPath(ESRI.ImageServer.GeneralUtility.SystemUtility.SpecialFolderPath.CommonApplicationData), "Templates\\" + logFiletype + ".Logs.mdb");
                    if(System.IO.File.Exists(sTemplate))
                    {
                        if (System.IO.File.Exists(filePath) == false)
                        {
                            System.IO.File.Copy(sTemplate, filePath);
                        }
                    }
                    else
                    {
                        status.Append((int)StatusID.TemplateNotfound, string.Format(General.ResourceTable.GetValue("BasicExporter.TemplateNotfound"),sTemplate), "", "");
                        CopyDatabaseTemplateRet = false;
                        return CopyDatabaseTemplateRet;
                    }
                }
                CopyDatabaseTemplateRet = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;
                status.Append((int)StatusID.FailedtoExtractMDB, string.Format(exc.Message.ToString(), "LogViewer"), "", "");
                status.Show("LogViewer.FailedtoExtractMDB", IStatus.StatusType.Warning);
                CopyDatabaseTemplateRet = false;
                ProjectData.ClearProjectError();
            }
            return CopyDatabaseTemplateRet;
        }
        /// <summary>
        /// Makes sure the directory part of file exists, creating it and any missing parent
        /// directories, and returns true or throws. A bare file name or a root path has no usable
        /// directory part, so the Directory call throws, and CopyDatabaseTemplate catches that.
        /// </summary>
        public static bool IsFolder(string file)
        {
            if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(file)))
            {
                return true;
            }
            else
            {

                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
                return true;

            }

        }
        /// <summary>
        /// Fields of the form Name:Value are stored by column name, split at the first colon only,
        /// so "Time:12:30" sets Time to "12:30"; names with no matching column are dropped. Fields
        /// starting with "Srs" are skipped, since the row carries only SRSId. Fields without a
        /// colon go by position into column y, and empty fields store "" at position y.
        /// </summary>
        private bool SummaryAOIPropertiesTable(String[] values, DataTable pTable, string SRSId)
        {
            bool SummaryAOIPropertiesTableRet = default;

            try
            {
                
                int y;
                DataRow pRow = pTable.NewRow();
                char[] cc = { ':' };
                string[] spv;

                for (y = 1; y <= checked(values.Length - 1); y++)
                {
                    if (Operators.CompareString(values[y], null, true) != 0)
                    {
                       
                            // ~IndexOf is nonzero exactly when the field contains ':'.
                            if (~values[y].IndexOf(":") != 0)
                            {

                                spv = values[y].Split(cc, 2);
                                // IndexOf != 0 holds unless the field starts with "Srs"; a field
                                // with "Srs" later in its text is still stored.
                                if (values[y].IndexOf("Srs") != 0)
                                {
                                    if (pTable.Columns[spv[0]] != null)
                                    {

                    
                                        pRow[spv[0]] = spv[1];
                                    }
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                pRow[y] = values[y];
                            }
                    }
                    else
                    {
                        pRow[y] = string.Empty;
                    }

                }
                // SRSId comes from getID and is "" when no SRS row matched; a value the column
                // rejects throws, and the row is not added.
                pRow["SRSID"] = SRSId;

                pTable.Rows.Add(pRow);
                SummaryAOIPropertiesTableRet = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;
                SummaryAOIPropertiesTableRet = false;
                ProjectData.ClearProjectError();
            }

            return SummaryAOIPropertiesTableRet;
        }
        /// <summary>
        /// Adds x to the cached SRS table unless a cached row already holds it in any column,
        /// ignoring case, and then writes the SRS table at once so getID can find the new row.
        /// Update accepts the rows it wrote, so the later batch flush does not insert them again.
        /// Because every column is compared, a match in the ID column also counts as present.
        /// </summary>
        private bool SummarySRSTable(string x, DataTable pTable)
        {
            

            bool SummarySRSPropertiesTableRet =default;

            try
            {

                OleDbCommandBuilder pOleDbCommBuilder;
                OleDbCommand pComm;
                OleDbDataAdapter pAdapter;
                DataRow pRow = pTable.NewRow();
                int result;
                foreach (DataRow c in pTable.Rows)
                {
                    foreach (DataColumn colm in pTable.Columns)
                    {
                        if (string.Compare(c[colm].ToString(), x, true) == 0)
                        {
                            SummarySRSPropertiesTableRet = true;
                            return SummarySRSPropertiesTableRet;

                            
                        }
                    }
                }
                if (Operators.CompareString(x, null, true) != 0)
                {
                    pRow["SRS"] = x;
                }
                else
                {
                    pRow["SRS"] = string.Empty;
                }
                pTable.Rows.Add(pRow);
                pComm = new OleDbCommand();
                pComm.Connection = connection;


                pAdapter = new OleDbDataAdapter();
                pOleDbCommBuilder = new OleDbCommandBuilder(pAdapter);

                pComm.CommandText = "select * from SRS";
                pComm.CommandType = CommandType.Text;
                pAdapter.SelectCommand = pComm;

                pAdapter.AcceptChangesDuringFill = true;
                pAdapter.ContinueUpdateOnError = true;
                result = pAdapter.Update(pTable);
                pAdapter.Dispose();
                pAdapter = null;
                pOleDbCommBuilder = null;

                pComm.Dispose();
                pComm = null;

                SummarySRSPropertiesTableRet = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;
                SummarySRSPropertiesTableRet = false;
                ProjectData.ClearProjectError();
            }

            return SummarySRSPropertiesTableRet;
        }
        /// <summary>
        /// Same positional copy as SummaryAOIStartTable without the pixel count: field y goes to
        /// column y from 1 on, extra fields are dropped, and empty fields store "".
        /// </summary>
        private bool SummaryTable(string[] x, DataTable pTable)
        {
            bool SummaryTableRet = default;
            try
            {


                int y = default;
                DataRow pRow = pTable.NewRow();

                for (y = 1; y <= checked(x.Length - 1); y++)
                {
                    if (pTable.Columns.Count > y)
                    {

                        if (Operators.CompareString(x[y], null, true) != 0)
                        {
                            pRow[y] = x[y];
                        }
                        else
                        {
                            pRow[y] = string.Empty;
                        }
                    }
                    
                }
             
                pTable.Rows.Add(pRow);
                SummaryTableRet = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;
                SummaryTableRet = false;
                ProjectData.ClearProjectError();
            }
            return SummaryTableRet;
        }

        /// <summary>
        /// Always returns true; a failure inside ItemsTable only means the row is not added.
        /// </summary>
        private bool updateItemsTable(string logFileName, string tableName, String[] values, Hashtable tableCollection)
        {
            
            if (tableCollection.Contains(tableName))
            {
                DataTable pTable = (DataTable)tableCollection[tableName];
                ItemsTable(logFileName, values, pTable);
            }

            return true;
        }

        /// <summary>
        /// Copies Time, ID, Source, Message and Details to columns 0 to 4 by position. If the
        /// column right after them is named LogPath, it gets the log file path passed through
        /// ShrinkForDisplay with a limit of 255. When the table has no column at index
        /// values.Length, Columns throws, the row is not added and false is returned.
        /// </summary>
        private bool ItemsTable( string logFileName,String[] values, DataTable pTable)
        {
            bool ItemsTableRet = default;

            try
            {
               

                int y = default;

                DataRow pRow = pTable.NewRow();

                for (y = 0; y <= checked(values.Length - 1); y++)
                {
                    if (Operators.CompareString(values[y], null, true) != 0)
                    {
                        pRow[y] = values[y];
                    }
                    else
                    {
                        pRow[y] = string.Empty;
                    }
                }
                if (Operators.CompareString(pRow.Table.Columns[values.Length].ColumnName, "LogPath", true) == 0)
                {
                    pRow["LogPath"] = ESRI.ImageServer.GeneralUtility.StringUtility.ShrinkForDisplay(logFileName, "...", 255);
                }
                pTable.Rows.Add(pRow);
                ItemsTableRet = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;
                ItemsTableRet = false;
                ProjectData.ClearProjectError();
            }
            return ItemsTableRet;
        }

        /// <summary>
        /// Sends message to the reporter under the source name LogViewer.BasicExporter; returns
        /// true only when a reporter is set.
        /// </summary>
        private bool Report(string message)
        {
            if (myReporter != null)
            {
                myReporter.LogMessage("LogViewer.BasicExporter", message);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Turns an envelope into a closed rectangle by adding four line segments in order:
        /// bottom-left, top-left, top-right, bottom-right and back to the start. The polygon is
        /// then simplified without moving the segments' from and to points. Returns null if any
        /// geometry call throws.
        /// </summary>
        private IPolygon EnvToPoly(IEnvelope pEnvelope)
        {
            IPolygon EnvToPolyRet = default;

            try
            {
                IPolygon oPolygon = new PolygonClass();
                ISegmentCollection oSegmentCol = (ISegmentCollection)oPolygon;

                //
                //(BL,TL,TR,BR,BL)
                //

                ILine oLine = new LineClass();
                IPoint oFP = new PointClass();
                IPoint oTP = new PointClass();


                //
                //BL-TL
                //

                oFP.PutCoords(pEnvelope.XMin, pEnvelope.YMin);
                oTP.PutCoords(pEnvelope.XMin, pEnvelope.YMax);

                oLine.FromPoint = oFP;
                oLine.ToPoint = oTP;
                oSegmentCol.AddSegment(oLine);

                ILine oLine2 = new LineClass();

                //
                //TL-TR 
                //

                oFP.PutCoords(pEnvelope.XMin, pEnvelope.YMax);
                oTP.PutCoords(pEnvelope.XMax, pEnvelope.YMax);

                oLine2.FromPoint = oFP;
                oLine2.ToPoint = oTP;
                oSegmentCol.AddSegment(oLine2);


                ILine oLine3 = new LineClass();

                //
                //TR-BR
                //
                oFP.PutCoords(pEnvelope.XMax, pEnvelope.YMax);
                oTP.PutCoords(pEnvelope.XMax, pEnvelope.YMin);

                oLine3.FromPoint = oFP;
                oLine3.ToPoint = oTP;
                oSegmentCol.AddSegment(oLine3);

                ILine oLine4 = new LineClass();

                //
                //BR-BL
                //

                oFP.PutCoords(pEnvelope.XMax, pEnvelope.YMin);
                oTP.PutCoords(pEnvelope.XMin, pEnvelope.YMin);

                oLine4.FromPoint = oFP;
                oLine4.ToPoint = oTP;
                oSegmentCol.AddSegment(oLine4);

                oPolygon.SimplifyPreserveFromTo();
                EnvToPolyRet = oPolygon;

                oFP = null;
                oTP = null;
                oLine = null;
                oLine2 = null;
                oLine3 = null;
                oLine4 = null;

            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;

                EnvToPolyRet = null;
                ProjectData.ClearProjectError();
            }
            return EnvToPolyRet;
        }

        /// <summary>
        /// Opens the export file at GDBPath as an Access geodatabase. For each SRS row it finds the
        /// SummaryAoiProperties rows with that SRSID, then the SummaryAOIStart features that share
        /// each row's request ID, and hands each feature to Insertfeature. Required fields are
        /// checked first, and a missing one records FieldNotFound. Returns false on the first
        /// failure it records and true when the loops finish.
        /// </summary>
        public bool openFeatureClass()
        {
            bool inserttableRet =default;
            try { 
            Status.Clear("BasicExporter.openFeatureClass");
            long startRequestIDIndex;
                long startSrsindex; long startsrsIndex;
            IWorkspaceFactory pWorkspaceFactory;
            IWorkspace pWorkspaceOut;
            IQueryFilter pMyQueryFilter;
            IFeatureCursor pStartFCursor;
            ICursor pSRSCursor;
            ITable pSRSTable;
            IRow pSRSRow;
            ISpatialReference pSpatialReference;
            string srsId;
            string srs;
            int XMinIndex;
            int YMinIndex;
            int XMaxIndex;
            int YMaxIndex;
                IPropertySet pPropertySet = new PropertySetClass();
            //set the property to set to geodatabase name
            pPropertySet.SetProperty("DATABASE", GDBPath);
            //create the workspacefactory object
            pWorkspaceFactory = new AccessWorkspaceFactoryClass();
                try
                {
                    // Open failures are recorded as FailedtoOpenGDB with the exception text, and
                    // the method stops here with false.
                    pWorkspaceOut = pWorkspaceFactory.Open(pPropertySet, 0);
                    if (pWorkspaceOut == null)
                    {
                        inserttableRet = false;
                        return inserttableRet;
                    }
                }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;
                Status.Append((int)StatusID.FailedtoOpenGDB, string.Format(exc.Message.ToString(), "LogViewer"), "", "");
                inserttableRet = false;
                ProjectData.ClearProjectError();
                    return inserttableRet;
                }

                pFWorkspace = (IFeatureWorkspace)pWorkspaceOut;
                // SummaryAOIStart is the only feature class read and written in this pass.
                pFeatureClass = pFWorkspace.OpenFeatureClass("SummaryAOIStart");
                if (pFeatureClass == null)
                {
                    Status.Append((int)StatusID.FailedtoOpenFeatureClass, General.ResourceTable.GetValue("BasicExporter.FailedtoOpenFeatureClass"), "", "");
                    inserttableRet = false;
                    return inserttableRet;
                }

                pSRSTable = pFWorkspace.OpenTable("SRS");
                startRequestIDIndex = pFeatureClass.FindField("RequestID");
                if (startRequestIDIndex == -1)
                {
                    Status.Append((int)StatusID.FieldNotFound, string.Format(General.ResourceTable.GetValue("BasicExporter.FieldNotFound"), "RequestID", "SummaryAOIStart"), "", "");
                    inserttableRet = false;
                    return inserttableRet;
                }
                                 
                startsrsIndex = pSRSTable.FindField("Srs");
                startSrsindex = pSRSTable.FindField("srsID");
                // The bitwise | evaluates both tests; when both fields are missing, only "Srs" is
                // named in the status.
                if (startsrsIndex == -1 |startSrsindex == -1) {
                    string fieldName = "";
                    if(startsrsIndex == -1)
                        {
                        fieldName = "Srs";
                    }
                    else if(startSrsindex == -1) 
                    {
                        fieldName = "srsID";
                    }
                   
                        Status.Append((int)StatusID.FieldNotFound, string.Format(General.ResourceTable.GetValue("BasicExporter.FieldNotFound"), fieldName, "SRS"), "", "");
                        inserttableRet = false;
                        return inserttableRet;
                
                }

                pStartFCursor = pFeatureClass.Search(null, false);
                pSRSCursor = pSRSTable.Search(null, false);
                pSRSRow = pSRSCursor.NextRow();
                XMinIndex = pFeatureClass.FindField("AOIXMin");
                YMinIndex = pFeatureClass.FindField("AOIYMin");
                XMaxIndex = pFeatureClass.FindField("AOIXMax");
                YMaxIndex = pFeatureClass.FindField("AOIYMax");
                // All four extent fields must exist; only the first missing one, in the order
                // tested, is named.
                if (XMinIndex == -1 | YMinIndex == -1 | XMaxIndex == -1 | YMaxIndex == -1)
                {
                    string fieldName = "";
                    if (XMinIndex == -1)
                    {
                        fieldName = "AOIXMin";
                    }
                    else if (YMinIndex == -1)
                    {
                        fieldName = "AOIYMin";
                    }
                    else if (XMaxIndex == -1)
                    {
                        fieldName = "AOIXMax";
                    }
                    else if (YMaxIndex == -1)
                    {
                        fieldName = "AOIYMax";
                    }

                    Status.Append((int)StatusID.FieldNotFound, string.Format(General.ResourceTable.GetValue("BasicExporter.FieldNotFound"),
                        fieldName,
                        "SummaryAOIStart"), "", "");
                    inserttableRet = false;
                    return inserttableRet;

                }

                pMyQueryFilter = new QueryFilterClass();
                IQueryFilter pQueryAOI = new QueryFilterClass();
                ITable pTableAOI;
                pTableAOI = pFWorkspace.OpenTable("SummaryAoiProperties");
                // A null table records TableNotFound and returns the still-false result.
                if (pTableAOI == null)
                {
                    Status.Append((int)StatusID.TableNotFound, string.Format(General.ResourceTable.GetValue("BasicExporter.TableNotFound"), "SummaryAoiProperties"), "", "");
                    return inserttableRet;
                }

                while (pSRSRow != null)
                {
                    // Fields are read by the indexes found above. srsId goes into the where clause
                    // unquoted, so it is matched as a number literal.
                    srsId = Conversions.ToString(pSRSRow.get_Value((int)startSrsindex));
                    srs = Conversions.ToString(pSRSRow.get_Value((int)startsrsIndex));
                    // One spatial reference is built per SRS text. If any fails, the whole pass
                    // returns false, leaving the features for later SRS rows unwritten.
                    pSpatialReference = SrsUtility.CreateSpatialReference(srs);
                    if (pSpatialReference == null)
                    {
                        Status.Append((int)StatusID.FailtocreatespatialReference, General.ResourceTable.GetValue("BasicExporter.FailtocreatespatialReference"), "", "");
                        inserttableRet = false;
                        return inserttableRet;
                    }

                    pMyQueryFilter.WhereClause = "SRSID = " + srsId;
                    ICursor saoiPCursor = pTableAOI.Search(pMyQueryFilter, false);

                    // A null cursor ends the SRS loop, and the method still returns true.
                    if (saoiPCursor == null)
                    {
                        break;
                    }

                    // Forcing a collection and waiting for finalizers before the row loop releases
                    // the COM wrappers of cursors that are no longer referenced.
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                    IRow saoiPRow = saoiPCursor.NextRow();
                    while (saoiPRow != null)
                    {
                        // The value at field position 2 of the properties row is matched against
                        // RequestID, quoted through QuoteValue.
                        pQueryAOI.WhereClause = "RequestID = " + "'" + QuoteValue(saoiPRow.get_Value(2)) + "'";
                        IFeatureCursor pStartAoiCursor = pFeatureClass.Search(pQueryAOI, false);
                        if (pStartAoiCursor == null)
                        {
                            break;
                        }
                        // Every start feature with that ID is passed on; Insertfeature searches
                        // for the same ID again and writes once per matching row.
                        do
                        {
                            pFeatureStart = pStartAoiCursor.NextFeature();

                            if (pFeatureStart != null)
                            {
                                string strId = saoiPRow.get_Value(2).ToString();

                                Insertfeature(strId, pFeatureClass, pFeatureStart, srs, pSpatialReference, XMinIndex, YMinIndex, XMaxIndex, YMaxIndex);
                            }
                        }
                        while (pFeatureStart != null);

                        saoiPRow = saoiPCursor.NextRow();
                    }

                    pSRSRow = pSRSCursor.NextRow();
                    // To release the memory
                    saoiPCursor = null;
                }

                inserttableRet = true;
            }
            catch(Exception e)
            {
                    ProjectData.SetProjectError(e);
                    Exception exc = e;
                    this.Status.Append((int)StatusID.FailedtoExtractshape, string.Format(exc.Message.ToString(), "LogViewer"), "", "");
                    inserttableRet = false;
                    ProjectData.ClearProjectError();

                }

            return inserttableRet;
        }

        /// <summary>
        /// Returns the Srs field of the last row in ptable whose RequestID equals pid, or "" when
        /// no row matches or the query throws.
        /// </summary>
        public string GetSRSfromTable(string pid, ITable ptable)
        {
            {
                string GetSRSfromTableRet = "";

                try
                {
                    ICursor pSRSCursor;
                    IQueryFilter pSRSQF = new QueryFilterClass();
                    pSRSQF.WhereClause = "RequestID = " + "'" + QuoteValue(pid) + "'";
                    pSRSCursor = ptable.Search(pSRSQF, false);
                    IRow pSRSRow = (IRow)pSRSCursor.NextRow();
                    string sRef = "";
                    while (pSRSRow != null)
                    {
                        sRef = Conversions.ToString(pSRSRow.get_Value(pSRSRow.Fields.FindField("Srs")));
                        pSRSRow = (IRow)pSRSCursor.NextRow();



                    }
                    GetSRSfromTableRet = sRef;
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    Exception exc = e;
                    GetSRSfromTableRet = "";
                    ProjectData.ClearProjectError();
                }

              
                return GetSRSfromTableRet;
            }


        }
        /// <summary>
        /// Searches pFeatclass for rows with RequestID pid and reads each row's AOI extent. Unless
        /// the spatial reference is named GCS_WGS_1984, the corners are converted in place from the
        /// text after the first ':' in srs to the fixed WGS 84 text. The polygon built from the
        /// corners becomes pFeatureStart's shape, and the True_distance pixel size goes into its
        /// PixelSize field, written through the pFeatureClass field.
        /// </summary>
        public bool Insertfeature(string pid, IFeatureClass pFeatclass, IFeature pFeatureStart, string srs, ISpatialReference spatialReference, int XMinIndx, int YMinIndx, int XMaxIndx, int YMaxIndx)
        {
            bool Insertfeatureret = default;
            IGeographicCoordinateSystem pGeographicCS = default;

            try
            {
                Status.Clear("BasicExporter.Insertfeature");
                IQueryFilter pQueryAOI = new QueryFilterClass();
                pQueryAOI.WhereClause = "RequestID = " + "'" + QuoteValue(pid) + "'";
                ICursor saoiPCursor = (ICursor)pFeatclass.Search(pQueryAOI, false);
                if (saoiPCursor != null)
                {
                    // Only the parameter is cleared; the later write goes through the
                    // pFeatureClass field.
                    pFeatclass = null;
                    IRow saoiPRow = (IRow)saoiPCursor.NextRow();
                    while (saoiPRow != null)
                    {
                        double xmax1;
                        double xmin1;
                        double ymax1;
                        double ymin1;
                        xmin1 = Conversions.ToDouble(Conversions.ToString(saoiPRow.get_Value(XMinIndx)));
                        ymin1 = Conversions.ToDouble(Conversions.ToString(saoiPRow.get_Value(YMinIndx)));
                        xmax1 = Conversions.ToDouble(Conversions.ToString(saoiPRow.get_Value(XMaxIndx)));
                        ymax1 = Conversions.ToDouble(Conversions.ToString(saoiPRow.get_Value(YMaxIndx)));
                        // Corners are stored as flat x,y pairs in the order top-left, top-right,
                        // bottom-right, bottom-left. For example, xmin 10, ymin 20, xmax 11, ymax
                        // 21 gives 10,21 11,21 11,20 10,20.
                        ArrayList pts = new ArrayList();
                        pts.Add(xmin1);
                        pts.Add(ymax1);
                        pts.Add(xmax1);
                        pts.Add(ymax1);
                        pts.Add(xmax1);
                        pts.Add(ymin1);
                        pts.Add(xmin1);
                        pts.Add(ymin1);

                        if (Operators.CompareString(spatialReference.Name.ToString(), "GCS_WGS_1984", true) == 0)
                        {
                            // do nothing;

                        }
                        else
                        {
                            ISpatialReferenceFactory2 descr = new SpatialReferenceEnvironmentClass();
                            pGeographicCS = descr.CreateGeographicCoordinateSystem(4326);
                            string[] srsParts = srs.Split(':');
                            // The count is in points: 8 values / 2.0 = 4. On failure a status is
                            // recorded and break leaves the row loop, after which the method
                            // returns true.
                            if (!SrsUtility.ConvertSpatialReference(pts, checked((int)Math.Round(pts.Count / 2.0)), "<Srs><Prj>" + srsParts[1] + "</Prj></Srs>", "<Srs><Prj>" + CSRS_FIXED_ + "</Prj></Srs>"))
                            {
                                Status.Append((int)StatusID.FailedtoConvertSpatialRefrence, string.Format(General.ResourceTable.GetValue("BasicExporter.FailedtoConvertSpatialRefrence"), srsParts[1], CSRS_FIXED_), "", "");
                                break;
                            }
                        }

                        double pt1Lon = Conversions.ToDouble(pts[0]);
                        double pt1Lat = Conversions.ToDouble(pts[1]);
                        double pt2Lon = Conversions.ToDouble(pts[2]);
                        double pt2Lat = Conversions.ToDouble(pts[3]);
                        double pt3Lon = Conversions.ToDouble(pts[4]);
                        double pt3Lat = Conversions.ToDouble(pts[5]);
                        double pt4Lon = Conversions.ToDouble(pts[6]);
                        double pt4Lat = Conversions.ToDouble(pts[7]);

                        IPolygon polnew = new PolygonClass();
                        IPointCollection polcol = new PolygonClass();
                        int i = 0;
                        // Steps through the x,y pairs; the i != Count test skips a trailing lone
                        // value. Each point is clamped to longitude -180..180 and latitude
                        // -90..90, tagged with the geographic system from code 4326 and projected
                        // to it.
                        for (int x = 0, loopTo = checked(pts.Count - 1); x <= loopTo; x += 2)
                        {
                            IPoint polpoint = new PointClass();
                            i = checked(x + 1);
                            if (i != pts.Count)
                            {
                                polpoint.PutCoords(Conversions.ToDouble(pts[x]), Conversions.ToDouble(pts[i]));
                                polpoint.X = Math.Max(-180.0, Math.Min(polpoint.X, 180.0));
                                polpoint.Y = Math.Max(-90.0, Math.Min(polpoint.Y, 90.0));
                                polpoint.SpatialReference = (ISpatialReference)pGeographicCS;
                                polpoint.Project((ISpatialReference)pGeographicCS);
                                polcol.AddPoint(polpoint);

                            }

                        }

                        //Add the first point

                        IPoint polpoint2 = new PointClass();
                        // Repeating the first corner closes the ring, giving five points in all.
                        polpoint2.PutCoords(Conversions.ToDouble(pts[0]), Conversions.ToDouble(pts[1]));
                        polpoint2.X = Math.Max(-180.0, Math.Min(polpoint2.X, 180.0));
                        polpoint2.Y = Math.Max(-90.0, Math.Min(polpoint2.Y, 90.0));
                        polpoint2.SpatialReference = (ISpatialReference)pGeographicCS;
                        polpoint2.Project((ISpatialReference)pGeographicCS);
                        polcol.AddPoint(polpoint2);
                        IGeometry pG = (IGeometry)polcol;
                        pFeatureStart.Shape = pG;

                        IFeatureClassWrite pWFeatureClass = (IFeatureClassWrite)pFeatureClass;
                        // AoiNRows and AoiNCols are read from the matched row; zero rows gives
                        // ComputePixelSize1 an infinite or NaN height.
                        double nRects = Conversions.ToDouble(saoiPRow.get_Value(((IRow)saoiPRow).Fields.FindField("AoiNRows")));
                        double nCols = Conversions.ToDouble(saoiPRow.get_Value(((IRow)saoiPRow).Fields.FindField("AoiNCols")));
                        double np = nCols * nRects * 4.0;

             
                        double PS1 = Conversions.ToDouble(ComputePixelSize1("geodesic", pt1Lon, pt1Lat, pt2Lon, pt2Lat, pt3Lon, pt3Lat, pt4Lon, pt4Lat, nRects, nCols));
                        double PS2 = Conversions.ToDouble(ComputePixelSize1("True_distance", pt1Lon, pt1Lat, pt2Lon, pt2Lat, pt3Lon, pt3Lat, pt4Lon, pt4Lat, nRects, nCols));
                        // PixelSize gets the True_distance result, computed from the corner
                        // coordinates and the AoiNRows and AoiNCols of the matched row.
                        pFeatureStart.set_Value(pFeatureClass.FindField("PixelSize"), PS2);
                        // If several rows match pid, the same pFeatureStart is written once per
                        // row, and the values from the last row remain.
                        pWFeatureClass.WriteFeature(pFeatureStart);
                        
                        saoiPRow = (IRow)saoiPCursor.NextRow();
                        // To release the memory
                        System.GC.Collect();
                        System.GC.WaitForPendingFinalizers();
                    }
                    Insertfeatureret = true;
                }
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception exc = e;
                Status.Append((int)StatusID.FailedtoInsertFeature, string.Format(exc.Message.ToString(), "LogViewer"), "", "");
                Insertfeatureret = false;
                ProjectData.ClearProjectError();
            }

            return Insertfeatureret;
        }


        /// <summary>
        /// Estimates one ground pixel size from four corners in degrees, ordered top-left,
        /// top-right, bottom-right, bottom-left. Height is the distance between the top-edge and
        /// bottom-edge midpoints divided by rows; width is the distance between the left-edge and
        /// right-edge midpoints divided by cols. funcName, matched ignoring case, picks geodesic or
        /// haversine distance. Any other name leaves both at 0, which ends up as 999999.
        /// </summary>
        public object ComputePixelSize1(string funcName, double pt1log1, double pt1lat1, double pt2log2, double pt2lat2, double pt3log3, double pt3lat3, double pt4log4, double pt4lat4, double rows, double cols)
        {

            double pixelS = default;
            double a12 = default;
           double a21 = default;
            double pixelW = default;
            double pixelH = default;
            double Lon1;
            double Lat1;
            double Lon3;
            double Lat3;
            IPoint pTopPoint = new PointClass();
            double distance = default;
            IPoint pLeftPoint = new PointClass();
            // Here pTopPoint holds the midpoint of corners 1 and 2 and pLeftPoint the midpoint of
            // corners 3 and 4; both are converted to radians for the distance functions.
            pTopPoint.PutCoords((pt1log1 + pt2log2) / 2.0, (pt1lat1 + pt2lat2) / 2.0);
            pLeftPoint.PutCoords((pt3log3 + pt4log4) / 2.0, (pt3lat3 + pt4lat4) / 2.0);
            Lon1 = pTopPoint.X * Math.PI / 180.0;
            Lat1 = pTopPoint.Y * Math.PI / 180.0;
            Lon3 = pLeftPoint.X * Math.PI / 180.0;
            Lat3 = pLeftPoint.Y * Math.PI / 180.0;
            if (Operators.CompareString(funcName, "geodesic", true) == 0)
            {
                geodesic_distance(ref Lon1, ref Lat1, ref Lon3, ref Lat3, ref distance, ref a12, ref a21);

                // pixelH is a double, so the height keeps its fraction. Zero rows gives an
                // infinite or NaN quotient.
                pixelH = distance / rows;


            }

            else if (Operators.CompareString(funcName, "True_distance", true) == 0)
            {
                double distance1 = True_Distance(Lon1, Lat1, Lon3, Lat3);
                pixelH = distance1 / rows;
            }
            if (pixelH <= 0)
            {
                pixelS = 0.0;
            }
            // The same two points are reused for the width: the midpoint of corners 1 and 4
            // against the midpoint of corners 2 and 3.
            pTopPoint.PutCoords((pt1log1 + pt4log4) / 2.0, (pt1lat1 + pt4lat4) / 2.0);
            pLeftPoint.PutCoords((pt2log2 + pt3log3) / 2.0, (pt2lat2 + pt3lat3) / 2.0);
            Lon1 = pTopPoint.X * Math.PI / 180.0;
            Lat1 = pTopPoint.Y * Math.PI / 180.0;
            Lon3 = pLeftPoint.X * Math.PI / 180.0;
            Lat3 = pLeftPoint.Y * Math.PI / 180.0;
            if (Operators.CompareString(funcName, "geodesic", true) == 0)
            {
                geodesic_distance(ref Lon1, ref Lat1, ref Lon3, ref Lat3, ref distance, ref a12, ref a21);
                // Width is kept as a double, like the height, so it keeps its fraction.
                pixelW = distance / cols;


            }


            else if (Operators.CompareString(funcName, "True_Distance", true) == 0)
            {
                double distance1 = True_Distance(Lon1, Lat1, Lon3, Lat3);
                pixelW = distance1 / cols;

            }
            if (pixelW <= 0d)
            {
                pixelS = (long)0;
            }
            // When one side is more than twice the other, the larger side is used, otherwise their
            // mean. Height 30 with width 10 gives 30; height 12 with width 10 gives 11.
            if (pixelH > (double)(2L * pixelW))
            {
                pixelS = pixelH;
            }
            else if (pixelW > checked(2L * pixelH))
            {
                pixelS = pixelW;
            }
            else
            {
                pixelS = (pixelH + pixelW) / 2.0;
            }
            // Any result below 0.000001, including 0 from an unknown funcName or zero distances,
            // becomes 999999. An infinite or NaN size from zero rows or cols fails this test and
            // is returned unchanged.
            if(pixelS < 0.000001)
            {
                pixelS = 999999;
              }
            return pixelS;
        }

        /// <summary>
        /// Tries the GeoDB engine license first, then ArcEditor, then ArcInfo.
        /// </summary>
        public bool IsArcGISLicenseAvailable()
        {
            {
                esriLicenseStatus checkedValue = default;
                bool IsArcGISLicenseAvailableRet = default;

                try
                {
                    checkedValue = CheckOutLicenses(esriLicenseProductCode.esriLicenseProductCodeEngineGeoDB);
                    if (checkedValue == esriLicenseStatus.esriLicenseNotLicensed)
                    {
                        checkedValue = CheckOutLicenses(esriLicenseProductCode.esriLicenseProductCodeArcEditor);
                        // ArcInfo is tried only when ArcEditor is also unlicensed or unavailable.
                        // If the GeoDB code comes back unavailable rather than unlicensed, no
                        // other product is tried.
                        if (checkedValue == esriLicenseStatus.esriLicenseNotLicensed | checkedValue == esriLicenseStatus.esriLicenseUnavailable)
                        {
                            checkedValue = CheckOutLicenses(esriLicenseProductCode.esriLicenseProductCodeArcInfo);
                        }
                    }
                    // A license checked out now and one already initialized both count as
                    // available.
                    IsArcGISLicenseAvailableRet = checkedValue == esriLicenseStatus.esriLicenseCheckedOut | checkedValue == esriLicenseStatus.esriLicenseAlreadyInitialized;
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    Exception exc = e;
                    IsArcGISLicenseAvailableRet = false;
                    ProjectData.ClearProjectError();
                }
                return IsArcGISLicenseAvailableRet;

            }


        }

        /// <summary>
        /// Asks a new AoInitialize whether the product is available and initializes it only in that
        /// case. Otherwise it returns the availability status itself, such as
        /// esriLicenseNotLicensed.
        /// </summary>
        private esriLicenseStatus CheckOutLicenses(esriLicenseProductCode productCode)
        {
            {
                esriLicenseStatus CheckOutLicensesRet = default;

                IAoInitialize aoInit = new AoInitializeClass();
                CheckOutLicensesRet = esriLicenseStatus.esriLicenseUnavailable;

                // get the initializationstatus
                esriLicenseStatus lsStatus = aoInit.IsProductCodeAvailable(productCode);

                if (lsStatus == esriLicenseStatus.esriLicenseAvailable)
                {
                    lsStatus = aoInit.Initialize(productCode);
                }
                CheckOutLicensesRet = lsStatus;
                return CheckOutLicensesRet;

            }


        }
        /// <summary>
        /// Fills a and e2 from the spheroid, then calls the native pe_geodesic_distance with radian
        /// inputs. The distance comes back through dist, in the units of the semi-major axis, and
        /// is also returned. The azimuths come back in radians and are converted to degrees in a12
        /// and a21.
        /// </summary>
        public double geodesic_distance(ref double lon1, ref double lat1, ref double lon2, ref double lat2, ref double dist, ref double a12, ref double a21)
        {
            double gdisRet = default;
            SetSpheroid(ref a, ref e2);
            double rdist = default;
            double azimuth12 = default;
            double azimuth21 = default;
            double lam1 = lon1;
            double phi1 = lat1;
            double lam2 = lon2;
            double phi2 = lat2;
            geoddist(a, e2, lam1, phi1, lam2, phi2, ref dist, ref azimuth12, ref azimuth21);
            rdist = dist;
            a12 = azimuth12 / DDtoRAD;
            a21 = azimuth21 / DDtoRAD;
            gdisRet = rdist;
            return gdisRet;
        }
        /// <summary>
        /// Reads the spheroid of geographic code 4326, also keeping it in pSpheroid, and derives e2
        /// = f(2 - f), the first eccentricity squared. With f = 1/298.257223563, e2 is about
        /// 0.00669438.
        /// </summary>
        public void SetSpheroid(ref double a, ref double e2)
        {
            double f;
            IDatum pDatum;
            IGeographicCoordinateSystem pGCSystem;
            SpatialReferenceEnvironment pSREnv = new SpatialReferenceEnvironmentClass();
            pGCSystem = ((ISpatialReferenceFactory)pSREnv).CreateGeographicCoordinateSystem(4326);
            pDatum = pGCSystem.Datum;
            pSpheroid = pDatum.Spheroid;
            a = pSpheroid.SemiMajorAxis;
            f = pSpheroid.Flattening;
            e2 = f * (2.0 - f);
        }


        /// <summary>
        /// Native entry point in pe.dll; the DLL must be loadable at run time, or the first call
        /// throws.
        /// </summary>
        [DllImport("pe.dll", EntryPoint = "pe_geodesic_distance", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern long geoddist(double a, double e2, double lam1, double phi1, double lam2, double phi2, ref double distance, ref double azi12, ref double azi21);

        /// <summary>
        /// Haversine distance on a sphere of radius 6,367,000 m, with all inputs in radians. Min(1,
        /// sqrt(a)) keeps Asin in range when rounding pushes a slightly above 1. For example, two
        /// equator points 0.001 rad apart give a = sin²(0.0005), c = 0.001 and a distance of 6367
        /// m.
        /// </summary>
        public double True_Distance(double lon1, double lat1, double lon2, double lat2)
    {
            double True_DistanceRet = default;
            double a;
            double c;
            double distance;
            double dLat;
       double dLon;
    // Earth's radius in meters
    double R = 6367000;
    
    // Compute distance between lat1, lat lon1, lon2.
    dLat = lat2 - lat1;
    dLon = lon2 - lon1;
    a = Math.Sin(dLat / 2.0) * Math.Sin(dLat / 2.0) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2.0) * Math.Sin(dLon / 2.0);
        c = 2.0 * Math.Asin(Math.Min(1.0, Math.Sqrt(a)));
        distance = R * c;
        True_DistanceRet = distance;

    return True_DistanceRet;

       
    }

        #endregion


    }

}
