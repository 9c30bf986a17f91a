/*
 * Builds an ActiveReports layout from a FeatureReport by running a fixed sequence of steps in
 * CreateLayout: page settings, named sections, report title, detail text boxes, summary controls,
 * fonts, positioning and lines. The detail field list is taken from reportInfo once, in the
 * constructor, and each field's label control is expected to exist before detail text boxes are
 * made from it. Controls are sized by measuring strings of 'X' characters or their text with
 * TextRenderer and converting pixels to inches, either by a fixed 72 or by the screen DPI.
 * Positioning lays out the header labels first (scaled to fit or wrapped), then copies their
 * places to the detail text boxes, then tidies the page footer, and finally grows every section to
 * hold its controls. Several steps are empty virtual hooks that subclasses fill in.
 */
using System;
using System.Collections;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Core.Styles;
using ESRI.ArcGIS.ReportWriter.Core.Properties;
using Label = DataDynamics.ActiveReports.Label;
using TextBox = DataDynamics.ActiveReports.TextBox;

namespace ESRI.ArcGIS.ReportWriter.Core.Layouts
{
    /// <summary>
    /// Holds the target report and its description; the layout works on these shared fields, and
    /// disposal only drops the references.
    /// </summary>
    class ReportLayout: IDisposable
    {
        /// <summary>
        /// Section names used to look up sections created by InsertReportHF and the page
        /// header/footer pair.
        /// </summary>
        protected const string RPT_HEADER = "ReportHeader";
        protected const string RPT_FOOTER = "ReportFooter";
        protected const string PAGE_FOOTER = "pageFooter";
        /// <summary>
        /// Gaps in inches left between neighbouring controls across and down.
        /// </summary>
        protected const float CONTROL_SPACING_X = 0.001F;
        protected const float CONTROL_SPACING_Y = 0.001F;
        /// <summary>
        /// Padding in pixels applied to each side, so callers double it.
        /// </summary>
        protected const int CONTROL_HORZ_PADDING = 4;
        protected const int CONTROL_VERT_PADDING = 2;
        /// <summary>
        /// Character counts measured as runs of 'X' to size summary labels and summary text boxes.
        /// </summary>
        protected const int SUM_LABEL_LEN = 12;
        protected const int SUM_TEXBOX_LEN = 8;

        protected ARReport report;
        protected FeatureReport reportInfo;
        /// <summary>
        /// Ordered ReportField list that drives labels, detail text boxes and their positions; null
        /// when reportInfo is null.
        /// </summary>
        protected ArrayList reportDetailFields;
        protected bool isSubReport;

        /// <summary>
        /// Extra inches added by AutoFitSectionHeight when it grows a section; defaults to 0.
        /// </summary>
        protected float sectionHeightPadding;
        /// <summary>
        /// Start at 72 and are replaced by the screen DPI in the constructor before any
        /// pixel-to-inch conversion runs.
        /// </summary>
        protected float xDPI = 72;
        protected float yDPI = 72;

        /// <summary>
        /// reportInfo must be stored before ReportDetailFields runs, since that method reads it.
        /// </summary>
        public ReportLayout(ARReport report, FeatureReport reportInfo)
        {
            this.report = report;
            this.reportInfo = reportInfo;
            this.isSubReport = reportInfo != null ? reportInfo.IsSubReport : false;
            this.reportDetailFields = ReportDetailFields();

            GetScreenDPI();
        }

        /// <summary>
        /// Finalizer only reaches Dispose, which nulls references and frees nothing else.
        /// </summary>
        ~ReportLayout()
        {
            Dispose();
        }

        #region IDisposable Members

        /// <summary>
        /// Only clears references; the ARReport itself is not disposed here.
        /// </summary>
        public void Dispose()
        {
            report = null;
            reportInfo = null;
            
            if (reportDetailFields != null)
                reportDetailFields = null;

            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Returns false without changes if either report or description is missing. Sections are
        /// created first because later steps find them by name, and fonts are applied before
        /// PositionControls so controls carry their final fonts when placed.
        /// </summary>
        public virtual bool CreateLayout()
        {
            if (report == null || reportInfo == null)
                return false;

            SetupPageSettings();

            RemoveReportSections();
            
            CreateReportSections();
            CreateReportHeaderItems();
            CreatePageHeaderItems();
            CreateGroupItems();
            CreateDetailItems();
            CreateSummaryItems();

            reportInfo.Style.ApplyFonts(report);
            PositionControls();
            reportInfo.Style.ApplyLines(report);

            return true;
        }

        public virtual bool ApplyStyle()
        {
            return true;
        }


        /// <summary>
        /// Margins are in inches. PrintWidth is the paper dimension across the page minus both
        /// margins; for landscape the paper height is used. Example: 8.5 by 11 inch paper gives 6.5
        /// inches portrait or 9 inches landscape.
        /// </summary>
        protected virtual void SetupPageSettings()
        {
            report.PageSettings.Margins.Left = 1; // 1 inch
            report.PageSettings.Margins.Right = 1; // 1 inch
            report.PageSettings.Margins.Top = 0.5f; // 0.5 inch
            report.PageSettings.Margins.Bottom = 1; // 1 inch

            if (reportInfo.PaperOrientation == esriPaperOrientation.Portrait)
            {
                report.PageSettings.Orientation = PageOrientation.Portrait;
                report.PrintWidth = report.PageSettings.PaperWidth - report.PageSettings.Margins.Left - report.PageSettings.Margins.Right;
            }
            else
            {
                report.PageSettings.Orientation = PageOrientation.Landscape;
                report.PrintWidth = report.PageSettings.PaperHeight - report.PageSettings.Margins.Left - report.PageSettings.Margins.Right;
            }
        }

        protected virtual void RemoveReportSections()
        {
        }

        /// <summary>
        /// Adds one group header/footer pair per grouping field, named "gh"/"gf" plus the field's
        /// SafeName so later methods can find them. Heights start at 0 so sections only grow as
        /// controls are added.
        /// </summary>
        protected virtual void CreateReportSections()
        {
            CreateReportHFSections();

            foreach (GroupField group in reportInfo.GroupingFields)
            {
                report.Sections.InsertGroupHF("gh" + group.Field.SafeName, "gf" + group.Field.SafeName);

                GroupHeader gh = report.Sections["gh" + group.Field.SafeName] as GroupHeader;
                if (gh != null) 
                {
                    gh.Height = 0;
                    // Add grouping expression for this group header
                    gh.DataField = group.FieldExpression;
                }

                Section gf = report.Sections["gf" + group.Field.SafeName];
                if (gf != null) gf.Height = 0;                
            }
        }

        /// <summary>
        /// Assumes the report header ends up first and the report footer last in the section list,
        /// and zeroes both heights.
        /// </summary>
        protected virtual void CreateReportHFSections()
        {
            report.Sections.InsertReportHF();
            report.Sections[0].Height = 0;
            report.Sections[report.Sections.Count - 1].Height = 0;
        }

        /// <summary>
        /// Places the report name at the top of the report header, sized by measuring the name and
        /// dividing by 72 rather than the screen DPI. Example: a 288 by 36 pixel measure gives a 4
        /// by 0.5 inch label and a 0.6 inch header, with 0.05 inch above and below.
        /// </summary>
        protected virtual void CreateReportHeaderItems()
        {
            ReportHeader rptHeader = report.Sections["ReportHeader"] as ReportHeader;
            if (rptHeader == null)
                return;

            SectionStyle style = reportInfo.Style.ReportHeader;

            Label aLabel = new Label();
            aLabel.Name = "lblReportTitle";
            aLabel.Text = reportInfo.ReportName;
            aLabel.Font = style.Font;
            aLabel.ForeColor = style.ForeColor;
            aLabel.BackColor = style.BackColor;
            rptHeader.Controls.Add(aLabel);

            Size size = TextRenderer.MeasureText(reportInfo.ReportName, aLabel.Font);
            aLabel.Left = 0;
            aLabel.Top = 0.05f;
            aLabel.Width = (size.Width / 72f);
            aLabel.Height = (size.Height / 72f);
            aLabel.VerticalAlignment = VerticalTextAlignment.Middle;
            
            rptHeader.Height = aLabel.Top + aLabel.Height + 0.05f;
        }
        
        protected virtual void CreatePageHeaderItems()
        {
        }
        
        protected virtual void CreateGroupItems()
        {
        }
        
        /// <summary>
        /// Makes one detail text box per field from its label's location and size; each field's
        /// LabelControl must already be set. PositionDetailControls later resets location and size
        /// from the labels again.
        /// </summary>
        protected virtual void CreateDetailItems()
        {
            if (report.DetailSection == null || reportDetailFields == null)
                return;

            float firstFieldTop = -1;
            SectionStyle style = reportInfo.Style.Detail;
            foreach (ReportField field in reportDetailFields)
            {
                // firstFieldTop is taken once from the first field, clamped to 0 when negative.
                if (firstFieldTop == -1)
                    // The top location on the first control to be added providing the left offset
                    firstFieldTop = field.LabelControl.Top < 0f ? 0f : field.LabelControl.Top;

                // Detail's text box controls should not include any font padding
                RectangleF dim = new RectangleF(field.LabelControl.Location, field.LabelControl.Size);
                dim.X = dim.X - firstFieldTop; // Remove margin padding from first control

                // Create detail text box control
                field.TextBoxControl = CreateFieldTextBox(field, report.DetailSection, style, dim);
            }
        }

        /// <summary>
        /// Group summaries go into each group footer with the group footer style, page summaries
        /// into the page footer, and report summaries into the report footer.
        /// </summary>
        protected virtual void CreateSummaryItems()
        {
            // With ActiveReports the only summary options are these sections:
            //  ReportHeader, ReportFooter, 
            //  GroupHeader{1 - ...}, GroupFooter{1 - ...}
            //  PageHeader, PageFooter

            // Option to use Section Header/Footer as an alternative to the GroupingFields
            //  Works well for one level grouping but it doesn't make for a pretty report
            //  when dealing with more than one set of Header/Footer rows beacuse groups
            //  are detected on change of value and if the order were not specifically
            //  sorted on then every change of value would produce a new grouping, which
            //  may not be ideal if the report was organized by Country, State, City.
            //  If sorted by Country, State, OID then you would get one grouping for
            //  each set of cities in the State/City section and two for Country, one at 
            //  the 'bottom' and one at the 'top', top one produced by the [state] change.

            if (reportInfo == null)
                return;

            Section gh = null;
            Section gf = null;
            SectionStyle style = reportInfo.Style.GroupFooter;

            // Create Group Summary controls based on same style as group footer
            foreach (GroupField group in reportInfo.GroupingFields)
            {
                gh = report.Sections["gh" + group.Field.SafeName];
                gf = report.Sections["gf" + group.Field.SafeName];
                // The group field's label left is used as the margin so each group's summaries
                // start under that column.
                CreateSummaryControls(group.SummaryFields, gh, gf, style, group.Field.LabelControl.Left);
            }

            // Create Page Summary controls
            gh = report.ReportPageHeader;
            gf = report.Sections[PAGE_FOOTER];
            CreateSummaryControls(reportInfo.PageSummaryList, gh, gf, reportInfo.Style.PageFooter, 0);

            // Create Report Summary controls
            gh = null;
            gf = report.Sections[RPT_FOOTER];
            CreateSummaryControls(reportInfo.ReportSummaryList, gh, gf, reportInfo.Style.ReportFooter, 0);
        }

        /// <summary>
        /// Labels are placed before detail boxes because PositionDetailControls copies label
        /// positions; section heights are fitted last so they see every move.
        /// </summary>
        protected virtual void PositionControls()
        {
            if (reportInfo.AdjustFieldsToPage)
                AutoFitLabelControls();
            else
                PositionLabelControls();

            PositionDetailControls();

            PositionPageFooterControls();

            AutoFitSectionHeights();
        }

        /// <summary>
        /// Squeezes all header labels into one row that fits PrintWidth by scaling widths and
        /// spacing. Example: first label left 0.5, last ending at 10.5 gives 10 inches occupied;
        /// with PrintWidth 6.5 the room is 6, so scale is 0.6 and every width shrinks to 60%. With
        /// fewer than two fields, or when they already fit, labels stay where they are.
        /// </summary>
        protected virtual void AutoFitLabelControls()
        {
            if (report.ReportPageHeader == null || reportDetailFields.Count < 2)
                return;

            ReportField field = reportDetailFields[0] as ReportField;
            float origLeft = field.LabelControl.Left;
            
            field = reportDetailFields[reportDetailFields.Count - 1] as ReportField;
            float occupiedWidth = field.LabelControl.Left + field.LabelControl.Width - origLeft;

            if (occupiedWidth <= (report.PrintWidth - origLeft))
                return;
            
            float scale = (report.PrintWidth - origLeft) / occupiedWidth;
            float hspacing = CONTROL_SPACING_X * scale;
            // Row starts at the first label's left and top 0; each next label takes the previous
            // label's top, so all labels share that row.
            PointF topLeft = new PointF(origLeft, 0);
            ARControl control;
            foreach (ReportField field1 in reportDetailFields)
            {
               control = field1.LabelControl;
                control.Location = topLeft;
                control.Width *=  scale;

                topLeft.X = (control.Left + control.Width) + hspacing;
                topLeft.Y = control.Top;

                if (report.ReportPageHeader.Height < control.Top + control.Height)
                    report.ReportPageHeader.Height = control.Top + control.Height;
            }
        }

        /// <summary>
        /// Flows header labels left to right and wraps ones that pass PrintWidth. The first label
        /// keeps its place, or moves to left 0 if it overflows, and its left becomes the row start
        /// for every wrap.
        /// </summary>
        protected virtual void PositionLabelControls()
        {
            if (report.ReportPageHeader == null)
                return;

            // left is the padding on the left used for a new row of label controls
            float left = -1;
            
            // topLeft is the next position to place the next label control
            PointF topLeft = new PointF(0, 0);

            ARControl control;
            foreach (ReportField field in reportDetailFields)
            {
                control = field.LabelControl;
                if (left == -1)
                {
                    // Row has not been previously offset
                    if ((control.Left + control.Width) > report.PrintWidth)
                    {
                        // Place LHS of row at 0
                        left = 0;
                        control.Left = left;
                    }
                    else
                        // Keep left position as LHS of row for all subsequent controls added to row
                        left = control.Left;
                }
                else
                {
                    // Skip this test for first control
                    control.Location = topLeft;
                    // A wrapped label returns to the row start and drops by its own height plus
                    // spacing. Example: a 0.2 inch label at top 0 moves to top 0.201.
                    if ((control.Left + control.Width) > report.PrintWidth)
                    {
                        control.Left = left;
                        control.Top = (control.Top + control.Height) + CONTROL_SPACING_Y;
                    }
                }

                // Ensure section height is increased to take into account control
                if ((control.Top + control.Height) > report.ReportPageHeader.Height)
                    report.ReportPageHeader.Height = control.Top + control.Height;

                topLeft.X = (control.Left + control.Width) + CONTROL_SPACING_X;
                topLeft.Y = control.Top;
            }
        }

        /// <summary>
        /// Puts each detail text box at its label's place and size, shifted up by the first label's
        /// top so the first row sits at the detail section's top while wrapped rows keep their
        /// offsets. Example: label tops 0.3 and 0.55 give text box tops 0 and 0.25.
        /// </summary>
        protected virtual void PositionDetailControls()
        {
            if (report.DetailSection == null)
                return;
            
            // The top location of the first control
            float firstFieldTop = -1;
            ARControl control;
            foreach (ReportField field in reportDetailFields)
            {
                if (firstFieldTop == -1)
                    // The top location on the first control to be added providing the left offset
                    firstFieldTop = field.LabelControl.Top < 0f ? 0f : field.LabelControl.Top;

                // Position Text Box
                field.TextBoxControl.Location = field.LabelControl.Location;

                // Remove margin padding (& column title offset) from first control
                control = field.TextBoxControl;
                control.Top -= firstFieldTop;
                
                // Set width and height to be the same as the label control
                field.TextBoxControl.Size = field.LabelControl.Size;

                if ((field.TextBoxControl.Top + field.TextBoxControl.Height) > report.DetailSection.Height)
                    // Ensure detail section height is increased to take into account text box control
                    report.DetailSection.Height = field.TextBoxControl.Top + field.TextBoxControl.Height;
            }
        }

        /// <summary>
        /// Finds the first ReportInfo control in the page footer and, if it overlaps any other
        /// control, moves it below the lowest control. Returns early when the footer is missing or
        /// holds exactly one control.
        /// </summary>
        protected virtual void PositionPageFooterControls()
        {     
            Section pageFooter = report.Sections[PAGE_FOOTER];
            if (pageFooter == null || pageFooter.Controls.Count == 1)
                return; // Nothing to reposition here

            // Reposition ReportInfo control to be in last position
            ARControl control = null;
            foreach (ARControl c in pageFooter.Controls)
            {
                if (control == null)
                    control = c as ReportInfo;

                if (control != null)
                    break;
            }

            if (control == null) 
                return; // Should always be available but must test just in case

            bool moveReportInfo = false;
            float maxY = 0;
            foreach (ARControl c in pageFooter.Controls)
            {
                // maxY includes the ReportInfo control's own bottom, so a moved control lands
                // below everything, its old place included.
                maxY = Math.Max(maxY, c.Top + c.Height);

                if (!moveReportInfo && c != control)
                {
                    System.Drawing.RectangleF intersect = RectangleF.Intersect(control.Bounds, c.Bounds);
                    if (!intersect.IsEmpty)
                        moveReportInfo = true;
                }
            }

            if (moveReportInfo)
            {
                // Example: bottoms 0.2 and 0.35 move it to 0.351, and the footer grows to at least
                // 0.351 plus its height.
                control.Top = maxY + CONTROL_SPACING_Y;

                // Extend section
                maxY += control.Height;
            }

            if (pageFooter.Height < maxY)
                pageFooter.Height = maxY;
        }
        
        /// <summary>
        /// Returns the spot just right of the control, at the same top.
        /// </summary>
        protected PointF GetNextControlLocation(ARControl control)
        {
            PointF location = new PointF(control.Left, control.Top);
            location.X += control.Width + CONTROL_SPACING_X;
            return location;
        }

        /// <summary>
        /// Width comes from measuring DefaultCharLength 'X' characters, not the alias, divided by
        /// 72. Example: DefaultCharLength 10 measures "XXXXXXXXXX". WordWrap is off so the alias
        /// stays on one line.
        /// </summary>
        protected Label CreateFieldLabel(ReportField field, Section section, SectionStyle sectionStyle, PointF topLeft)
        {
            if (field == null || section == null)
                return null;

            Label aLabel = new Label();
            aLabel.Name = GetControlName("lbl" + field.SafeName);
            aLabel.Text = field.Alias;
            aLabel.Font = sectionStyle.Font;
            aLabel.ForeColor = sectionStyle.ForeColor;
            aLabel.BackColor = sectionStyle.BackColor;
            section.Controls.Add(aLabel);

            // Use actual char count * 'characters wide'
            Size size = TextRenderer.MeasureText("".PadRight(field.DefaultCharLength, 'X'), aLabel.Font);
            
            aLabel.Left = topLeft.X;
            aLabel.Top = topLeft.Y;
            aLabel.Width = (size.Width / 72f);
            aLabel.Height = (size.Height / 72f);
            aLabel.WordWrap = false;

            return aLabel;
        }

        /// <summary>
        /// Label width is fixed to the width of SUM_LABEL_LEN 'X' characters; longer text makes the
        /// label taller instead of wider.
        /// </summary>
        protected Label CreateSummaryLabel(string name, string text, Section section, SectionStyle sectionStyle, PointF topLeft)
        {
            if (section == null)
                return null;

            Label aLabel = new Label();
            aLabel.Name = GetControlName("lblSum" + name);
            aLabel.Text = text;
            aLabel.Font = sectionStyle.Font;
            aLabel.ForeColor = sectionStyle.ForeColor;
            aLabel.BackColor = sectionStyle.BackColor;
            section.Controls.Add(aLabel);            
            
            Size sumSize = TextRenderer.MeasureText("".PadRight(SUM_LABEL_LEN, 'X'), aLabel.Font);
            Size proposedSize = TextRenderer.MeasureText(text, aLabel.Font, sumSize);

            // Example: a 96 pixel label width and 250 pixel text is over 104, so DivRem gives 2
            // remainder 58, rounded up to 3, and the height triples. Text that fits just gets 2
            // pixels of padding above and below.
            if (proposedSize.Width > sumSize.Width + SUM_TEXBOX_LEN)
            {
                int remainder = 0;
                int multiplier = Math.DivRem(proposedSize.Width, sumSize.Width, out remainder);
                if (remainder > 0)
                    multiplier++;
                sumSize.Height *= multiplier;
            }
            else
                sumSize.Height += CONTROL_VERT_PADDING*2;

            aLabel.Left = topLeft.X;
            aLabel.Top = topLeft.Y;
            aLabel.Width = XPixelToInches(sumSize.Width);
            aLabel.Height = YPixelToInches(sumSize.Height);

            return aLabel;
        }

        /// <summary>
        /// Sized for SUM_TEXBOX_LEN 'X' characters plus vertical padding and bound to the field's
        /// SafeName. The summary kind follows the section type: report footer gives a grand total
        /// running over all records, page footer a page total, and any other section a subtotal
        /// tied to the group header named ghName.
        /// </summary>
        protected TextBox CreateSummaryTextBox(string name, SummaryFunc func, string ghName, Section section, SectionStyle sectionStyle, PointF topLeft)
        {
            if (section == null)
                return null;

            TextBox aTextBox = new TextBox();
            aTextBox.Name = GetControlName("txtSum" + name);
            aTextBox.Font = sectionStyle.Font;
            aTextBox.ForeColor = sectionStyle.ForeColor;
            aTextBox.BackColor = sectionStyle.BackColor;
            section.Controls.Add(aTextBox);

            Size size = GetControlSize(SUM_TEXBOX_LEN, aTextBox.Font, 0, CONTROL_VERT_PADDING);

            aTextBox.Left = topLeft.X;
            aTextBox.Top = topLeft.Y;
            aTextBox.Width = XPixelToInches(size.Width);
            aTextBox.Height = YPixelToInches(size.Height);
            
            aTextBox.DataField = name;
            aTextBox.SummaryFunc = func;
            aTextBox.SummaryGroup = "";
            if (section is ReportFooter)
            {
                //Report Summary
                aTextBox.SummaryType = SummaryType.GrandTotal;
                aTextBox.SummaryRunning = SummaryRunning.All;
            }
            else if (section is PageFooter)
            {
                // PageSummary
                aTextBox.SummaryType = SummaryType.PageTotal;
                aTextBox.SummaryRunning = SummaryRunning.None;
            }
            else // GroupFooter
            {
                aTextBox.SummaryGroup = ghName;
                aTextBox.SummaryType = SummaryType.SubTotal;
                aTextBox.SummaryRunning = SummaryRunning.None;
            }

            return aTextBox;
        }

        /// <summary>
        /// Sizes the box from the field's SafeName or from DefaultCharLength 'X' characters,
        /// converts with the screen DPI, and passes on to the rectangle overload.
        /// </summary>
        protected TextBox CreateFieldTextBox(ReportField field, Section section, SectionStyle sectionStyle, PointF topLeft, bool useFieldNameForSize)
        {
            if (field == null || section == null)
                return null;

            string chars = "";
            Size size = TextRenderer.MeasureText(useFieldNameForSize ? field.SafeName : chars.PadRight(field.DefaultCharLength, 'X'), sectionStyle.Font);
            return CreateFieldTextBox(field, section, sectionStyle, new RectangleF(topLeft, SizePixelToInches(size)));
        }

        /// <summary>
        /// The name is made unique across the report, and numeric fields are right-aligned.
        /// </summary>
        protected TextBox CreateFieldTextBox(ReportField field, Section section, SectionStyle sectionStyle, RectangleF dimensions)
        {
            if (field == null || section == null)
                return null;

            TextBox aTextBox = new TextBox();
            aTextBox.Name = GetControlName("txt" + field.SafeName);
            aTextBox.DataField = field.SafeName;
            aTextBox.Font = sectionStyle.Font;
            aTextBox.ForeColor = sectionStyle.ForeColor;
            aTextBox.BackColor = sectionStyle.BackColor;
            section.Controls.Add(aTextBox);

            aTextBox.Location = dimensions.Location;
            aTextBox.Size = dimensions.Size;
            if (field.IsNumeric) aTextBox.Alignment = TextAlignment.Right;
            return aTextBox;
        }

        /// <summary>
        /// For each summary field and each of its functions, adds a label then a text box to its
        /// right, flowing across the footer from the margin. Fields without a ReportField are
        /// skipped, and nothing is made when the list or footer is null.
        /// </summary>
        protected void CreateSummaryControls(System.Collections.Generic.List<SummaryField> fields, Section header, Section footer, SectionStyle sectionStyle, float margin)
        {
            if (fields == null || footer == null)
                return;

            PointF topLeft = new PointF(margin, 0);
            float maxControlHeight = 0;

            Label aLabel = null;
            TextBox aTextBox = null;
            
            // The resource string is formatted with the function's display name as argument 0 and
            // the field's text as argument 1.
            string pattern = Resources.sumLabelFormat;
            string label;
            string ghName = header != null ? header.Name : "";

            foreach (SummaryField summaryField in fields)
            {
                ReportField field = summaryField.Field;
                if (field == null)
                    continue;

                foreach (SummaryFunc func in summaryField.SummaryCalculations)
                {
                    // Create summary label
                    label = string.Format(pattern, SummaryFieldHelper.GetFunctionDisplayName(func), field.ToString());
                    aLabel = CreateSummaryLabel(field.SafeName, label, footer, sectionStyle, topLeft);
                    topLeft = GetNextControlLocation(aLabel);

                    // Create summary text box
                    aTextBox = CreateSummaryTextBox(field.SafeName, func, ghName, footer, sectionStyle, topLeft);

                    // Check for overflow to next line
                    if ((aTextBox.Left + aTextBox.Width) > report.PrintWidth)
                    {
                        aLabel.Left = margin;
                        aLabel.Top = (aLabel.Top + maxControlHeight) + CONTROL_SPACING_Y;
                        aTextBox.Location = GetNextControlLocation(aLabel);
                        maxControlHeight = 0;
                    }

                    // Ensure section height is increased to take into account controls
                    if ((aTextBox.Top + aTextBox.Height) > footer.Height)
                        footer.Height = aTextBox.Top + aTextBox.Height;

                    // Track the tallest control in the current row, used as the drop for the next
                    // wrap.
                    maxControlHeight = Math.Max(maxControlHeight, aLabel.Height);
                    maxControlHeight = Math.Max(maxControlHeight, aTextBox.Height);

                    topLeft = GetNextControlLocation(aTextBox);
                }
            }
        }
        #region Helper Methods

        /// <summary>
        /// With grouping fields, the list is filled by GetAvailableSortItems with false; otherwise
        /// the returned reference is the ReportFields list itself, not a copy.
        /// </summary>
        private ArrayList ReportDetailFields()
        {
            if (reportInfo == null)
                return null;

            ArrayList sortFields = new ArrayList();

            if (reportInfo.GroupingFields.Count > 0)
                reportInfo.GetAvailableSortItems(ref sortFields, false);
            else
                sortFields = reportInfo.ReportFields;

            return sortFields;
        }

        /// <summary>
        /// Tries baseName, then baseName1, baseName2 and so on until no control in any section has
        /// that name. Example: if "txtPOP" is taken the result is "txtPOP1". Each try scans every
        /// control in the report.
        /// </summary>
        private string GetControlName(string baseName)
        {
            string newName = baseName;
            int addon = 0;
            bool ok = false;

            while (!ok)
            {
                ok = true;
                newName = addon == 0 ? baseName : baseName + addon.ToString();
                
                foreach (Section section in report.Sections)
                {
                    foreach (ARControl control in section.Controls)
                    {
                        if (control.Name == newName)
                        {
                            ok = false;
                            break;
                        }
                    }

                    if (!ok) break;
                }
                addon++;
            }
            return newName;
        }

        /// <summary>
        /// Runs after all positioning so every section holds its lowest control.
        /// </summary>
        private void AutoFitSectionHeights()
        {
            if (report == null) return;

            foreach (Section section in report.Sections)
            {
                AutoFitSectionHeight(section);
            }
        }

        /// <summary>
        /// Only grows a section, never shrinks it. Example: a 0.3 inch section whose lowest control
        /// ends at 0.45 becomes 0.45 plus sectionHeightPadding.
        /// </summary>
        private void AutoFitSectionHeight(Section section)
        {
            float maxSectionHeight = 0f;

            foreach (ARControl control in section.Controls)
            {
                maxSectionHeight = Math.Max(maxSectionHeight, control.Top + control.Height);
            }

            if (section.Height < maxSectionHeight)
                section.Height = maxSectionHeight + sectionHeightPadding;
        }

        /// <summary>
        /// A Graphics from the zero window handle reads the desktop DPI, for example 96 by 96.
        /// </summary>
        private void GetScreenDPI()
        {
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                xDPI = g.DpiX;
                yDPI = g.DpiY;
            }
        }

        /// <summary>
        /// Padding is added on both sides, so a 2 pixel pad adds 4 pixels.
        /// </summary>
        private Size GetControlSize(int charCount, Font font, int xPixelPad, int yPixelPad)
        {
            Size size = TextRenderer.MeasureText("".PadRight(charCount, 'X'), font);
            size.Width += xPixelPad*2;
            size.Height += yPixelPad*2;
            return size;
        }

        /// <summary>
        /// Example: 96 pixels at 96 DPI is 1 inch.
        /// </summary>
        private float YPixelToInches(int pixels)
        {
            return pixels/yDPI;
        }

        private float XPixelToInches(int pixels)
        {
            return pixels/xDPI;
        }

        private SizeF SizePixelToInches(Size size)
        {
            return new SizeF(XPixelToInches(size.Width), YPixelToInches(size.Height));
        }

        #endregion
    }
}
