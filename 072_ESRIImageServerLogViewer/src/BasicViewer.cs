/*
 * Loads a log file into a shared DataSet, shows it in a grid dialog, and exports its rows into a
 * database file written from a resource embedded in the assembly. Init sets the thread to en-US
 * and loads the resource table that supplies most status texts. OpenLogFile wraps the file's XML
 * fragments in a root element and reads them into General.myDataSet, naming the first table
 * Export. Show and Export both read that shared data set, so they depend on an earlier successful
 * OpenLogFile, and CloseLogFile clears it. Each public method except Close and Export clears its
 * status on entry and turns an exception into a status entry and a false return.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.LogViewer {

  #region Interface IBasicViewer
  [Guid("4FA34542-1A0A-45b6-BC6C-0AB1A9A151DD"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IBasicViewer : IPropertyStatusSupport {

    /// <summary>
    /// Numbering starts at 1, so DBF is 1, Excel 2, MDB 3 and Shape 4; in BasicViewer only DBF and
    /// MDB lead to an export.
    /// </summary>
    enum ExportType { DBF = 1, Excel, MDB, Shape };

    /// <summary>
    /// Row count written by the last export that reached its adapter Update.
    /// </summary>
    int UpdatedRecords { get; }

    bool Init();

    bool Show();

    bool OpenLogFile(string fileName);

    bool OpenLogFile(string fileName, string commandName);

    bool CloseLogFile();

    bool Close();

    object Export(string filepath, ExportType Type);
  }
  #endregion

  #region Class General
  /// <summary>
  /// Holds state shared by every BasicViewer and ExportCmdHandler in the process: the loaded log
  /// and the table of status texts. Because myDataSet is static, opening a log in one viewer
  /// replaces what every other viewer shows or exports.
  /// </summary>
  internal static class General {

    public static DataSet myDataSet;
    public static ResourceUtility ResourceTable = new ResourceUtility();
  }
  #endregion Class General

  #region Class BasicViewer
  [CLSCompliant(false)]
  public class BasicViewer : PropertyStatusSupport, IBasicViewer {

    #region StatusID
    /// <summary>
    /// Codes run from 49664 upward, one per member, so FailedtoExtractMDB is 49672; Undefined at
    /// 49919 closes a block of 256 values, and ExportCmdHandler's codes begin at the next value,
    /// 49920.
    /// </summary>
    public enum StatusID {
      OK = 49664,
      FailedToInit,        // 49665
      FailedOpenLog,       // 49666
      FailedCloseLog,      // 49667
      FailedtoShow,        // 49668
      FileNotFound,        // 49669
      FileIsEmpty,         // 49670
      FailedtoExtractDbf,  // 49671
      FailedtoExtractMDB,  // 49672
      Undefined = 49919
    }
    #endregion StatusID

    #region Private Members
    
    private OleDbConnection myConnection;
    private OleDbCommand cmd;
    private OleDbDataAdapter myAdapter;
    private XmlTextReader reader;
    /// <summary>
    /// Set from the adapter's Update result in both exports; an MDB export of an empty table skips
    /// Update, so the previous count remains.
    /// </summary>
    private int recCount;
    #endregion Private Members

    #region Constructor
    public BasicViewer() { }
    #endregion Constructor

    #region IBasicViewer Members

    /// <summary>
    /// Close current LogViewer
    /// </summary>
    /// <returns>True on success, false otherwise</returns>
    public bool Close() {
      // Does no work; the loaded log stays in General.myDataSet until CloseLogFile or another
      // OpenLogFile replaces it.
      return true;
    }

    /// <summary>
    /// Closes the current log file.
    /// </summary>
    /// <returns>True on success, false otherwise</returns>
    public bool CloseLogFile() {
      try {
        Status.Clear("BasicViewer.CloseLogFile");
        // With the shared data set gone, a later Show or Export fails inside its own catch until a
        // log is opened again.
        General.myDataSet = null;
        return true;
      } catch (Exception ex) {
        Status.Append(
          (int)StatusID.FailedCloseLog,
          General.ResourceTable.GetValue("Close.LogViewer"), "", ex.ToString());
        return false;
      }
    }

    /// <summary>
    /// Initialize LogViewer component using command xml
    /// </summary>
    /// <returns>True on success, false otherwise</returns>
    public bool Init() {
      try {
        Status.Clear("BasicViewer.Init");
        CultureInfo enUSCulture;
        enUSCulture = new CultureInfo("en-US");
        // Number and date formatting and parsing on this thread follow en-US rules from here on,
        // whatever the machine's culture.
        Thread.CurrentThread.CurrentCulture = enUSCulture;

        // The other methods look up their status messages in this table, so Init should run before
        // them.
        General.ResourceTable.Load(
          "ESRI.ImageServer.LogViewer.StatusResource",
          Assembly.GetExecutingAssembly());

        return true;
      } catch (Exception ex) {
        Status.Append((int)StatusID.FailedToInit,
          General.ResourceTable.GetValue("Init.LogViewer"), "", ex.ToString());
        return false;
      }
    }

    /// <summary>
    /// Opens and reads the log file into memory.
    /// </summary>
    /// <param name="fileName">The log file's file name.</param>
    /// <returns>True on success, false otherwise</returns>
    public bool OpenLogFile(string fileName) {
      try {
        Status.Clear(this.GetType().ToString() + ".OpenLogFile");
        // A null name and a missing file both report FileNotFound, with different message texts.
        if (fileName == null) {
          Status.Append((int)StatusID.FileNotFound,
            string.Format((string)General.ResourceTable.GetValue("LogViewer.FileEmpty"), (string)General.ResourceTable.GetValue("LogViewer.Title")), "", "");
          return false;
        } else if (!File.Exists(fileName)) {
          Status.Append((int)StatusID.FileNotFound, 
            General.ResourceTable.GetValue("LogViewer.FileNotFound"), "", "");
          return false;
        }
        // FileShare.ReadWrite lets the file be read while another process still has it open for
        // writing.
        FileStream fStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        StreamReader sReader = new StreamReader(fStream);
        XmlDocument xmldoc = new System.Xml.XmlDocument();
        // The log holds a run of top-level elements with no single root, which LoadXml would
        // reject; the added root makes it one document. For example two Item elements become
        // <root><Item>…</Item><Item>…</Item></root>, from which ReadXml later infers an Item
        // table.
        xmldoc.LoadXml("<root>" + sReader.ReadToEnd() + "</root>");

        // counter counts Message elements anywhere in the document, and each pass looks up the
        // Message under the i-th Item among its siblings.
        int counter = xmldoc.SelectNodes("//Message").Count;        
        string index;
        XmlNode node;
        for (int i = 1; i <= counter; i++) {
          index = "//Item[" + i.ToString() + "]/Message";
          node = xmldoc.SelectSingleNode(index);
          if (node != null) {
            xmldoc.SelectSingleNode(index).InnerText = node.InnerText;
          }
        }
        General.myDataSet = new DataSet();
        System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(xmldoc.OuterXml, XmlNodeType.Element, null);
        General.myDataSet.ReadXml(xtr);
        // ReadXml infers the tables from the element structure; the first is renamed Export, the
        // name Show maps its table style to and the exports copy from.
        General.myDataSet.Tables[0].TableName = "Export";
        sReader.Close();
        fStream.Close();
        return true;
      } catch (Exception ex) {
        Status.Append((int)StatusID.FailedOpenLog, General.ResourceTable.GetValue("Open.LogViewer"), "", ex.ToString());
        return false;
      }

    }

    /// <summary>
    /// Opens and reads the xml log file into memory.
    /// </summary>
    /// <param name="fileName">The log file's file name.</param>
    /// <param name="commandName">Execution Command</param>
    /// <returns>True on success, false otherwise</returns>
    public bool OpenLogFile(string fileName, string commandName) {
      try {
        Status.Clear(this.GetType().ToString() + ".OpenLogFile");
        if (fileName == null) {
          Status.Append((int)StatusID.FileNotFound ,
            string.Format((string)General.ResourceTable.GetValue("LogViewer.FileEmpty"), (string)General.ResourceTable.GetValue("LogViewer.Title")), "","");
          return false;
        } else if (!File.Exists(fileName)) {
          Status.Append((int)StatusID.FileNotFound, 
            General.ResourceTable.GetValue("LogViewer.FileNotFound"), "", "");
          return false;
        }
        FileStream fStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        StreamReader sReader = new StreamReader(fStream);
        General.myDataSet = new DataSet();
        // Unlike the one-argument overload, the wrapped text goes straight into the data set with
        // no pass over the Message nodes.
        System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader("<root>" + sReader.ReadToEnd() + "</root>", XmlNodeType.Element, null);
        General.myDataSet.ReadXml(xtr);
        General.myDataSet.Tables[0].TableName = "Export";
        sReader.Close();
        fStream.Close();
        
        return true;
      } catch (Exception ex) {
        Status.Append((int)StatusID.FailedOpenLog, General.ResourceTable.GetValue("Open.LogViewer"), "", ex.ToString());
        return false;
      }
    }

    /// <summary>
    /// Displays the in-memory log file.
    /// </summary>
    /// <returns>True on success, false otherwise</returns>
    public bool Show() {
      try {
        Status.Clear("BasicViewer.Show");
        LogDialog frmLogDialog = new LogDialog();
        // Throws when no log is loaded, since General.myDataSet is then null; the catch reports
        // FailedtoShow.
        frmLogDialog.uiDataGrid.DataSource = General.myDataSet.Tables[0];
        DataGridTableStyle ts = new DataGridTableStyle();
        // DataTable.ToString returns the table name, here Export, so the style matches the bound
        // table.
        ts.MappingName = General.myDataSet.Tables[0].ToString();
        frmLogDialog.uiDataGrid.TableStyles.Add(ts);

        // The five widths are set by column position, so a log with fewer than five columns throws
        // here and Show returns false without opening the dialog.
        frmLogDialog.uiDataGrid.TableStyles[0].GridColumnStyles[0].Width = 140;
        frmLogDialog.uiDataGrid.TableStyles[0].GridColumnStyles[1].Width = 50;
        frmLogDialog.uiDataGrid.TableStyles[0].GridColumnStyles[2].Width = 200;
        frmLogDialog.uiDataGrid.TableStyles[0].GridColumnStyles[3].Width = 400;
        frmLogDialog.uiDataGrid.TableStyles[0].GridColumnStyles[4].Width = 600;
        // Modal: the call returns only when the user closes the dialog.
        frmLogDialog.ShowDialog();
        return true;
      } catch (Exception ex) {
        Status.Append((int)StatusID.FailedtoShow, 
          General.ResourceTable.GetValue("Show.logViewer"), "", ex.ToString());
        return false;
      }
    }

    /// <summary>
    /// Writes the embedded dBASE file to filePath, then opens that file's directory as a Jet dBASE
    /// IV database in which the file name without its extension is the table name. For
    /// C:\out\log.dbf the data source is C:\out and the query reads [log]. Rows of a copy of the
    /// loaded log are inserted through a command builder, and the inserted count goes to recCount.
    /// </summary>
    private bool ExtractDbf(string filePath) {
      try {
        OleDbCommandBuilder myCmdBuilder = new OleDbCommandBuilder();
        OleDbConnection myConnection;
        string connectionString;
        OleDbDataAdapter myAdapter;
        DataSet myDBase4Data = new DataSet();
        string dBase4TableName;
        string directoryPath;
        Stream myStream;
        myStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ESRI.ImageServer.LogViewer.Export" + ".dbf");
        BinaryReader read = new BinaryReader(myStream);
        string path = filePath;
        byte[] bytes = read.ReadBytes((int)myStream.Length);
        // FileMode.Create overwrites any existing file at filePath.
        FileStream myFstream = new FileStream(path, FileMode.Create);
        BinaryWriter writer = new BinaryWriter(myFstream);
        writer.Write(bytes);
        myStream.Close();
        writer.Close();
        
        // The check comes after the file has been written, so a missing log still leaves the
        // written file on disk.
        if(General.myDataSet == null ) {
          Status.Append((int)StatusID.FailedtoExtractDbf,String.Format("Unable to Export" , "LogViewer"), "", "");
          Status.Show("LogViewer.FailedtoExtractDbf", IStatus.StatusType.Error);
          return false;
        }
          
        myDBase4Data = General.myDataSet.Copy();
        // The copy's table must carry the dBASE table name because Update looks for the source
        // table by the name passed to it.
        myDBase4Data.Tables[0].TableName = Path.GetFileNameWithoutExtension(filePath);
        dBase4TableName = myDBase4Data.Tables[0].TableName;
        directoryPath = Path.GetDirectoryName(filePath);
        connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
        "Data Source =" + directoryPath + ";" +
        "Extended Properties=dBASE IV;User ID=Admin;Password=";
        myConnection = new OleDbConnection(connectionString);
        myAdapter = new OleDbDataAdapter();
        // Any ] in the file name is doubled so the bracketed identifier stays intact.
        myAdapter.SelectCommand = new OleDbCommand("SELECT * FROM [" + dBase4TableName.Replace("]", "]]") + "]", myConnection);
        myCmdBuilder = new OleDbCommandBuilder(myAdapter);
        // The builder derives the insert from the columns that the SELECT returns from the written
        // file.
        myAdapter.InsertCommand = myCmdBuilder.GetInsertCommand();
        // The generated insert binds values by column name, so the log's first column is renamed
        // Time1 to match the target column of that name.
        myDBase4Data.Tables[0].Columns[0].ColumnName = "Time1";
        // Fill reads the file's existing rows into the shared data set under the dBASE table name,
        // not into the copy being exported.
        myAdapter.Fill(General.myDataSet, dBase4TableName);
        // Update sends an insert for each row of the copy that is pending as added, and returns
        // the number of rows written.
        recCount = myAdapter.Update(myDBase4Data, dBase4TableName);
        myDBase4Data = null;
        myAdapter = null;
        return true;
      } catch(Exception ex) {
        Status.Append((int)StatusID.FailedtoExtractDbf,  String.Format(ex.Message.ToString(), "LogViewer"),"","");
        Status.Show("LogViewer.FailedtoExtractDbf", IStatus.StatusType.Error);
        return false;
      }
    }

    /// <summary>
    /// Writes the embedded Access file to filePath and opens it as a Jet database. The SELECT on
    /// LogReport gives the command builder the target columns, the table mapping routes the copy's
    /// table to that insert, and the count of inserted rows goes to recCount.
    /// </summary>
    private bool ExtractMDB(string filePath) {
      try {
        OleDbCommandBuilder myCmdBuilder;
        OleDbCommand myCommand;
        OleDbConnection myConnection;
        string connectionString;
        DataSet myDBase4Data;
        OleDbDataAdapter myAdapter;
        Stream myStream;
        myStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ESRI.ImageServer.LogViewer.Export" + ".mdb");
        BinaryReader read = new BinaryReader(myStream);
        string path = filePath;
        byte[] bytes = read.ReadBytes((int)myStream.Length);
        FileStream myFstream = new FileStream(path, FileMode.Create);
        BinaryWriter writer = new BinaryWriter(myFstream);
        writer.Write(bytes);
        myStream.Close();
        writer.Close();
        myConnection = new OleDbConnection();
        connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
        "Data Source=" + filePath + ";Persist Security Info=False";
        myConnection = new OleDbConnection(connectionString); 
        myCommand = new OleDbCommand("SELECT * FROM LogReport", myConnection);
        myCommand.CommandType = CommandType.Text;
        myDBase4Data= new DataSet();
         // A copy, as in ExtractDbf: Update accepts the changes of the rows it writes, and on the
         // shared data set that would leave later exports nothing to insert.
         myDBase4Data = General.myDataSet.Copy();
        myAdapter = new OleDbDataAdapter(myCommand);
        // Update(DataSet) looks for a source table named "Table"; this mapping points it at the
        // copy's first table, Export after OpenLogFile.
        myAdapter.TableMappings.Add("Table", myDBase4Data.Tables[0].TableName);
        myCmdBuilder = new OleDbCommandBuilder(myAdapter);
        myDBase4Data.Tables[0].Columns[0].ColumnName = "Time1";
        System.Data.DataRowCollection myRowColl = myDBase4Data.Tables[0].Rows;
        // An empty log skips Update, leaving recCount at the previous export's count while still
        // returning true.
        if (myRowColl.Count > 0) {
          recCount = myAdapter.Update(myDBase4Data);
        }
        myDBase4Data = null;
        myAdapter = null;
        return true;
      } catch(Exception ex){
        Status.Append((int)StatusID.FailedtoExtractMDB,  String.Format(ex.Message.ToString(), "LogViewer"),"","");
        Status.Show("LogViewer.FailedtoExtractMDB", IStatus.StatusType.Error);
        return false;
      }
    }
    /// <summary>
    /// Exports the contents of the loaded log file.
    /// </summary>
    /// <param name="filepath">Path of the file that is to contain the exported records.</param>
    /// <param name="Type">Type of export, e.g dbf.</param>
    /// <returns>True on success, false otherwise</returns>
    public object Export(string filepath, IBasicViewer.ExportType Type) {

      switch (Type) {
        case IBasicViewer.ExportType.DBF:
          bool dbfBool = ExtractDbf(filepath);
          return dbfBool;
        case IBasicViewer.ExportType.Excel:
          return false;
        case IBasicViewer.ExportType.MDB:
          bool mdbBool = ExtractMDB(filepath);
          return mdbBool;
        case IBasicViewer.ExportType.Shape:
          return false;
        default:
          return false;
      }
    }

    /// <summary>
    /// Zero until an export first runs Update.
    /// </summary>
    public int UpdatedRecords {
      get { return recCount; }
    }
    #endregion
  }
  #endregion Class BasicViewer
}
