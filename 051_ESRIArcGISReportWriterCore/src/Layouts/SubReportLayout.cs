/*
 * Lays out a sub-report's detail section as a single row of text boxes, one per detail field, and
 * overrides positioning, section removal and header/footer creation with empty bodies so those
 * steps do nothing for this layout.
 */
using System.Drawing;

using DataDynamics.ActiveReports;

using ESRI.ArcGIS.ReportWriter.Core.Report;

namespace ESRI.ArcGIS.ReportWriter.Core.Layouts
{
  class SubReportLayout : ReportLayout
  {
    public SubReportLayout(ARReport report, FeatureReport reportInfo)
      : base(report, reportInfo)
    {
      sectionHeightPadding = 0.03f;
    }

    ~SubReportLayout()
    {
    }

    protected override void CreateDetailItems()
    {
      if ((report.DetailSection!=null)&&(reportDetailFields != null))
      {
        Styles.SectionStyle detailStyle =  reportInfo.Style.Detail;
        PointF fieldPos = new PointF(0, 0);
        foreach (ReportField field in reportDetailFields)
        {
          field.TextBoxControl = CreateFieldTextBox(field, report.DetailSection, detailStyle, fieldPos, true);
          // The next box starts 0.001 right of this one's right edge, on the same top: a box at
          // Left 0 with Width 1.5 puts the next at X 1.501.
          fieldPos.X = field.TextBoxControl.Left + field.TextBoxControl.Width + 0.001f;
          fieldPos.Y = field.TextBoxControl.Top;
        }
      }
    }

    protected override void PositionDetailControls()
    {
    }
    protected override void RemoveReportSections()
    {

    }
    protected override void CreateReportHFSections()
    {

    }

  }
}
