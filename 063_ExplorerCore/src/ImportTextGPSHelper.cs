/*
 * Imports GPS exchange files and delimited text or Excel data into the map. GPX import runs an
 * options dialog and then a GPSDataImporter for each file, inserting each resulting folder at the
 * top of the map. Text import first runs OpenWizard, which reads the file and warns on large
 * files. It then either reuses saved import settings from an .etx file, upgrading old ones through
 * an embedded XSLT, or shows the wizard and saves its choices. The chosen mode then picks which
 * TextFileImporter setup and import call run, and ImportTextFile must set _etxFile before
 * OpenWizard reads it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data;
using System.Xml.Serialization;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Controls;
using System.Text.RegularExpressions;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Reflection;
using System.Xml;
using System.Xml.Xsl;

namespace ExplorerCore
{
  internal class ImportTextGPSHelper
  {
    /// <summary>
    /// Explicit .etx path for the current import; empty means OpenWizard derives one from the data
    /// file name.
    /// </summary>
    static string _etxFile = "";
    private static int CurrentVersionStatic
    {
      // Any .etx file whose Version attribute is below this is converted up to it before being
      // read.
      get { return 900; }
    }

    private static int MaxTextWarning
    {
      get
      {
        // Text files with more than this many newline characters prompt the user before the wizard
        // opens.
        return 50;
      }
    }


    public static void ImportGPX(string[] fileNames)
    {
      // The dialog receives the file count, and its choices apply to every selected file.
      ImportGPSDataForm dlg = new ImportGPSDataForm(fileNames.Length);
      if (dlg.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) != DialogResult.OK)
        return;

      Geometry geom = null;
      ESRI.ArcGISExplorer.Mapping.Folder gpsLayerGroup = null;

      using (ProgressHelper progressHelper = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, Properties.Resources.LoadingGPS, null))
      {
        Control control = MapView.ActiveView.MapControl;

        foreach (string a in fileNames)
        {
          control.Cursor = Cursors.WaitCursor;
          progressHelper.UpdateMessage(Path.GetFileName(a));
          GPSDataImporter gpsdi = new GPSDataImporter(a, progressHelper);
          Geometry layerGeom;
          bool addedLayers = gpsdi.ImportGPX(dlg.Waypoints, dlg.Routes, dlg.Tracks, dlg.DrawPoints, dlg.AttachSurface, out gpsLayerGroup, out layerGeom);

          // geom ends as the extent of the last file that added layers, and only that extent is
          // zoomed to.
          if (addedLayers)
            geom = layerGeom;

          if (gpsLayerGroup != null)
          {
            // Each group goes in at index 0, so with several files the last one imported ends up
            // at the top; suspending the display around the insert defers redrawing.
            gpsLayerGroup.Expanded = false;

            using (MapView.ActiveView.MapDisplay.SuspendDisplay())
            {
              AppCore.Current.Map.ChildItems.Insert(0, gpsLayerGroup);
            }
            control.Cursor = Cursors.Default;
          }
        }
      }

      if (geom != null && E3Environment.NavigateOnAdd)
      {
        // Scaling the geometry by 1.2 widens the zoom so the imported features sit inside a
        // margin.
        geom = GeometryOperations.Scale(geom, 1.2);
        MapView.ActiveView.MapDisplay.ZoomTo(geom);
      }
    }
    //converts a sheet in excel file to text file
    public static bool ConvertExcelToTextFile(string connectionProp, string targetFile, out string excelSheet)
    {
      // Returns true only once every row has been written; any exception, including from Rows[0]
      // on a workbook with no sheets, shows the Excel import error and returns false.
      bool conversionSuccess = false;
      excelSheet = "";
      OleDbConnection conn = null;
      StreamWriter textFile = null;
      OleDbCommand myOleDbCommand = null;
      OleDbDataAdapter sqlDataAdapter = null;
      try
      {
        // create a connection to the data source 
        conn = new OleDbConnection(connectionProp);
        conn.Open();

        // query the sheets of the Excel file
        DataTable dbSchema = conn.GetOleDbSchemaTable(
        OleDbSchemaGuid.Tables, null);

        // A null schema returns false, and the finally block still releases the connection.
        if (dbSchema == null)
          return conversionSuccess;

        //multiple sheets, make user select sheet to import
        if(dbSchema.Rows.Count > 1)
        {
          string[] sheetNames = new string[dbSchema.Rows.Count];

          for (int i = 0; i < dbSchema.Rows.Count; i++)
          {
            DataRow row = dbSchema.Rows[i];
            sheetNames[i] = row["TABLE_NAME"].ToString();
            // Sheet names come back like 'My Sheet$'; stripping the quotes and then the trailing $
            // gives My Sheet for the selection form.
            sheetNames[i] = sheetNames[i].Trim(new char[] { '\'' });
            sheetNames[i] = sheetNames[i].TrimEnd(new char[] { '$' });
          }

          ExcelSheetSelectionForm dlg = new ExcelSheetSelectionForm(sheetNames);
          dlg.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
          excelSheet = dlg.SheetSelected;
          dlg.Close();
        }
        else
        {
          DataRow Sht = dbSchema.Rows[0];
          excelSheet = Sht["TABLE_NAME"].ToString();
          excelSheet = excelSheet.Trim(new char[] { '\'' });
          excelSheet = excelSheet.TrimEnd(new char[] { '$' });
        }
        
        // If SheetSelected is null or empty, the conversion returns false without creating the
        // target file.
        if (String.IsNullOrEmpty(excelSheet))
          return false;

        // The $ is restored and any ] doubled so the name stays a valid bracketed table
        // identifier, e.g. My Sheet gives SELECT * FROM [My Sheet$].
        myOleDbCommand = new OleDbCommand("SELECT * FROM [" + excelSheet.Replace("]", "]]") + "$]", conn);
        myOleDbCommand.CommandType = CommandType.Text;
        FileStream outputStream = new FileStream(targetFile, FileMode.Create);
        // The target file is created or truncated and written as UTF-16 text.
        textFile = new StreamWriter(outputStream, Encoding.Unicode);

        // create a DataAdapter to retrieve the data from the Excel file using SQL
        // SQL select statements, and populate a new DataTable

        sqlDataAdapter = new OleDbDataAdapter(myOleDbCommand);

        dbSchema = new DataTable();

        sqlDataAdapter.Fill(dbSchema);

        for (int r = 0; r < dbSchema.Rows.Count; r++)
        {
          string rowString = "";                  
          // Every value is wrapped in double quotes and separated by commas, with no comma after
          // the last column; values A and 5 give "A","5".
          for (int c = 0; c < dbSchema.Columns.Count; c++)
          {
            int nextColumn = c + 1;
            if (nextColumn == dbSchema.Columns.Count)
            {
              rowString = rowString + "\"" + dbSchema.Rows[r][c].ToString() + "\"";
            }
            else
            {
              rowString = rowString + "\"" + dbSchema.Rows[r][c].ToString() + "\"" + ",";
            }            
          }
          textFile.WriteLine(rowString);          
        }
        conversionSuccess = true;
      }
      catch
      {
        MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window,
              Properties.Resources.ExcelImportError,
              Properties.Resources.AddTextFiles,
              MessageBoxButtons.OK,
              MessageBoxIcon.Error);
        conversionSuccess = false;
      }
      finally
      {
        // cleanup objects before exiting
        if (conn != null && conn.State == ConnectionState.Open) 
          conn.Close();
        // Each object is disposed only if it was created before any failure, since any of them may
        // still be null.
        if (conn != null)
        {
          conn.Dispose();
        }
        if (myOleDbCommand != null)
        {
          myOleDbCommand.Dispose();
        }
        if (sqlDataAdapter != null)
        {
          sqlDataAdapter.Dispose();
        }
        if (textFile != null)
        {
          textFile.Close();
          textFile.Dispose();
        }
      }
      return conversionSuccess;
    }


    public static void ImportTextFile(string filename, string etxFile)
    {
      // Stored statically because OpenWizard reads it rather than taking it as a parameter.
      _etxFile = etxFile;

      FileInfo fileInfo = new FileInfo(filename);
      // Zero-length files stop here with an invalid-file message, before any wizard or settings
      // file is touched.
      if (fileInfo.Length == 0)
      {
        MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window,
                        Properties.Resources.InvalidFile,
                        Properties.Resources.AddTextFiles,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
        return;
      }

      AddTextFileWizard wizard = null;
      int totalLines = 0;
      // OpenWizard returns false on a read failure, a declined large-file prompt or a cancelled
      // wizard; on success, wizard holds the chosen settings and totalLines the newline count used
      // for progress.
      if (!OpenWizard(filename, ref wizard, out totalLines))
        return;

      ProgressHelper progressHelper = new ProgressHelper(
        ESRI.ArcGIS.Desktop.Framework.Application.Name,
        Properties.Resources.LoadingText,
        Path.GetFileName(filename));

      List<string> failureReasons = new List<string>();
      Geometry geometry = null;

      TextFileImporter importer = new TextFileImporter(progressHelper, totalLines);
      importer.SetDelimiterElements(wizard.Delimiter, wizard.Qualifier, wizard.IsFirstLineFields, wizard.IsConsecutiveDelimiters, 
                                    wizard.FieldColumns, wizard.TitleIndex, wizard.DescripIndex);
      bool isServiceFailedAddress = false;
      // Address mode splits three ways: a locator field, separate street, city, state and zip
      // fields, or one combined address field; each reports whether the address service failed.
      if (wizard.InAddressMode)
      {
        if (wizard.IsAddressLocator)
        {
          failureReasons = importer.ImportTextFileMultipleFieldsAddress(filename, out geometry, out isServiceFailedAddress, true, wizard.AddressLocatorFieldIndex);              
        }
        else
        {
          if(wizard.InMultipleFieldsMode)
          {            
            importer.SetMultipleAddressElements(wizard.StreetIndex, wizard.CityIndex, wizard.StateIndex, 
                                                wizard.Country, wizard.DataSource, wizard.ZipIndex, wizard.constCity, 
                                                wizard.constState, wizard.constZip);
            failureReasons = importer.ImportTextFileMultipleFieldsAddress(filename, out geometry, out isServiceFailedAddress, false, null);
          }
          else
          {
            importer.SetSingleAddressElements(wizard.AddressIndex);            
            failureReasons = importer.ImportTextFileSingleFieldAddress(filename, out geometry, out isServiceFailedAddress);  
          }
        }        
      }
      else
      {
        // Otherwise points come either from longitude, latitude and optional elevation columns in
        // the given coordinate system, or from a single MGRS column, both through
        // ImportTextFileCoordinates.
        if (wizard.InCoordinatesMode)
        {
          importer.SetCoordinatesElements(wizard.LonIndex, wizard.LatIndex, wizard.EleIndex, wizard.UnitsIndex, wizard.CoordinateSysID);          
        }
        else
        {
          importer.SetMGRSElements(wizard.MGRSIndex);          
        }        
        failureReasons = importer.ImportTextFileCoordinates(filename, wizard.InCoordinatesMode, out geometry);
      }
      // The progress display closes before any message box below.
      progressHelper.Close();

      // A service failure shows only its own message and skips both the per-row errors and the
      // zoom.
      if (isServiceFailedAddress)
      {
        MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window,
              Properties.Resources.ServiceFailed,
              Properties.Resources.AddTextFiles);
        return;
      }

      // show reasons for failure
      if (failureReasons.Count > 0)
      {
        TextFileImportErrorsForm form = new TextFileImportErrorsForm(failureReasons, wizard.InAddressMode);
        form.ShowDialog();        
      }

      if (geometry != null && E3Environment.NavigateOnAdd)
      {
        geometry = GeometryOperations.Scale(geometry, 1.2);
        MapView.ActiveView.MapDisplay.ZoomTo(geometry);
      }
    }

    private static bool OpenWizard(string filename, ref AddTextFileWizard wizard, out int totalLines)
    {      
      totalLines = 0;
      string file = "";
      // FileShare.ReadWrite lets the file open even while another process has it open for writing;
      // Encoding.Default is the system ANSI code page.
      using (FileStream fileStream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
      {
        using (StreamReader inputStream = new StreamReader(fileStream, Encoding.Default))
        {
          // read entire file and fail if memory exception to avoid
          // lots of memory errors while doing other wizard actions
          try
          {
            file = inputStream.ReadToEnd();
          }
          catch (IOException)
          {
            return false;
          }
          catch (OutOfMemoryException)
          {
            return false;
          }
        }
      }
      Regex rx = new Regex("\n", RegexOptions.Multiline);
      MatchCollection matches = rx.Matches(file);

      // Counts newline characters, so a final line without a trailing newline is not counted:
      // a\nb\nc gives 2.
      totalLines = matches.Count;
      //check to see if total number of lines is larger than some value
      //if so give user warning that it could take some time
      if (matches.Count > MaxTextWarning)
      {
        // With no backslash, LastIndexOf returns -1 and Substring(0) keeps the whole name.
        int idx = filename.LastIndexOf("\\");
        string checkFile = filename.Substring(idx + 1);

        string msg = checkFile;
        msg += Properties.Resources.LargeTextFileToOpenWarning1;
        msg += "\n";
        msg += Properties.Resources.LargeTextFileToOpenWarning2;

        if (MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window,
              msg,
              Properties.Resources.AddTextFiles,
              MessageBoxButtons.YesNo,
              MessageBoxIcon.Question) != DialogResult.Yes)
          return false;
      }
      string etxFile = "";
      // Without an explicit path, settings live beside the data file, e.g. points.csv uses
      // points.etx.
      if (string.IsNullOrEmpty(_etxFile))
      {
        etxFile = System.IO.Path.ChangeExtension(filename, ".etx");
      }
      else
      {
        etxFile = _etxFile;
      }

      bool use_etx = false;

      if (File.Exists(etxFile))
      {
        // May point readEtx at a converted temp copy; later saves and deletes still use etxFile.
        string readEtx = etxFile;
        CheckETXForCurrentVersion(ref readEtx);
        XmlSerializer serializer = new XmlSerializer(typeof(AddTextFileWizard));
        using (XmlReader reader = XmlReader.Create(readEtx))
        {
          wizard = serializer.Deserialize(reader) as AddTextFileWizard;
        }

        // Answering Yes reuses the saved settings unchanged; No reopens the wizard prefilled with
        // them, and its result then overwrites the .etx or, for address locators, deletes it.
        if (MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window,
                            Properties.Resources.UseSameImportTextInstructions,
                            Properties.Resources.AddTextFiles,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) != DialogResult.Yes)
        {
          wizard.SetFilePath(filename);
          if (wizard.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) != DialogResult.OK)
            return false;
          //ETX file not saved for address locators
          if (wizard.IsAddressLocator)
          {
            File.Delete(etxFile);
          }
          else
          {
            SaveETXFile(etxFile, wizard);
          }
        }
        // Set even after the wizard path so the fresh-wizard branch below does not run a second
        // time.
        use_etx = true;
      }

      if (!use_etx)
      {
        wizard = new AddTextFileWizard(filename);
        if (wizard.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) != DialogResult.OK)
          return false;

        // Address locator settings are never saved, so without an explicit .etx path the next
        // import of this file shows the wizard again.
        if (!wizard.IsAddressLocator)
        {
          SaveETXFile(etxFile, wizard);
        }
      }
      return true;
    }

    private static void CheckETXForCurrentVersion(ref string etxFile)
    {
      XPathDocument xpathDoc;
      using (XmlReader etxReader = XmlReader.Create(etxFile))
      {
        xpathDoc = new XPathDocument(etxReader);
      }
      XPathNavigator navigator = xpathDoc.CreateNavigator();
      int version = 0;
      try
      {
        // A missing Version attribute makes SelectSingleNode return null, so the property access
        // throws and the file is treated as version 500.
        version = navigator.SelectSingleNode("/AddTextFileWizard/@Version").ValueAsInt;
      }
      catch
      {
        version = 500;
      }

      if (version < CurrentVersionStatic)
      {
        // Each starting version has its own converter, named from both numbers: version 500 loads
        // TextFileInstructions500To900.xslt from the embedded resources, so a resource must exist
        // for each older version that can appear.
        string transformFile = "TextFileInstructions" + version + "To" + CurrentVersionStatic + ".xslt";
        Assembly imageAssembly = System.Reflection.Assembly.GetExecutingAssembly();
        StreamReader xslInput = new StreamReader(
          imageAssembly.GetManifestResourceStream(
            "ExplorerCore.ExplorerCore.AddTextFileWizard.EtxConverters." + transformFile));

        XmlReader readerXSL = new XmlTextReader(xslInput);
        XslCompiledTransform xslt = new XslCompiledTransform();

        xslt.Load(readerXSL);
        // Execute the transform and save the output to a file.
        string tempEtx = System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(etxFile);
        using (XmlReader etxReader = XmlReader.Create(etxFile))
        using (XmlWriter tempWriter = XmlWriter.Create(tempEtx, xslt.OutputSettings))
        {
          xslt.Transform(etxReader, tempWriter);
        }
        // The caller's path now points at the converted copy; at version 900 or above it is left
        // untouched.
        etxFile = tempEtx;
      }
    }

    private static void SaveETXFile(string etxFile, AddTextFileWizard wizard)
    {
      XmlSerializer serializer = new XmlSerializer(typeof(AddTextFileWizard));

      // StreamWriter creates or truncates the file, and any write or serialization error is
      // swallowed so the import continues without saved settings.
      try
      {
        using (TextWriter writer = new StreamWriter(etxFile))
        {
          serializer.Serialize(writer, wizard);
        }
      }
      catch
      {
        //ignore any errors and continue
      }
    }
  }
}
