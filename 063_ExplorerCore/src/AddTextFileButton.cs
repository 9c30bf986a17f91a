/*
 * Imports tabular files chosen in a multi-select dialog that opens in the last used text-file
 * folder. Excel workbooks go to Util.ExcelImportHelper with an OLE DB connection string built for
 * their format, and every other file goes to ImportTextGPSHelper.ImportTextFile.
 */
using ESRI.ArcGIS.Desktop.Framework;
using System.Windows.Forms;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
  internal class AddTextFileButton : Button
  {
    protected override void OnClick()
    {
      OpenFileDialog dialog = new OpenFileDialog();
      dialog.Multiselect = true;
      dialog.Filter = Properties.Resources.TextFileFilter;
      string mapLocation = Util.GetDefaultFolderSetting("TextFileFolder", E3Environment.DefaultMapLocation);
      dialog.InitialDirectory = System.IO.Path.GetDirectoryName(mapLocation + @"\");
      DialogResult result = dialog.ShowDialog();

      if (result != DialogResult.OK)
      {
        return;
      }

      // Stores the first selected file's folder as the next starting folder.
      E3Environment.Settings.WriteValue("TextFileFolder", System.IO.Path.GetDirectoryName(dialog.FileName));

      foreach (string fileName in dialog.FileNames)
      {
        // The extension is compared case-sensitively, so a file ending in .XLS is imported as
        // plain text.
        string extension = System.IO.Path.GetExtension(fileName);
        //check if it is .xls/x file
        if (extension == ".xls" || extension == ".xlsx")
        {
          string excelconnectionstring = "";
          //check if it is an xls file or xlsx file
          if (extension == ".xls")
          {
            // HDR=No makes the first sheet row data rather than column names, and IMEX=1 reads
            // mixed-type columns as text; the Jet provider handles the older .xls format.
            excelconnectionstring = @"Provider=Microsoft.Jet.OLEDB.4.0;" + @"Data Source=" + fileName + @";" + @"Extended Properties=""Excel 8.0;HDR=No;IMEX=1""";
            fileName.Replace(".xls", ".etx");
          }
          else
          {
            // Same options as above, but through the ACE provider, which reads the newer .xlsx
            // format.
            excelconnectionstring = @"Provider=Microsoft.ACE.OLEDB.12.0;" + @"Data Source=" + fileName + @";" + @"Extended Properties=""Excel 12.0;HDR=No;IMEX=1""";
            fileName.Replace(".xlsx", ".etx");
          }
          Util.ExcelImportHelper(excelconnectionstring, fileName, extension);
        }
        else
        {
          ImportTextGPSHelper.ImportTextFile(fileName, string.Empty);
        }
      }
    }
  }
}
