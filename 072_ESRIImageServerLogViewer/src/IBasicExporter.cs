/*
 * Declares the COM-visible dual interface of the log exporter: open an export database, export log
 * files into it one at a time, then close it, with a settable reporter.
 */
using System;
using System.Data.OleDb;
using System.Runtime.InteropServices;

using ESRI.ImageServer.ISGlobal;
using IReporter = ESRI.ImageServer.ISGlobal.IReporter;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.LogViewer
{
  #region Interface IBasicExporter
  [Guid("AE3EDAB8-7E9E-4fa0-94FE-0A9829E809C9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IBasicExporter : IPropertyStatusSupport
  {
    enum ExportType { DBF = 1, Excel, MDB, Shape };
    bool OpenExportDatabase (string connectionString, ExportType Type);
    bool Export (string logFileName);
    bool CloseExportDatabase ();
    IReporter Reporter {get; set;}
  }
  #endregion
}
