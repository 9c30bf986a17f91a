/*
 * Lays out wizard-generated report controls in an outline style. Each grouping field's header gets
 * a label and a value text box, and each deeper group is indented a fixed step to the right of the
 * one before. The detail-field labels go in a row under the last group's header, or in the page
 * header when there are no groups. CreateGroupItems places the controls first.
 * AutoFitLabelControls then shrinks the row to the print width, and PositionLabelControls wraps
 * any labels that still overflow; both work on the controls stored in each field's LabelControl
 * and TextBoxControl.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Layouts
{
    class OutlineLayout : ReportLayout
    {
        /// <summary>
        /// Indent, in report units, from one group header's label to the next group's label;
        /// AutoFitLabelControls scales it by the fit factor.
        /// </summary>
        protected const float LAYOUT_GROUP_SPACING_X = 0.75f;

        #region  constructor/destructor 
        public OutlineLayout(ARWizardReport report, WizardReportInfo reportInfo)
            : base(report, reportInfo)
        {
        }

        ~OutlineLayout()
        {
        }

        #endregion

        #region Overriden ReportLayout methods
        /// <summary>
        /// Group headers are found by the name "gh" plus the field's SafeName; a grouping field
        /// with no such section is skipped and gets no controls.
        /// </summary>
        protected override void CreateGroupItems()
        {
            Styles.SectionStyle sectionStyle = this.reportInfo.Style.GroupHeader;
            WizardReportField wrf = null;
            DataDynamics.ActiveReports.GroupHeader groupHeader = null;
            // Shared cursor: it carries the indent and vertical position from one group to the
            // next, and then marks the start of the detail-label row.
            System.Drawing.PointF location = new System.Drawing.PointF(0, 0);
            foreach (GroupField f in this.reportInfo.GroupingFields)
            {
                // groupHeader is overwritten on each pass, so after the loop it is the last
                // grouping field's section, or null if that field had no section.
                groupHeader = this.report.Sections["gh" + f.Field.SafeName] as DataDynamics.ActiveReports.GroupHeader;
                if (groupHeader != null)
                {
                    // create the header label
                    f.Field.LabelControl = CreateFieldLabel(f.Field, groupHeader, sectionStyle, location);

                    // create the header text box with field expression.
                    System.Drawing.RectangleF textBoxBounds = new System.Drawing.RectangleF(this.GetNextControlLocation(f.Field.LabelControl),
                        f.Field.LabelControl.Size);
                    // The text box takes the label's size and sits at the next control location
                    // after the label.
                    f.Field.TextBoxControl = CreateFieldTextBox(f.Field, groupHeader, sectionStyle, textBoxBounds);
                    f.Field.TextBoxControl.Alignment = DataDynamics.ActiveReports.TextAlignment.Left;
                    f.ApplyFieldExpression();

                    // position both for the next grouping field
                    location.X = f.Field.LabelControl.Left + LAYOUT_GROUP_SPACING_X;
                    // The next group's label keeps this text box's top and moves 0.75 right of
                    // this label, giving the stepped outline.
                    location.Y = f.Field.TextBoxControl.Top;
                    wrf = f.Field;
                }
            }

            // move the y down by the height of the text-box
            location.Y = (groupHeader != null && wrf != null)
                ? location.Y = wrf.TextBoxControl.Top + wrf.TextBoxControl.Height + 0.001f
                : 0;

            // create the report field label controls
            DataDynamics.ActiveReports.Section detailSection = (groupHeader != null)
                ? (DataDynamics.ActiveReports.Section)groupHeader
                : this.report.ReportPageHeader as DataDynamics.ActiveReports.Section;
            // The style is chosen to match the section that receives the detail labels.
            sectionStyle = (groupHeader == null)
                ? reportInfo.Style.PageHeader
                : sectionStyle = reportInfo.Style.GroupHeader;
            // Detail labels are chained left to right, each starting at the next control location
            // after the previous label.
            foreach (WizardReportField reportField in this.reportDetailFields)
            {
                reportField.LabelControl = CreateFieldLabel(reportField, detailSection, sectionStyle, location);
                location = GetNextControlLocation(reportField.LabelControl);
            }
        }

        /// <summary>
        /// Shrinks the outline row so it ends within PrintWidth. Example: left 0.5, PrintWidth 7.5,
        /// row width 10, so the fit factor is 7.0 / 10 = 0.7, the group indent becomes 0.525 and
        /// every detail label keeps 70% of its width. Group labels and text boxes are moved but
        /// keep their size.
        /// </summary>
        protected override void AutoFitLabelControls()
        {
            // Without groups the base layout handles fitting.
            if (this.reportInfo.GroupingFields.Count == 0)
            {
                base.AutoFitLabelControls();
                return;
            }

            float left = reportInfo.GroupingFields[0].Field.LabelControl.Left;
            // The row's right edge is taken from the last detail label.
            WizardReportField last = this.reportDetailFields[this.reportDetailFields.Count - 1] as WizardReportField;

            float reportWidth = last.LabelControl.Left + last.LabelControl.Width - left;
            // Nothing changes when the row already fits between the first group label's left edge
            // and PrintWidth.
            if (reportWidth <= this.report.PrintWidth - left)
            {
                return;
            }
            // calculate how much to fit the controls into the printable region from left to right
            float fitFactor = (this.report.PrintWidth - left) / reportWidth;
            float spacingX = 0.001f * fitFactor;
            float groupSpacing = LAYOUT_GROUP_SPACING_X * fitFactor;

            System.Drawing.PointF location = new System.Drawing.PointF(left, 0);

            DataDynamics.ActiveReports.GroupHeader gHeader = null;
            float maxH = 0;
            foreach (GroupField gf in reportInfo.GroupingFields)
            {
                gf.Field.LabelControl.Location = location;
                location.X = gf.Field.LabelControl.Left + gf.Field.LabelControl.Width + spacingX;
                location.Y = gf.Field.LabelControl.Top;

                // reposition the text box from the label
                gf.Field.TextBoxControl.Location = location;
                // Like CreateGroupItems, the next group starts one scaled indent right of this
                // label and at this text box's top.
                location.X = gf.Field.LabelControl.Left + groupSpacing;
                location.Y = gf.Field.TextBoxControl.Top;
                // maxH is the bottom of this group's text box, so the header grows to hold it; the
                // extra 0.001 afterwards leaves a small gap before the next row.
                maxH = gf.Field.TextBoxControl.Top + gf.Field.TextBoxControl.Height;

                // resize the group header height
                gHeader = this.report.Sections["gh" + gf.Field.SafeName] as DataDynamics.ActiveReports.GroupHeader;
                if (gHeader != null)
                {
                    if (gHeader.Height < maxH)
                    {
                        gHeader.Height = maxH;
                    }
                }
                maxH += 0.001f;
            }

            // reposition the report field labels
            location.Y = maxH;
            foreach (WizardReportField reportField in reportDetailFields)
            {
                reportField.LabelControl.Location = location;
                reportField.LabelControl.Width *= fitFactor;
                location.X = reportField.LabelControl.Left + reportField.LabelControl.Width + spacingX;
                location.Y = reportField.LabelControl.Top;

                // gHeader is still the last group's section, so only that header grows to fit the
                // detail labels.
                if (gHeader != null)
                {
                    if (gHeader.Height < reportField.LabelControl.Top + reportField.LabelControl.Height)
                    {
                        gHeader.Height = reportField.LabelControl.Top + reportField.LabelControl.Height;
                    }
                }
            }
        }

        /// <summary>
        /// Wraps detail labels that run past PrintWidth onto new lines in the section that holds
        /// them: the last group's header, or the page header when there are no groups.
        /// </summary>
        protected override void PositionLabelControls()
        {
            DataDynamics.ActiveReports.Section section = null;
            int index = this.reportInfo.GroupingFields.Count - 1;
            if (index >= 0)
            {
                section = this.report.Sections["gh" + this.reportInfo.GroupingFields[index].Field.SafeName] as DataDynamics.ActiveReports.Section;
            }
            else
            {
                section = this.report.ReportPageHeader as DataDynamics.ActiveReports.Section;
            }

            if (section == null)
            {
                return;
            }

            // -1 marks that the first label has not yet been seen; the first label's left edge
            // becomes the margin that wrapped lines return to.
            float left = -1;
            System.Drawing.PointF startLocation = new System.Drawing.PointF(0, 0);
            foreach (WizardReportField wrf in this.reportDetailFields)
            {
                DataDynamics.ActiveReports.ARControl labelControl = wrf.LabelControl;
                if (left == -1)
                {
                    // ensure it actually fits on the page
                    if ((labelControl.Left + labelControl.Width) > report.PrintWidth)
                    {
                        left = 0;
                        labelControl.Left = left;
                    }
                    else
                    {
                        left = labelControl.Left;
                    }
                }
                else
                {
                    // Each later label first goes just right of the previous one, at the same top.
                    labelControl.Location = startLocation;

                    // check to see if this will fit within the print margins
                    if ((labelControl.Left + labelControl.Width) > report.PrintWidth)
                    {
                        // Example: labels 2.0 wide starting at 0.5 with PrintWidth 7.5 land at
                        // 0.5, 2.501, 4.502 and 6.503. The last would end at 8.503, so it wraps
                        // back to 0.5 and moves down by its height plus 0.001.
                        labelControl.Left = left;
                        labelControl.Top = labelControl.Top + labelControl.Height + 0.001f;
                    }
                }

                // adjust report section height for overflow if necessary
                if ((labelControl.Top + labelControl.Height) > section.Height)
                {
                    // The section only grows, never shrinks, so labels that wrap stay inside it.
                    section.Height = labelControl.Top + labelControl.Height;
                }

                startLocation.X = (labelControl.Left + labelControl.Width + 0.001f);
                startLocation.Y = labelControl.Top;
            }
        }
        #endregion
    }
}
