/*
 * Compares two geodatabases feature class by feature class and merges the results into one text
 * report. Callers set the two workspaces, the output path, the comparison type and the ignore
 * flags through a constructor and the write-only properties, then call Execute. Execute creates a
 * timestamped folder next to the output file and opens a debug log there. It writes one
 * "_plts.txt" file per table, using the FeatureCompare geoprocessing tool and, for "ALL", extra
 * field and class-property rows. ConcatReports then writes a header and appends every per-table
 * file to the output. The debug writer field is shared state that is open only inside Execute, and
 * every helper that logs relies on running within that window.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.Production.Defense.Framework;
using ESRI.ArcGIS.DataSourcesGDB;

namespace ESRI.Production.Defense.Engine.Classes
{
    /// <summary>
    /// Hidden from COM. An instance is configured first and then run with Execute; none of the
    /// setters validate their input.
    /// </summary>
    [ComVisible(false)]
    public class DataComparison
    {
        /// <summary>
        /// Workspace whose feature classes drive the first comparison pass; each of its classes is
        /// looked up by name in the test workspace. It stays null when a path could not be opened,
        /// which makes IsValid return false.
        /// </summary>
        private IWorkspace m_ipBaseWorkspace;
        /// <summary>
        /// Workspace compared against the base. Its feature classes that are missing from the base
        /// are reported in Execute's second pass.
        /// </summary>
        private IWorkspace m_ipTestWorkspace;
        /// <summary>
        /// Path of the merged report. Its directory also receives the temporary per-run folder, and
        /// ConcatReports overwrites the file on each run.
        /// </summary>
        private string m_sOutputFile;
        /// <summary>
        /// Passed unchanged as the continue-compare argument of the FeatureCompare tool. It stays
        /// null unless ContinueCompare is set.
        /// </summary>
        private string m_sContinueCompare;
        /// <summary>
        /// Compared by exact, case-sensitive match with "ALL" in Execute and with "SCHEMA_ONLY" in
        /// AddFeatureClassInfo, and also passed as the tool's compare-type argument.
        /// </summary>
        private string m_sComparisonType;
        /// <summary>
        /// These four flags are turned into the semicolon-separated ignore-options argument that
        /// GPFeatureCompare builds.
        /// </summary>
        private bool m_sIgnoreM;
        private bool m_sIgnoreZ;
        private bool m_sIgnorePointID;
        private bool m_sIgnoreExtProps;
        /// <summary>
        /// When true, ConcatReports drops report lines that start with a quote followed by "fa", so
        /// rows whose first column is "false" never reach the output.
        /// </summary>
        private bool m_bReportOnlyErrors;

        /// <summary>
        /// Assigned only by the using statement in Execute and disposed at its end.
        /// GPFeatureCompare, ReturnGPMessages and ConcatReports write to it without their own
        /// checks, so they are meant to run only inside that block.
        /// </summary>
        private StreamWriter m_pDebugWriter;

        /// <summary>
        /// Opens both workspaces from file paths. An unsupported extension or an unopenable path
        /// leaves the field null; this is caught later by IsValid, not here.
        /// </summary>
        public DataComparison(string sBaseWorkspacePath, string sTestWorkspacePath, string sOutputFile, string sComparisonType)
        {
            m_ipBaseWorkspace = DataComparison.WorkspaceFromString(sBaseWorkspacePath);
            m_ipTestWorkspace = DataComparison.WorkspaceFromString(sTestWorkspacePath);
            m_sOutputFile = sOutputFile;
            m_sComparisonType = sComparisonType;
        }

        /// <summary>
        /// Uses already opened workspaces exactly as given; any workspace type reaches Execute this
        /// way, not only file or personal geodatabases.
        /// </summary>
        public DataComparison(IWorkspace ipBaseWorkspace, IWorkspace ipTestWorkspace, string sOutputFile, string sComparisonType)
        {
            m_ipBaseWorkspace = ipBaseWorkspace;
            m_ipTestWorkspace = ipTestWorkspace;
            m_sOutputFile = sOutputFile;
            m_sComparisonType = sComparisonType;
        }

        /// <summary>
        /// Write-only. It replaces the base workspace by opening the path with the same extension
        /// rules as the path constructor, so a bad path silently sets it to null.
        /// </summary>
        public string BaseWorkspace
        {
            set { m_ipBaseWorkspace = DataComparison.WorkspaceFromString(value); }
        }

        public IWorkspace BaseWorkspaceWorkspace
        {
            set { m_ipBaseWorkspace = value; }
        }

        /// <summary>
        /// Same rules as BaseWorkspace, applied to the test side.
        /// </summary>
        public string TestWorkspace
        {
            set { m_ipTestWorkspace = DataComparison.WorkspaceFromString(value); }
        }

        public IWorkspace TestWorkspaceWorkspace
        {
            set { m_ipTestWorkspace = value; }
        }

        public string OutputFile
        {
            set { m_sOutputFile = value; }
        }

        /// <summary>
        /// Needed only when the FeatureCompare tool should get a continue-compare value; otherwise
        /// null is passed.
        /// </summary>
        public string ContinueCompare
        {
            set { m_sContinueCompare = value; }
        }

        /// <summary>
        /// Checks only that both workspaces are open and an output path is set. The comparison type
        /// and flags are not checked here.
        /// </summary>
        public bool IsValid()
        {
            return (m_ipBaseWorkspace != null && m_ipTestWorkspace != null &&
                    !String.IsNullOrEmpty(m_sOutputFile));
        }

        public bool IgnoreM
        {
            set { m_sIgnoreM = value; }
        }

        public bool IgnoreZ
        {
            set { m_sIgnoreZ = value; }
        }

        public bool IgnorePointID
        {
            set { m_sIgnorePointID = value; }
        }

        public bool IgnoreExtensionProperties
        {
            set { m_sIgnoreExtProps = value; }
        }

        /// <summary>
        /// Only affects how ConcatReports copies per-table files; the per-table files themselves
        /// always keep every row.
        /// </summary>
        public bool ReportOnlyErrors
        {
            set { m_bReportOnlyErrors = value; }
        }

        /// <summary>
        /// Returns true only when ConcatReports finishes writing the output. Per-table failures are
        /// logged and do not change the result, and any other exception is swallowed and yields
        /// false. sTempFolderOut receives the temp folder path as soon as the debug log is open, so
        /// callers get it even when the result is false.
        /// </summary>
        public bool Execute(out string sTempFolderOut)
        {
            // Assigned first so the out parameter is set on every path, including an invalid setup
            // and caught exceptions.
            sTempFolderOut = "";
            bool bSuccess = false;
            try
            {
                if (IsValid())
                {
                    ESRI.ArcGIS.Geoprocessor.Geoprocessor pGeoprocessor = new ESRI.ArcGIS.Geoprocessor.Geoprocessor();
                    // One geoprocessor instance is reused for every table. Overwriting lets
                    // FeatureCompare replace an output file that already exists.
                    pGeoprocessor.OverwriteOutput = true;

                    IFeatureWorkspace ipBaseFeatureWorkspace = m_ipBaseWorkspace as IFeatureWorkspace;
                    IFeatureWorkspace ipTestFeatureWorkspace = m_ipTestWorkspace as IFeatureWorkspace;

                    // The IWorkspace2 views are needed for NameExists. If a workspace lacks these
                    // interfaces the casts yield null, and each table's lookup then throws inside
                    // its own try and is logged.
                    IWorkspace2 ipBaseWorkspace2 = ipBaseFeatureWorkspace as IWorkspace2;
                    IWorkspace2 ipTestWorkspace2 = ipTestFeatureWorkspace as IWorkspace2;

                    // Only used for its directory. A bare file name resolves against the current
                    // directory.
                    FileInfo fileInfo = new FileInfo(m_sOutputFile);

                    // File-time ticks make the folder name distinct for each run, so runs writing
                    // next to the same output file do not mix their per-table files.
                    string sTime = DateTime.Now.ToFileTime().ToString();
                    string sDir = Path.Combine(fileInfo.Directory.FullName, "DataComparisonTemp_" + sTime);
                    // CreateDirectory does not fail if the folder already exists. When it cannot
                    // be confirmed afterwards, nothing is compared and Execute returns false with
                    // an empty folder path.
                    Directory.CreateDirectory(sDir);
                    if (Directory.Exists(sDir))
                    {
                        string sDebugFile = Path.Combine(sDir, "DataComparisonDebug.txt");
                        using (m_pDebugWriter = new StreamWriter(sDebugFile))
                        {
                            sTempFolderOut = sDir;

                            // Both lists ask for all feature class containers, so classes inside
                            // feature datasets are included as well as standalone ones.
                            IFeatureClassName[] pWorkspaceFeatureClasses =
                                GeodatabaseUtilities.GetWorkspaceFeatureClassNames(m_ipBaseWorkspace,
                                    ESRI.Production.Engine.pltsFeatureClassContainerType.pltsAllFC);

                            IFeatureClassName[] pRefWorkspaceFeatureClasses =
                                GeodatabaseUtilities.GetWorkspaceFeatureClassNames(m_ipTestWorkspace,
                                    ESRI.Production.Engine.pltsFeatureClassContainerType.pltsAllFC);

                            // First pass: every base class is either compared or reported as
                            // missing from the test workspace.
                            for (int i = 0; i < pWorkspaceFeatureClasses.Length; i++)
                            {
                                try
                                {
                                    IFeatureClassName pFeatureClassName = pWorkspaceFeatureClasses[i];
                                    IDatasetName pDatasetName = pFeatureClassName as IDatasetName;
                                    // The lookup uses the base-side unqualified name. That same
                                    // name opens both classes and names the per-table file, so the
                                    // test class must exist under the identical name.
                                    if (
                                        ipTestWorkspace2.get_NameExists(esriDatasetType.esriDTFeatureClass,
                                            GetUnqualifiedTableName(ipBaseWorkspace2, pDatasetName)))
                                    {
                                        IFeatureClass ipBaseFeatures =
                                            ipBaseFeatureWorkspace.OpenFeatureClass(GetUnqualifiedTableName(
                                                ipBaseWorkspace2, pDatasetName));
                                        IFeatureClass ipTestFeatures =
                                            ipTestFeatureWorkspace.OpenFeatureClass(GetUnqualifiedTableName(
                                                ipBaseWorkspace2, pDatasetName));

                                        // The "_plts.txt" suffix is appended at each use, so
                                        // ConcatReports can collect the files with its
                                        // "*_plts.txt" pattern.
                                        string sStorageFile = Path.Combine(sDir, GetUnqualifiedTableName(ipBaseWorkspace2,
                                            pDatasetName));

                                        // For "ALL", the tool runs first and the two helpers then
                                        // open the same file in append mode, so their rows follow
                                        // the tool's output.
                                        if (m_sComparisonType.Equals("ALL"))
                                        {
                                            GPFeatureCompare(ref pGeoprocessor, ipBaseFeatures, ipTestFeatures,
                                                sStorageFile + "_plts.txt");
                                            AddFieldInfo(ipBaseFeatures, ipTestFeatures, sStorageFile + "_plts.txt");
                                            AddFeatureClassInfo(ipBaseFeatures, ipTestFeatures, sStorageFile + "_plts.txt");
                                        }
                                        else
                                        {
                                            // Any other comparison type gets only the tool's
                                            // output, with no field or class-property rows.
                                            GPFeatureCompare(ref pGeoprocessor, ipBaseFeatures, ipTestFeatures,
                                                sStorageFile + "_plts.txt");
                                        }
                                    }
                                    else
                                    {
                                        // This branch names the file from the raw dataset name
                                        // rather than the unqualified one. The row layout matches
                                        // the debug lines below: Has_error, Identifier, Message,
                                        // Base_value, Test_value, ObjectID.
                                        string sStorageFile = Path.Combine(sDir, pDatasetName.Name + "_plts.txt");
                                        // Append mode adds to an existing file of the same name
                                        // instead of replacing it.
                                        using (StreamWriter writer = new StreamWriter(sStorageFile, true))
                                        {
                                            writer.WriteLine(Resources.DataComparisonTableColumns);
                                            writer.WriteLine(Resources.DataComparisonNotInTest);

                                            m_pDebugWriter.WriteLine("NOT Executing FeatureCompare - Table " +
                                                                     pDatasetName.Name +
                                                                     " does not exist in Test database...");

                                            // Write debug string
                                            m_pDebugWriter.WriteLine("Has_error, Identifier, Message, Base_value, Test_value, ObjectID");
                                            m_pDebugWriter.WriteLine(
                                                "\"true\", \"Table\", \"Table does not exist in Test database\", \"exits\", \"not exists\", -1");
                                        }
                                    }
                                }
                                catch (Exception exTable)
                                {
                                    // A failure on one table is logged and the loop moves on to
                                    // the next class.
                                    m_pDebugWriter.WriteLine(exTable);
                                }
                                // Flushing after each table keeps the debug log complete up to the
                                // last table handled.
                                m_pDebugWriter.Flush();
                            }

                            // Second pass: only test classes that are absent from the base produce
                            // a file. Classes present in both were already handled in the first
                            // pass.
                            for (int i = 0; i < pRefWorkspaceFeatureClasses.Length; i++)
                            {
                                try
                                {
                                    IFeatureClassName pFeatureClassName = pRefWorkspaceFeatureClasses[i];
                                    IDatasetName pDatasetName = pFeatureClassName as IDatasetName;
                                    IWorkspaceName pRefWorkspaceName = pDatasetName.WorkspaceName;
                                    if (
                                        !ipBaseWorkspace2.get_NameExists(esriDatasetType.esriDTFeatureClass,
                                            GetUnqualifiedTableName(ipTestWorkspace2, pDatasetName)))
                                    {
                                        // Named with the test-side unqualified name, so this file
                                        // cannot collide with a first-pass file unless a base
                                        // class has the same name.
                                        string sStorageFile = Path.Combine(sDir,
                                            GetUnqualifiedTableName(ipTestWorkspace2,
                                                pDatasetName) + "_plts.txt");
                                        using (StreamWriter writer = new StreamWriter(sStorageFile, true))
                                        {
                                            writer.WriteLine(Resources.DataComparisonTableColumns);
                                            writer.WriteLine(Resources.DataComparisonNotInBase);

                                            m_pDebugWriter.WriteLine("NOT Executing FeatureCompare - Table " +
                                                                     pDatasetName.Name +
                                                                     " does not exist in Base database...");

                                            // Write debug string
                                            m_pDebugWriter.WriteLine("Has_error, Identifier, Message, Base_value, Test_value, ObjectID");
                                            m_pDebugWriter.WriteLine(
                                                "\"true\", \"Table\", \"Table does not exist in Base database\", \"not exits\", \"exists\", -1");
                                        }
                                    }
                                }
                                catch (Exception exTable)
                                {
                                    m_pDebugWriter.WriteLine(exTable);
                                }
                                m_pDebugWriter.Flush();
                            }

                            // The merge step's result becomes Execute's result.
                            bSuccess = ConcatReports(sDir);
                            m_pDebugWriter.Flush();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return bSuccess;
        }

        /// <summary>
        /// Returns null for any extension other than ".mdb" or ".gdb", for a path the factory does
        /// not accept as a workspace, or when opening throws. Callers see this only through
        /// IsValid.
        /// </summary>
        private static IWorkspace WorkspaceFromString(string sWorkspacePath)
        {
            // Open a personal or file geodatabase from its path.
            try
            {
                // Determine type of workspace factory to create based on the path extension
                IWorkspaceFactory workspaceFactory;
                // The switch compares the extension including its dot and is case-sensitive. For
                // example, a path ending in "Base.GDB" yields ".GDB", matches no case and returns
                // null.
                switch (Path.GetExtension(sWorkspacePath))
                {
                    case ".mdb":
                        workspaceFactory = new AccessWorkspaceFactoryClass();

                        // Checking IsWorkspace first turns an unsuitable path into a null result
                        // instead of an exception. The 0 is the window-handle argument of
                        // OpenFromFile.
                        if (workspaceFactory.IsWorkspace(sWorkspacePath))
                            return (workspaceFactory.OpenFromFile(sWorkspacePath, 0));
                        break;
                    case ".gdb":
                        workspaceFactory = new FileGDBWorkspaceFactoryClass();

                        if (workspaceFactory.IsWorkspace(sWorkspacePath))
                            return (workspaceFactory.OpenFromFile(sWorkspacePath, 0));
                        break;
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Builds the FeatureCompare_management argument list, validates it and runs the tool only
        /// if validation reports no error-severity message. Returns true when the tool was started
        /// without throwing; an exception is logged and gives false.
        /// </summary>
        private bool GPFeatureCompare(ref ESRI.ArcGIS.Geoprocessor.Geoprocessor pGeoprocessor, IFeatureClass ipBaseFeatures,
            IFeatureClass ipTestFeatures, string sFileName)
        {
            bool bSuccess = false;
            try
            {
                // The options are built by appending each token after a semicolon. IgnoreZ with
                // IgnoreM gives "IGNORE_Z;IGNORE_M". Without IgnoreZ, IgnoreM and IgnorePointID
                // give ";IGNORE_M;IGNORE_POINTID". With no flags set, the argument is an empty
                // string.
                string sIgnoreReadonly = "";
                if (m_sIgnoreZ)
                {
                    sIgnoreReadonly = "IGNORE_Z";
                }
                if (m_sIgnoreM)
                {
                    sIgnoreReadonly += ";IGNORE_M";
                }
                if (m_sIgnorePointID)
                {
                    sIgnoreReadonly += ";IGNORE_POINTID";
                }
                if (m_sIgnoreExtProps)
                {
                    sIgnoreReadonly += ";IGNORE_EXTENSION_PROPERTIES";
                }

                // The arguments are positional and must match the tool's parameter order. They are
                // base, test, the OBJECTID sort field, compare type, ignore options, five empty
                // optional values, continue-compare and the output file.
                IVariantArray parameters = new VarArrayClass();
                parameters.Add(ipBaseFeatures);
                parameters.Add(ipTestFeatures);
                parameters.Add("OBJECTID");
                parameters.Add(m_sComparisonType);
                parameters.Add(sIgnoreReadonly);
                parameters.Add("");
                parameters.Add("");
                parameters.Add("");
                parameters.Add("");
                parameters.Add("");
                parameters.Add(m_sContinueCompare);
                parameters.Add(sFileName);

                // Validation runs first so that a bad argument set is skipped and logged, rather
                // than surfacing as an exception from Execute.
                IGPMessages ipMessages = pGeoprocessor.Validate("FeatureCompare_management", parameters, true);
                if ((ipMessages.MaxSeverity != esriGPMessageSeverity.esriGPMessageSeverityError))
                {
                    // The returned object is not inspected; the comparison result is the text file
                    // written at sFileName.
                    object result = pGeoprocessor.Execute("FeatureCompare_management", parameters, null);
                    bSuccess = true;
                }
                // Reached whether or not the tool ran, so the geoprocessor's current messages are
                // logged in both cases.
                ReturnGPMessages(pGeoprocessor);
            }
            catch (Exception exFC)
            {
                m_pDebugWriter.WriteLine(exFC);
            }
            return bSuccess;
        }

        /// <summary>
        /// Copies every nonblank geoprocessor message, trimmed, into the debug log. It depends on
        /// m_pDebugWriter being open.
        /// </summary>
        private void ReturnGPMessages(ESRI.ArcGIS.Geoprocessor.Geoprocessor pGeoprocessor)
        {
            if (pGeoprocessor.MessageCount > 0)
            {
                // Walks indices 0 through MessageCount - 1; the outer check skips the loop when
                // there are no messages.
                for (int Count = 0; Count <= pGeoprocessor.MessageCount - 1; Count++)
                {
                    string sMsg = pGeoprocessor.GetMessage(Count).Trim();
                    if (!String.IsNullOrEmpty(sMsg))
                    {
                        m_pDebugWriter.WriteLine(pGeoprocessor.GetMessage(Count).Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Appends rows for subtype presence and, for "SCHEMA_ONLY", shape and feature type,
        /// followed by feature dataset name and class extension ID. Any exception stops the
        /// remaining rows silently; rows already buffered are still flushed when the writer is
        /// disposed.
        /// </summary>
        private void AddFeatureClassInfo(IFeatureClass ipBaseFeatureClass, IFeatureClass ipTestFeatureClass, string sFilePath)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(sFilePath, true))
                {
                    // Feature Class Subtypes 
                    string sStringOut = "";
                    // Both classes are assumed to support ISubtypes; if a cast gives null, the
                    // next line throws and this method writes nothing.
                    ISubtypes ipBaseSubTypes = ipBaseFeatureClass as ISubtypes;
                    ISubtypes ipTestSubTypes = ipTestFeatureClass as ISubtypes;
                    bool bBaseHasSubtype = ipBaseSubTypes.HasSubtype;
                    bool bTestHasSubtype = ipTestSubTypes.HasSubtype;

                    // Only three of the four cases write a row: base only, test only, or neither.
                    // When both classes have subtypes, no subtype row is written.
                    if (bBaseHasSubtype && (!bTestHasSubtype))
                    {
                        sStringOut = Resources.DataComparisonSubtypes2;
                        writer.WriteLine(sStringOut);
                    }
                    else if ((!bBaseHasSubtype) && bTestHasSubtype)
                    {
                        sStringOut = Resources.DataComparisonSubtypes3;
                        writer.WriteLine(sStringOut);
                    }
                    else if (!bBaseHasSubtype && !bTestHasSubtype)
                    {
                        sStringOut = Resources.DataComparisonSubtypes1;
                        writer.WriteLine(sStringOut);
                    }

                    if (m_sComparisonType.Equals("SCHEMA_ONLY"))
                    {
                        // Matching types give a fixed row. A difference appends both values in
                        // quotes and -1 for the ObjectID column, completing the resource prefix
                        // into a full row.
                        if ((ipBaseFeatureClass.ShapeType.Equals(ipTestFeatureClass.ShapeType)))
                        {
                            sStringOut = Resources.DataComparisonShapeTypes1;
                        }
                        else
                        {
                            sStringOut = Resources.DataComparisonShapeTypes2 +
                                         ipBaseFeatureClass.ShapeType.ToString() +
                                         "\", \"" +
                                         ipTestFeatureClass.ShapeType +
                                         "\", -1";
                        }
                        writer.WriteLine(sStringOut);

                        if (ipBaseFeatureClass.FeatureType.Equals(ipTestFeatureClass.FeatureType))
                        {
                            sStringOut = Resources.DataComparisonFeatureTypes1;
                        }
                        else
                        {
                            sStringOut = Resources.DataComparisonFeatureTypes2 +
                                         ipBaseFeatureClass.FeatureType.ToString() +
                                         "\", \"" +
                                         ipTestFeatureClass.FeatureType.ToString() +
                                         "\", -1";
                        }
                        writer.WriteLine(sStringOut);
                    }

                    IDataset lTestFeatureDataSet = (IDataset)ipTestFeatureClass.FeatureDataset;
                    IDataset lBaseFeatureDataSet = (IDataset)ipBaseFeatureClass.FeatureDataset;
                    // A class outside any feature dataset has a null FeatureDataset, for which
                    // GetUnqualifiedTableName returns an empty string. So two standalone classes
                    // compare as equal, while a standalone class against one in dataset
                    // "Transport" yields a row with "" and "Transport".
                    string sTestFDS = GetUnqualifiedTableName((IDataset)(ipTestFeatureClass.FeatureDataset));
                    string sBaseFDS = GetUnqualifiedTableName((IDataset)(ipBaseFeatureClass.FeatureDataset));
                    if (sBaseFDS.Equals(sTestFDS))
                    {
                        sStringOut = Resources.DataComparisonFDS1;
                    }
                    else
                    {
                        sStringOut = Resources.DataComparisonFDS2 +
                                     sBaseFDS +
                                     "\", \"" +
                                     sTestFDS +
                                     "\", -1";
                    }
                    writer.WriteLine(sStringOut);

                    // A null EXTCLSID means the class has no extension. Both null or equal IDs
                    // give the fixed row; two different IDs give a row with both values. If only
                    // the test class has one, the row carries the test ID; if only the base class
                    // has one, the row carries the base ID with a closing resource suffix.
                    bool nullClassExtIDBase = ipBaseFeatureClass.EXTCLSID == null;
                    bool nullClassExtIDTest = ipTestFeatureClass.EXTCLSID == null;
                    if (nullClassExtIDBase.Equals(nullClassExtIDTest))
                    {
                        if (nullClassExtIDBase)
                        {
                            sStringOut = Resources.DataComparisonExtClsid1;
                        }
                        else if ((ipBaseFeatureClass.EXTCLSID.Equals(ipTestFeatureClass.EXTCLSID)))
                        {
                            sStringOut = Resources.DataComparisonExtClsid1;
                        }
                        else
                        {
                            sStringOut = Resources.DataComparisonExtClsid2 +
                                         ipBaseFeatureClass.EXTCLSID.ToString() +
                                         "\", \"" +
                                         ipTestFeatureClass.EXTCLSID.ToString() +
                                         "\", -1";
                        }
                    }
                    else
                    {
                        if (nullClassExtIDBase)
                        {   
                            sStringOut = Resources.DataComparisonExtClsid3 +
                             ipTestFeatureClass.EXTCLSID.ToString() +
                             "\", -1";
                        }
                        else
                        {
                            sStringOut = Resources.DataComparisonExtClsid2 +
                                         ipBaseFeatureClass.EXTCLSID.ToString() +
                                         Resources.DataComparisonExtClsid4;
                        }
                        
                    }
                    writer.WriteLine(sStringOut);

                    writer.Flush();
                }
            }
            catch (Exception exFCProps)
            {
            }
        }

        /// <summary>
        /// Reports, by field name, the fields present on only one side; types and other field
        /// properties are not compared. The two passes have separate try blocks, so a failure in
        /// the base-to-test pass does not stop the test-to-base pass.
        /// </summary>
        private static void AddFieldInfo(IFeatureClass ipBaseFeatureClass, IFeatureClass ipTestFeatureClass, string sFilePath)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(sFilePath, true))
                {
                    string sStringOut = "";
                    IFields ipBaseFields = ipBaseFeatureClass.Fields;
                    IFields ipTestFields = ipTestFeatureClass.Fields;

                    for (int i = 0; i < ipBaseFields.FieldCount; i++)
                    {
                        // The non-short-circuit & evaluates all four comparisons, which does not
                        // change the result. The Equals checks are case-sensitive, so a field
                        // named "Shape_Length" is not excluded and can produce a row.
                        if ((!ipBaseFields.get_Field(i).Name.Equals("SHAPE_Length")) &
                            (!ipBaseFields.get_Field(i).Name.Equals("SHAPE_Area")) &
                            (!ipBaseFields.get_Field(i).Name.Equals("SHAPE.area")) &
                            (!ipBaseFields.get_Field(i).Name.Equals("SHAPE.len")))
                        {
                            // FindField returns a negative index when the name is absent, which is
                            // the only case that writes a row.
                            int iIndex = ipTestFields.FindField(ipBaseFields.get_Field(i).Name);
                            if (iIndex < 0)
                            {
                                // The row puts the field name in Base_value, an empty Test_value
                                // and -1 as ObjectID, since the row refers to no particular
                                // feature.
                                sStringOut = "\"true\", \"Fields\", \"Field does not exist in Test Feature Class\", \"" +
                                             ipBaseFields.get_Field(i).Name +
                                             "\", \"\", -1";
                                writer.WriteLine(sStringOut);
                            }
                        }
                    }
                    writer.Flush();
                }
            }
            catch (Exception exFields)
            {
            }
            // This mirrors the first pass with the roles swapped, reporting test fields that the
            // base class lacks.
            try
            {
                using (StreamWriter writer = new StreamWriter(sFilePath, true))
                {
                    string sStringOut = "";
                    IFields ipBaseFields = ipBaseFeatureClass.Fields;
                    IFields ipTestFields = ipTestFeatureClass.Fields;
                    for (int i = 0; i < ipTestFields.FieldCount; i++)
                    {
                        if ((!ipTestFields.get_Field(i).Name.Equals("SHAPE_Length")) &
                            (!ipTestFields.get_Field(i).Name.Equals("SHAPE_Area")) &
                            (!ipTestFields.get_Field(i).Name.Equals("SHAPE.area")) &
                            (!ipTestFields.get_Field(i).Name.Equals("SHAPE.len")))
                        {
                            int iIndex = ipBaseFields.FindField(ipTestFields.get_Field(i).Name);
                            if (iIndex < 0)
                            {
                                sStringOut = "\"true\", \"Fields\", \"Field does not exist in Base Feature Class\", \"" +
                                             ipTestFields.get_Field(i).Name +
                                             "\", \"\", -1";
                                writer.WriteLine(sStringOut);
                            }
                        }
                    }
                    writer.Flush();
                }
            }
            catch (Exception exFields)
            {
            }
        }

        /// <summary>
        /// Overwrites the output with a header (title, current time, both workspace paths) and then
        /// appends each per-table file in the order GetFiles returns them. A file that fails is
        /// logged and skipped; false is returned only when the output itself cannot be written.
        /// </summary>
        private bool ConcatReports(string sDir)
        {
            bool bSuccess = false;
            try
            {
                using (StreamWriter writer = new StreamWriter(m_sOutputFile, false))
                {
                    writer.WriteLine();
                    writer.WriteLine(Resources.DataComparisonReport1);
                    writer.WriteLine();
                    writer.WriteLine(DateTime.Now.ToString());
                    writer.WriteLine();
                    writer.WriteLine(Resources.DataComparisonReport2);
                    // PathName is read from both workspaces here, so a workspace without a path
                    // prints only the label.
                    writer.WriteLine(Resources.DataComparisonReport3 + m_ipBaseWorkspace.PathName);
                    writer.WriteLine(Resources.DataComparisonReport4 + m_ipTestWorkspace.PathName);
                    writer.WriteLine();

                    DirectoryInfo directoryInfo = new DirectoryInfo(sDir);
                    // The pattern matches only per-table files; the debug log never has this
                    // suffix.
                    FileInfo[] pReportTextFiles = directoryInfo.GetFiles("*_plts.txt");
                    for (int i = 0; i < pReportTextFiles.Length; i++)
                    {
                        try
                        {
                            string sReportTextFile = pReportTextFiles[i].FullName;
                            if (!Path.GetFileName(sReportTextFile).Equals("DataComparisonDebug.txt"))
                            {
                                using (StreamReader reader = new StreamReader(sReportTextFile))
                                {
                                    // Table/text header line with name 
                                    string sPltsName = Path.GetFileNameWithoutExtension(sReportTextFile);
                                    // The section title is the file name cut at its last "_plts"
                                    // and uppercased; for example, "Roads_plts.txt" becomes
                                    // "ROADS".
                                    writer.WriteLine(Resources.DataComparisonReport5 +
                                                     sPltsName.Remove(sPltsName.LastIndexOf("_plts",
                                                         System.StringComparison.Ordinal)).ToUpper());
                                    // Rows whose Has_error column is "false" start with a quote
                                    // followed by "fa". In errors-only mode those lines are
                                    // skipped, while header lines and "true" rows pass through
                                    // unchanged.
                                    string sErrorHeader = "\"fa";
                                    if (m_bReportOnlyErrors)
                                    {
                                        string sLine = reader.ReadLine();
                                        while (sLine != null)
                                        {
                                            if (!sLine.StartsWith(sErrorHeader, System.StringComparison.Ordinal))
                                            {
                                                writer.WriteLine(sLine);
                                            }
                                            sLine = reader.ReadLine();
                                        }
                                    }
                                    else
                                    {
                                        // The full mode copies the file verbatim, including rows
                                        // with a false error flag.
                                        string sTextFileContent = reader.ReadToEnd();
                                        writer.Write(sTextFileContent);
                                    }

                                    reader.Close();
                                    // Two blank lines separate each table's section from the next.
                                    writer.WriteLine();
                                    writer.WriteLine();
                                }
                            }
                        }
                        catch (Exception exCstError)
                        {
                            m_pDebugWriter.WriteLine(exCstError);
                        }
                        writer.Flush();
                    }
                    writer.Flush();
                    bSuccess = true;
                }
            }
            catch (Exception exMerge)
            {
                m_pDebugWriter.WriteLine(exMerge);
            }
            return bSuccess;
        }

        /// <summary>
        /// Produces the name used to look up and open feature classes and to name per-table files.
        /// It returns an empty string for null inputs, or after an exception has been passed to the
        /// shared handler.
        /// </summary>
        private string GetUnqualifiedTableName(IWorkspace2 ipWorkspace2, IDatasetName ipDatasetName)
        {
            const string constRetVal = "";
            try
            {
                if (ipWorkspace2 == null || ipDatasetName == null)
                {
                    return constRetVal;
                }

                IWorkspace ipWorkspace = ipWorkspace2 as IWorkspace;

                string sTable;
                string sSchema;
                string sDatabase;

                // For remote database workspaces the name is split by the workspace's SQL syntax
                // and the sDatabase output is returned. Local workspaces return the dataset name
                // unchanged.
                if (ipWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                {
                    ISQLSyntax ipSQLSyntax = ipWorkspace as ISQLSyntax;
                    ipSQLSyntax.ParseTableName(ipDatasetName.Name, out sSchema, out sTable, out sDatabase);
                    return sDatabase;
                }
                else
                {
                    return ipDatasetName.Name;
                }
            }
            catch (Exception exGetUnqualifiedTableName)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Name, exGetUnqualifiedTableName);
            }
            return constRetVal;
        }

        /// <summary>
        /// Same naming rule as the overload above, applied to an opened dataset. A null dataset,
        /// such as the feature dataset of a standalone class, gives an empty string.
        /// </summary>
        private string GetUnqualifiedTableName(IDataset ipDataset)
        {
            const string constRetVal = "";
            try
            {
                if (ipDataset == null)
                {
                    return constRetVal;
                }

                string sTable;
                string sSchema;
                string sDatabase;

                // The workspace type is taken from the dataset itself, so each side is parsed with
                // its own workspace's SQL syntax.
                if (ipDataset.Workspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                {
                    ISQLSyntax ipSQLSyntax = ipDataset.Workspace as ISQLSyntax;
                    ipSQLSyntax.ParseTableName(ipDataset.Name, out sSchema, out sTable, out sDatabase);
                    return sDatabase;
                }
                else
                {
                    return ipDataset.Name;
                }
            }
            catch (Exception exGetName)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Name, exGetName);
            }
            return constRetVal;
        }

    }
}
