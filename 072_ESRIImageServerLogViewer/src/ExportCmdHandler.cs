/*
 * Runs an ExportLog command given as XML. ExecuteCommand loads the status resources, reads
 * Command/Name and, for ExportLog, turns the Arguments into a hashtable for ExportLogCommand. That
 * method reads the arguments by case-insensitive key, then prepares, opens, fills and closes the
 * output database through a BasicExporter. It exports either one named file or every file a
 * FileGlobber finds in a folder. Failures are appended to one Status object, which the Status
 * property returns as text.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

using ESRI.ImageServer.ISGlobal;
using IReporter = ESRI.ImageServer.ISGlobal.IReporter;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.LogViewer {
  [CLSCompliant(false)]
  public class ExportCmdHandler : ICommandHandler {

    #region StatusID
    /// <summary>
    /// Codes start at 49920, right after BasicViewer's range, and rise by one per member, so
    /// FileOrFolderisEmpty is 49928; Undefined at 50175 ends the 256-value block.
    /// </summary>
    public enum StatusID {
      OK = 49920,
      EmptyCommandXml,                                    // 49921
      ServiceNotInitialzed,                               // 49922
      FailedtoLoadXml,                                    // 49923
      ExecuteCommandFailed,                               // 49924
      CommandNotSpecified,                                // 49925
      ExportLogCommandFailed,                             // 49926
      Close,                                              // 49927
      FileOrFolderisEmpty,                                // 49928
      Undefined = 50175
    }
    #endregion

    #region Private Members
    private ICommandEnvironment myDispatcher;
    private IReporter myGlobalReporter;
    private Status mystatus;
    private const string CommandXPath = "//Command";
    #endregion

    #region Constructor
    public ExportCmdHandler() {
      // The reporter is handed to each BasicExporter the handler creates, and the one status
      // object collects entries across calls.
      myGlobalReporter = new ReporterClass();
      mystatus = new Status();
    }
    #endregion

    #region Private Methods

    private bool ExportLogCommand(string cmdName, Hashtable myCmdHash) {
      // (
      //  <Files> <Folder> <Recursive> <Filter> <logfiletype> <Outputdataset>
      //  [<StartDateTime>] [<EndDateTime>]
      // )
      try {
        BasicExporter mybasicExporter;
        FileGlobber myFileGlobber;
        ArrayList myArrayList;
        string fName = "";
        string folder = "";
        string filter = "";
        string recursive = "";
        string fType = "";
        string exportoutpath = "";
        string exporttype = "";
        string startDatetime = "";
        string endDateTime = "";
        bool exportResult = true;
        // Keys match case-insensitively, so "files" and "FILES" both set fName; keys not listed
        // here are ignored.
        foreach (DictionaryEntry iDE in myCmdHash) {
          if (Operators.CompareString(iDE.Key.ToString(), "LogFileType", true) == 0) {
            fType = Conversions.ToString(iDE.Value);
            continue;
          }
          if (Operators.CompareString(iDE.Key.ToString(), "Files", true) == 0) {
            fName = Conversions.ToString(iDE.Value);
            // Relative paths resolve against the process's current directory at the time of the
            // call.
            fName = StringUtility.GetAbsolutePath(fName, System.Environment.CurrentDirectory);
            continue;
          }
          if (Operators.CompareString(iDE.Key.ToString(), "Folder", true) == 0) {
            folder = Conversions.ToString(iDE.Value);
            continue;
          }
          if (Operators.CompareString(iDE.Key.ToString(), "Filter", true) == 0) {
            filter = Conversions.ToString(iDE.Value);
            // The default applies only when Filter is present but empty; without the argument the
            // filter stays empty.
            if (string.Compare(filter, string.Empty) == 0) { filter = "*.log"; }
            continue;
          }
          if (Operators.CompareString(iDE.Key.ToString(), "Recursive", true) == 0) {
            recursive = Conversions.ToString(iDE.Value);
            if (string.Compare(recursive, string.Empty) == 0) { recursive = "True"; }
            continue;
          }
          if (Operators.CompareString(iDE.Key.ToString(), "OutputDatabase", true) == 0) {
            exportoutpath = Conversions.ToString(iDE.Value);
            exportoutpath = StringUtility.GetAbsolutePath(exportoutpath, System.Environment.CurrentDirectory);
            // A path without an extension gets .MDB, so out\logs becomes <current
            // directory>\out\logs.MDB; an existing extension is kept, whatever it is.
            if (!Path.HasExtension( exportoutpath))  exportoutpath = Path.ChangeExtension( exportoutpath, ".MDB");
            continue;
          }
          if (Operators.CompareString(iDE.Key.ToString(), "StartDateTime", true) == 0) {
            startDatetime = Conversions.ToString(iDE.Value);
            continue;
          }
          if (Operators.CompareString(iDE.Key.ToString(), "EndDateTime", true) == 0) {
            endDateTime = Conversions.ToString(iDE.Value);
            continue;
          }
        }
        // Fails only when Files and Folder are both blank after trimming; when both are given,
        // Files takes precedence below.
        if (string.Compare(fName.Trim(), string.Empty) == 0 & string.Compare(folder.Trim(), string.Empty) == 0) {
          mystatus.Append((int)StatusID.FileOrFolderisEmpty, 
            General.ResourceTable.GetValue("ExportCmdHandler.FileOrFolderisEmpty"), "", "");
          return false;
        }
        mybasicExporter = new BasicExporter();
        mybasicExporter.Reporter = myGlobalReporter;
        // The steps keep a fixed order: the template goes to the output path, the database there
        // is opened as MDB, the date range is set, the logs are exported, and the database is
        // closed.
        BasicExporter.CopyDatabaseTemplate(fType, exportoutpath, ref mystatus);
        mybasicExporter.OpenExportDatabase(exportoutpath, IBasicExporter.ExportType.MDB);
        mybasicExporter.setDateTime(startDatetime, endDateTime);
        myFileGlobber = new FileGlobber();
        // The return value reflects only a single named file; in folder mode each file's Export
        // result is discarded, and the method returns true unless an exception occurs.
        if (string.Compare(fName, string.Empty) != 0) {
          exportResult = mybasicExporter.Export(fName);
        } else {
          myFileGlobber.SearchFolder = folder;
          myFileGlobber.SearchPattern = filter;
          // An empty Recursive value counts as true; otherwise the value must parse as a Boolean,
          // and one such as "yes" throws into the catch.
          myFileGlobber.Recurse = string.Compare(recursive, string.Empty) == 0 || Conversions.ToBoolean(recursive);
          myFileGlobber.Parse();
          myArrayList = new ArrayList();
          myArrayList = myFileGlobber.Files;
          foreach (object o in myArrayList) {
            mybasicExporter.Export(Conversions.ToString(o));
          }
        }
        mybasicExporter.CloseExportDatabase();
        return exportResult;
      } catch (Exception ex) {
        // Only the fixed message is recorded, not the exception's own text.
        mystatus.Append((int)StatusID.ExportLogCommandFailed,
          General.ResourceTable.GetValue("ExportCmdHandler.ExportLogCommandFailed"), "", "");
        return false;
      }
    }
    #endregion

    #region ICommandHandler Members

    public string Status {
      get { return mystatus.ToString(); }
    }

    public ESRI.ImageServer.ISGlobal.ICommandEnvironment CommandEnvironment {
      set { myDispatcher = value; }
    }

    public bool ExecuteCommand(string commandXml) {
      try {

        // The resource table is reloaded on every call; if loading fails, the method returns false
        // without adding a status entry.
        if(!General.ResourceTable.Load(
        "ESRI.ImageServer.LogViewer.StatusResource",
        Assembly.GetExecutingAssembly())) {
          return false;
        }

        string cmdName;
        bool return_val;
        XmlDocument cmdXmlDoc = new XmlDocument();
        // With no resolver, loading does not fetch external DTDs or entities that the command XML
        // refers to.
        cmdXmlDoc.XmlResolver = null;
        // Malformed XML throws here and is reported as ExecuteCommandFailed with the parser's
        // message.
        cmdXmlDoc.LoadXml(commandXml);
        if (cmdXmlDoc == null) {
          mystatus.Append((int)StatusID.FailedtoLoadXml, 
            General.ResourceTable.GetValue("LogExportCmdHandler.FailedtoLoadXml"), "", "");
          return false;
        } else {          
          return_val = true;
          // A command without a Name element, or with a name other than ExportLog (compared
          // case-insensitively), does nothing and returns true.
          if (cmdXmlDoc.SelectSingleNode("//Command/Name") != null) {
            cmdName = cmdXmlDoc.SelectSingleNode("//Command/Name").InnerText;
            if (cmdName.Length == 0) {
              mystatus.Append((int)StatusID.CommandNotSpecified,
                General.ResourceTable.GetValue("LogExportCmdHandler.CommandNotSpecified"), "", "");
              return false;
            }
            XmlNode cmdNode = cmdXmlDoc.SelectSingleNode(CommandXPath);
            Hashtable cmdArgHash = XmlUtility.GetNodeValuesAsTable(cmdNode, "//Arguments", mystatus);
            if (Operators.CompareString(cmdName, "ExportLog", true) == 0) {
              return_val = ExportLogCommand(cmdName, cmdArgHash);
            }
          }
          return return_val;
        }
      } catch (Exception ex) {
        mystatus.Append((int)StatusID.ExecuteCommandFailed, 
          General.ResourceTable.GetValue("LogExportCmdHandler.ExecuteCommandFailed"), "", ex.Message.ToString());
        return false;
      }

    }

    #endregion
  }
}
