using ESRI.ArcGIS.ReportWriter.Core.Report;
using DataDynamics.ActiveReports;
using System.Drawing;

namespace ESRI.ArcGIS.ReportWriter.Core.Layouts
{
  /// <summary>
  /// Lays out group headings as an outline, each indented further than the last, with detail
  /// captions beneath the innermost heading or in the page header when there are no groups.
  /// </summary>
  class OutlineLayout : ReportLayout
  {
    #region protected constants - Outline constants

    protected const float LAYOUT_GROUP_SPACING_X = 0.75f;

    #endregion


    #region constructors/destructors

    public OutlineLayout(ARReport report, FeatureReport reportInfo)
      : base(report, reportInfo)
    {
      //do nothing
    }
    ~OutlineLayout()
    {
      //do nothing
    }
    #endregion


    #region protected methods overriden from the ReportLayout class

    protected override void CreateGroupItems()
    {
      //get the group header style
      ESRI.ArcGIS.ReportWriter.Core.Styles.SectionStyle groupHeaderStyle = reportInfo.Style.GroupHeader;

      ReportField lastField = null;
      GroupHeader lastGroupHeader = null;
      PointF prevLocation = new PointF(0, 0);
      foreach (GroupField gf in reportInfo.GroupingFields)
      {
        //get the correct group header from the current report (there should be one with the same name as the field)
        lastGroupHeader = report.Sections["gh" + gf.Field.SafeName] as GroupHeader;
        // A grouping field with no matching "gh" section is skipped and gets no label or textbox.
        if (lastGroupHeader != null)
        {
          //create the label - note, the label is not added to the report yet
          gf.Field.LabelControl = CreateFieldLabel(gf.Field, lastGroupHeader, groupHeaderStyle, prevLocation);
          //create the textbox - note, the textbox is not added to the report yet
          RectangleF locationTextBox = new RectangleF(GetNextControlLocation(gf.Field.LabelControl), gf.Field.LabelControl.Size);
          gf.Field.TextBoxControl = CreateFieldTextBox(gf.Field, lastGroupHeader, groupHeaderStyle, locationTextBox);
          gf.Field.TextBoxControl.Alignment = TextAlignment.Left;
          gf.ApplyFieldExpression();

          //get the new location for the next controls
          prevLocation.X = gf.Field.LabelControl.Left + LAYOUT_GROUP_SPACING_X;
          prevLocation.Y = gf.Field.TextBoxControl.Top;

          lastField = gf.Field;
        }
      }

      Section labelHolder;
      if (lastGroupHeader == null || lastField == null)
        prevLocation.Y = 0; //start at top of page
      else
        prevLocation.Y = (prevLocation.Y = lastField.TextBoxControl.Top + lastField.TextBoxControl.Height + 0.001f); //add an extra micro increment

      if (lastGroupHeader == null)
        labelHolder = report.ReportPageHeader;
      else
        labelHolder = lastGroupHeader;

      // Without any group header, the captions use the page header style instead.
      if (lastGroupHeader == null)
        groupHeaderStyle = reportInfo.Style.PageHeader;

      //create the label for the report fields
      foreach (ReportField rf in reportDetailFields)
      {
        rf.LabelControl = CreateFieldLabel(rf, labelHolder, groupHeaderStyle, prevLocation);
        prevLocation = GetNextControlLocation(rf.LabelControl);
      }
    }

    protected override void AutoFitLabelControls()
    {
      if (reportInfo.GroupingFields.Count == 0)
      {
        //do the default auto-fit
        base.AutoFitLabelControls();
      }
      else
      {
        float startLocationX = reportInfo.GroupingFields[0].Field.LabelControl.Left;
        // This needs at least one detail field; an empty list makes the index -1.
        ReportField lastReportFieldGroup = this.reportDetailFields[this.reportDetailFields.Count - 1] as ReportField;
        float width = lastReportFieldGroup.LabelControl.Left + lastReportFieldGroup.LabelControl.Width - startLocationX;

        // The content already fits in the width left after the first heading's indent, so nothing
        // is rescaled.
        if (width <= report.PrintWidth - startLocationX)
          return;

        GroupHeader lastGroupHeader = null;
        float lastBottom = 0;
        // For example, a print width of 7.5, a start of 0 and a width of 10 give hScale 0.75 and
        // spaceX 0.5625.
        float hScale = (report.PrintWidth - startLocationX) / width;
        float gapSpaceX = 0.001f * hScale;
        float spaceX = LAYOUT_GROUP_SPACING_X * hScale;

        PointF prevLocation = new PointF(startLocationX, 0);

        //do the group header fields
        foreach (GroupField gf in reportInfo.GroupingFields)
        {
          gf.Field.LabelControl.Location = prevLocation;
          prevLocation.X = gf.Field.LabelControl.Left + gf.Field.LabelControl.Width + gapSpaceX;
          prevLocation.Y = gf.Field.LabelControl.Top;
          gf.Field.TextBoxControl.Location = prevLocation;
          prevLocation.X = gf.Field.LabelControl.Left + spaceX;
          prevLocation.Y = gf.Field.TextBoxControl.Top;

          //update the group header height
          lastBottom = gf.Field.TextBoxControl.Top + gf.Field.TextBoxControl.Height;
          // Section heights only ever grow here; a taller section is never shrunk.
          lastGroupHeader = report.Sections["gh" + gf.Field.SafeName] as GroupHeader;
          if (lastGroupHeader != null)
          {
            if (lastGroupHeader.Height < lastBottom)
              lastGroupHeader.Height = lastBottom;
          }
          lastBottom = lastBottom + 0.001f;
        }

        //do the report detail fields
        prevLocation.Y = lastBottom;
        foreach (ReportField rf in this.reportDetailFields)
        {
          rf.LabelControl.Location = prevLocation;
          // Only detail caption widths are scaled; group labels and textboxes keep their size and
          // only their spacing shrinks.
          rf.LabelControl.Width = rf.LabelControl.Width * hScale;
          prevLocation.X = rf.LabelControl.Left + rf.LabelControl.Width + gapSpaceX;
          prevLocation.Y = rf.LabelControl.Top;

          //update the group header height if necessary
          if (lastGroupHeader != null)
          {
            if (lastGroupHeader.Height < rf.LabelControl.Top + rf.LabelControl.Height)
              lastGroupHeader.Height = rf.LabelControl.Top + rf.LabelControl.Height;
          }
        }
      }
    }

    protected override void PositionLabelControls()
    {
      //labels should be placed in the Report Header if there are no groups
      //otherwise, they should be placed in the last group header
      Section section = null;
      // The innermost group, which is the last one, holds the captions.
      int groupIndex = this.reportInfo.GroupingFields.Count - 1;
      if (groupIndex >= 0)
        section = this.report.Sections["gh" + this.reportInfo.GroupingFields[groupIndex].Field.SafeName];
      else
        section = this.report.ReportPageHeader;

      if (section == null)
        return;

      float initialLeft = -1f;
      //Start at the top, and at at the left of of the page/group
      PointF prevLocation = new PointF(0, 0);

      foreach (ReportField rf in this.reportDetailFields)
      {
        ARControl ctrl = rf.LabelControl;
        //The first time through, if control right>page width then it will always be > page width
        //Move it to the left of the page
        if (initialLeft == -1f)
        {
          if (ctrl.Left + ctrl.Width > report.PrintWidth)
          {
            initialLeft = 0;
            ctrl.Left = initialLeft;
          }
          else
          {
            //Leave it where it is
            initialLeft = ctrl.Left;
          }
        }
        else
        {
          ctrl.Location = prevLocation;
          if (ctrl.Left + ctrl.Width > report.PrintWidth)
          {
            //Go to the next 'line' and set Left to the same as the first one
            ctrl.Left = initialLeft;
            // A wrapped caption drops by its own height below the previous caption's top.
            ctrl.Top = ctrl.Top + ctrl.Height + 0.001f;
          }
        }

        if (ctrl.Top + ctrl.Height > section.Height)
          section.Height = ctrl.Top + ctrl.Height;

        prevLocation.X = ctrl.Left + ctrl.Width + 0.001f;
        prevLocation.Y = ctrl.Top;
      }
    }
    #endregion
  }
}
