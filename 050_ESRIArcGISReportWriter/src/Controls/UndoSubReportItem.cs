using System.IO;
using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.Core.Report;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
  /// <summary>
  /// What the designer keeps of a sub-report control that was removed, so an undo can bring the
  /// sub-report back: its name, its report and a copy of its layout.
  /// </summary>
  internal class UndoSubReportItem
  {
    private string name;
    private ARReport report;
    private MemoryStream layoutStream;

    public UndoSubReportItem(SubReport subReport)
    {
      this.Refresh(subReport);
    }

    public string Name
    {
      get { return this.name; }
    }

    public ARReport Report
    {
      get { return this.report; }
    }

    /// <summary>
    /// The sub-report's layout as it was when the control was removed, positioned at its start.
    /// </summary>
    public Stream LayoutStream
    {
      get
      {
        if (this.layoutStream != null)
          this.layoutStream.Position = 0;
        return this.layoutStream;
      }
    }

    public void Refresh(SubReport subReport)
    {
      this.name = subReport.Name;
      this.report = subReport.Report as ARReport;
      this.layoutStream = null;
      if (this.report != null)
      {
        this.layoutStream = new MemoryStream();
        this.report.SaveLayout(this.layoutStream);
      }
    }
  }
}
