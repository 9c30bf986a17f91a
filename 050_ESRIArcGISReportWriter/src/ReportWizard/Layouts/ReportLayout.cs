/*
 * Builds an ActiveReports layout from the wizard's report settings. CreateLayout runs a fixed
 * sequence: it sets the page, inserts report and group header/footer sections, creates the title,
 * page-header labels, group text boxes, detail text boxes and summary controls, applies the
 * style's fonts, positions everything, and finally applies the style's lines. The base class
 * creates the title, detail and summary controls but leaves the page-header and group steps empty;
 * SteppedLayout fills them with one row of labels across the page header. The detail, group and
 * summary steps read each field's LabelControl, so the labels must exist before those steps run.
 * Control names are kept unique across all sections by adding a numeric suffix.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.ReportWizard;
using ESRI.ArcGIS.ReportWriter.Styles;
using ESRI.ArcGIS.ReportWriter.Properties;

using Label = DataDynamics.ActiveReports.Label;
using TextBox = DataDynamics.ActiveReports.TextBox;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Layouts
{
    /// <summary>
    /// Base layout; subclasses override the virtual Create and Position steps, and CreateLayout
    /// keeps their order.
    /// </summary>
    internal class ReportLayout : IDisposable
    {
        /// <summary>
        /// Section names used as string keys into report.Sections when looking up the report
        /// header, report footer and page footer.
        /// </summary>
        protected const string		RPT_HEADER			= "ReportHeader";
        protected const string		RPT_FOOTER			= "ReportFooter";
        protected const string		PAGE_FOOTER			= "pageFooter";
        /// <summary>
        /// Gap left between neighbouring controls, horizontally and between wrapped rows, in report
        /// units.
        /// </summary>
        protected const float       CONTROL_SPACING_X   = 0.001f;
        protected const float       CONTROL_SPACING_Y   = 0.001f;
        /// <summary>
        /// Number of 'X' characters measured to size every summary label (12) and summary text box
        /// (8), whatever their text.
        /// </summary>
        protected const int         SUM_LABEL_LEN       = 12;
        protected const int         SUM_TEXBOX_LEN      = 8;

        protected ARWizardReport    report;
        protected WizardReportInfo  reportInfo;
        /// <summary>
        /// Ordered list of WizardReportField items whose labels and text boxes are laid out.
        /// Without grouping it is the same list object as reportInfo.ReportFields.
        /// </summary>
        protected ArrayList         reportDetailFields;

        #region constructors
        /// <summary>
        /// The detail field list is built once here, so it reflects the grouping fields as they are
        /// at construction.
        /// </summary>
        public ReportLayout(ARWizardReport report, WizardReportInfo reportInfo)
        {
            this.report = report;
            this.reportInfo = reportInfo;
            this.reportDetailFields = ReportDetailFields();
        }

        /// <summary>
        /// The finalizer only calls Dispose, which clears references and touches no unmanaged
        /// resources.
        /// </summary>
        ~ReportLayout()
        {
            Dispose();
        }
        #endregion

        #region public accessor methods
        #region IDisposable Members
        /// <summary>
        /// Only drops the references; the report itself is not disposed. After this call
        /// CreateLayout returns false, because report is null.
        /// </summary>
        public void Dispose()
        {
            report = null;
            reportInfo = null;
            reportDetailFields = null;
            GC.SuppressFinalize(this);
        }
        #endregion
        public virtual bool CreateLayout()
        {
            // Nothing is created unless both the report and its settings are present.
            if (report == null || this.reportInfo == null)
                return false ;

            SetupPageSettings();

            CreateReportSections();
            CreateReportHeaderItems();
            CreatePageHeaderItems();
            CreateGroupItems();
            CreateDetailItems();
            CreateSummaryItems();

            // Fonts are applied once all controls exist and before positioning. Lines come last,
            // after positions and section heights are settled.
            reportInfo.Style.ApplyFonts(report);
            PositionControls();
            reportInfo.Style.ApplyLines(report);

            return true;
        }

        /// <summary>
        /// The base implementation changes nothing and reports success.
        /// </summary>
        public virtual bool ApplyStyle()
        {
            return true;
        }
        #endregion

        #region protected methods
        /// <summary>
        /// With 1-unit side margins, a sheet 8.5 wide and 11 high gives PrintWidth 8.5 - 1 - 1 =
        /// 6.5 in portrait. In landscape, PaperHeight serves as the width, giving 11 - 2 = 9.
        /// </summary>
        protected virtual void SetupPageSettings()
        {
            this.report.PageSettings.Margins.Left   = 1f;
            this.report.PageSettings.Margins.Right  = 1f;
            this.report.PageSettings.Margins.Top    = 0.5f;
            this.report.PageSettings.Margins.Bottom = 1f;
            if (reportInfo.PaperOrientation == ARWizardPaperOrientation.Portrait)
            {
                this.report.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
                this.report.PrintWidth = this.report.PageSettings.PaperWidth - this.report.PageSettings.Margins.Left - this.report.PageSettings.Margins.Right;
            }
            else
            {
                this.report.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
                this.report.PrintWidth = this.report.PageSettings.PaperHeight - this.report.PageSettings.Margins.Left - this.report.PageSettings.Margins.Right;
            }
        }

        /// <summary>
        /// Each group gets a header named "gh" + SafeName and a footer named "gf" + SafeName.
        /// CreateSummaryItems, CreateGroupItems and AutoFitLabelControls rebuild these same strings
        /// to find the sections again.
        /// </summary>
        protected virtual void CreateReportSections()
        {
            this.report.Sections.InsertReportHF();

            // reset the section heights
            this.report.Sections[0].Height = 0;
            // Sections[0] and the last section are the report header and footer just inserted;
            // they start at zero height and grow later to fit their controls.
            this.report.Sections[this.report.Sections.Count - 1].Height = 0;

            foreach (GroupField groupingItem in this.reportInfo.GroupingFields)
            {
                this.report.Sections.InsertGroupHF(string.Format("gh{0}", groupingItem.Field.SafeName), string.Format("gf{0}", groupingItem.Field.SafeName));
                GroupHeader groupHead = this.report.Sections[string.Format("gh{0}", groupingItem.Field.SafeName)] as GroupHeader;
                if (groupHead != null)
                {
                    groupHead.Height = 0;
                    // Binding the group header to the field expression is what makes the report
                    // start a new group when that value changes.
                    groupHead.DataField = groupingItem.FieldExpression;
                }

                Section groupFooter = this.report.Sections[string.Format("gf{0}", groupingItem.Field.SafeName)];
                if (groupFooter != null)
                    groupFooter.Height = 0;
            }
        }

        /// <summary>
        /// The title label is sized from the measured report name, with each pixel dimension
        /// divided by 72. A measurement of 144 x 36 gives 2 x 0.5, and the header becomes 0.05 +
        /// 0.5 + 0.05 = 0.6 high.
        /// </summary>
        protected virtual void CreateReportHeaderItems()
        {
            ReportHeader rptHead = this.report.Sections[RPT_HEADER] as ReportHeader;
            // Returns quietly when the report header section cannot be found by name.
            if (rptHead == null)
                return ;

            SectionStyle rptHStyle  = this.reportInfo.Style.ReportHeader;
            Label        rptheadTitle           = new Label(); 
            rptheadTitle.Name       = "lblReportTitle";
            rptheadTitle.Text       = this.reportInfo.ReportName;
            rptheadTitle.Font       = rptHStyle.Font;
            rptheadTitle.ForeColor  = rptHStyle.ForeColor;
            rptheadTitle.BackColor  = rptHStyle.BackColor;
            rptHead.Controls.Add(rptheadTitle);

            Size s = TextRenderer.MeasureText(this.reportInfo.ReportName, rptheadTitle.Font);
            rptheadTitle.Left       = 0f;
            rptheadTitle.Top        = 0.05f ;
            rptheadTitle.Width      = s.Width / 72f ;
            rptheadTitle.Height     = s.Height / 72f;
            rptheadTitle.VerticalAlignment = VerticalTextAlignment.Middle;

            rptHead.Height      = (rptheadTitle.Top + rptheadTitle.Height + 0.05f);
        }

        /// <summary>
        /// Left empty in the base; a subclass creates the page-header labels here, and later steps
        /// rely on them.
        /// </summary>
        protected virtual void CreatePageHeaderItems()
        {
        }

        protected virtual void CreateGroupItems()
        {
        }

        /// <summary>
        /// Creates one detail text box per field from its label's rectangle. These positions are
        /// provisional, because PositionDetailControls later copies each label's final location and
        /// size onto the text box.
        /// </summary>
        protected virtual void CreateDetailItems() 
        {
            if (this.report.DetailSection == null || reportDetailFields == null)
                return;

            // -1 marks "not yet taken". The first field's label Top, clamped to zero, is then
            // subtracted from every rectangle's X.
            float minX = -1;

            SectionStyle detailStyle    = this.reportInfo.Style.Detail;

            foreach (WizardReportField detailField in reportDetailFields)
            {
                if (minX == -1)
                {
                    minX = detailField.LabelControl.Top < 0 ? 0 : detailField.LabelControl.Top;
                }

                RectangleF r = new RectangleF(detailField.LabelControl.Location, detailField.LabelControl.Size);

                r.X -= minX;

                detailField.TextBoxControl = CreateFieldTextBox(detailField, report.DetailSection, detailStyle, r);
            }
        }

        /// <summary>
        /// Places summary controls in three kinds of footer: each group's footer, indented to that
        /// group field's label Left; the page footer; and the report footer, which has no header
        /// section.
        /// </summary>
        protected virtual void CreateSummaryItems()
        {
            if (this.reportInfo == null) { return;}

            Section gbHeader = null;
            Section gbFooter = null;
            SectionStyle gbStyle = this.reportInfo.Style.GroupFooter;
            foreach (GroupField gItem in this.reportInfo.GroupingFields)
            {
                gbHeader = this.report.Sections[string.Format("gh{0}", gItem.Field.SafeName)];
                gbFooter = this.report.Sections[string.Format("gf{0}", gItem.Field.SafeName)];
                // Reads the grouping field's LabelControl, so the page-header labels must already
                // exist.
                CreateSummaryControls(gItem.SummaryFields, gbHeader, gbFooter, gbStyle, gItem.Field.LabelControl.Left);
            }

            gbHeader = this.report.ReportPageHeader;
            gbFooter = this.report.Sections[PAGE_FOOTER];
            CreateSummaryControls(this.reportInfo.PageSummaryList, gbHeader, gbFooter, this.reportInfo.Style.PageFooter, 0);

            gbHeader = null;
            gbFooter = this.report.Sections[RPT_FOOTER];
            CreateSummaryControls(this.reportInfo.ReportSummaryList, gbHeader, gbFooter, this.reportInfo.Style.ReportFooter, 0);
        }

        /// <summary>
        /// Labels are placed first, because PositionDetailControls copies label geometry onto the
        /// text boxes; section heights are then grown to fit the final positions.
        /// </summary>
        protected virtual void PositionControls()
        {
            if (this.reportInfo.AdjustFieldsToPage)
                AutoFitLabelControls();
            else
                PositionLabelControls();
            PositionDetailControls();
            AutoFitSectionHeights();
        }

        /// <summary>
        /// Shrinks the labels only when the row is wider than the page. With minX 0.5, PrintWidth
        /// 6.5 and a span of 9 from the first label's Left to the last label's right edge, ratio =
        /// 6 / 9 ≈ 0.667. Each width and the gap are scaled by that ratio, and the labels are laid
        /// left to right from minX.
        /// </summary>
        protected virtual void AutoFitLabelControls()
        {
            if (this.report.ReportPageHeader == null)
                return;
            // Fewer than two fields skips fitting entirely, so one over-wide label keeps its
            // width.
            if (this.reportDetailFields.Count < 2)
                return;

            WizardReportField wrfItem   = this.reportDetailFields[0] as WizardReportField;
            float minX = wrfItem.LabelControl.Left;

            wrfItem = this.reportDetailFields[this.reportDetailFields.Count - 1] as WizardReportField;
            float maxX = (wrfItem.LabelControl.Left + wrfItem.LabelControl.Width) - minX;
            // The span is measured from minX, so it is compared with the space left after minX.
            if (maxX <= this.report.PrintWidth - minX)
                return;

            float ratio = (this.report.PrintWidth - minX) / maxX;
            float conSp = CONTROL_SPACING_X * ratio;
            PointF conLoc = new PointF(minX, 0);
            ARControl control;
            foreach (WizardReportField wrfItem1 in this.reportDetailFields)
            {
                control = wrfItem1.LabelControl;
                control.Location = conLoc;
                control.Width *= ratio;
                conLoc.X = control.Left + control.Width + conSp;
                // The row's Y comes from the control just placed, which started at 0, so all
                // labels stay on one row.
                conLoc.Y = control.Top;
                if (this.report.ReportPageHeader.Height < control.Top + control.Height)
                    this.report.ReportPageHeader.Height = control.Top + control.Height;
            }
        }

        /// <summary>
        /// Lays labels out left to right and wraps any label that would cross PrintWidth. The first
        /// label keeps its place, or moves to Left 0 if it overflows. Each later label goes right
        /// after the previous one; on overflow it moves back to the first label's Left, one label
        /// height plus spacing lower.
        /// </summary>
        protected virtual void PositionLabelControls()
        {
            if (this.report.ReportPageHeader == null)
                return ;
    
            float minX = -1 ;
    
            PointF conLoc = new PointF(0, 0) ;
            ARControl control;
            foreach (WizardReportField labelItem in this.reportDetailFields)
            {
                control = labelItem.LabelControl;
                if (minX == -1)
                {
                    if (control.Left + control.Width > this.report.PrintWidth)
                    {
                        minX = 0;
                        control.Left = minX;
                    }
                    else
                    {
                        minX = control.Left;
                    }
                }
                else
                {
                    control.Location = conLoc;

                    if (control.Left + control.Width > this.report.PrintWidth)
                    {
                        control.Left = minX;
                        control.Top = control.Top + control.Height + CONTROL_SPACING_Y;
                    }
                }

                // The page header grows to the lowest label bottom and never shrinks here.
                if (control.Top + control.Height > this.report.ReportPageHeader.Height)
                    this.report.ReportPageHeader.Height = control.Top + control.Height;

                conLoc.X = control.Left + control.Width + CONTROL_SPACING_X;
                conLoc.Y = control.Top;
            }
        }

        /// <summary>
        /// Each detail text box takes its label's location and size, shifted up by the first
        /// label's Top clamped at zero. Labels starting at Top 0.2 therefore put the first row of
        /// text boxes at 0, and wrapped rows keep their relative offset.
        /// </summary>
        protected virtual void PositionDetailControls()
        {
            if (this.report.DetailSection == null)
                return ;

            float minX = -1 ;

            foreach (WizardReportField detailField in this.reportDetailFields)
            {
                if (minX == -1)
                {
                    minX = detailField.LabelControl.Top < 0 ? 0 : detailField.LabelControl.Top;
                }
                detailField.TextBoxControl.Location = detailField.LabelControl.Location;
                TextBox txtBox = detailField.TextBoxControl;
                txtBox.Top = txtBox.Top - minX;
                detailField.TextBoxControl.Size = detailField.LabelControl.Size;

                // The detail section grows to contain the lowest text box.
                if (detailField.TextBoxControl.Top + detailField.TextBoxControl.Height > this.report.DetailSection.Height) 
                    this.report.DetailSection.Height = detailField.TextBoxControl.Top + detailField.TextBoxControl.Height;
            }
        }
        #endregion

        #region protected utility methods
        /// <summary>
        /// Returns the point just right of the control on the same row, with CONTROL_SPACING_X as
        /// the gap.
        /// </summary>
        protected PointF GetNextControlLocation(ARControl control)
        {
            PointF	conLoc = new PointF(control.Left, control.Top);
            conLoc.X += control.Width + CONTROL_SPACING_X;
            return conLoc;
        }

        /// <summary>
        /// Returns null when the field or section is null. The label width comes from
        /// DefaultCharLength 'X' characters, not from the alias, so the column width depends on the
        /// field rather than on its caption.
        /// </summary>
        protected Label CreateFieldLabel(WizardReportField field, Section section, SectionStyle sectionStyle, PointF topLeft)
        {
            if (field == null || section == null)
                return null ;

            Label lblField = new Label();
            lblField.Name = GetControlName(string.Format("lbl{0}", field.SafeName));
            lblField.Text  = field.Alias;
            lblField.Font  = sectionStyle.Font;
            lblField.ForeColor = sectionStyle.ForeColor;
            lblField.BackColor = sectionStyle.BackColor;

            section.Controls.Add(lblField);

            string workStr = "";
            // PadRight on an empty string yields DefaultCharLength X's; for example, a length of
            // 10 measures "XXXXXXXXXX".
            Size workSize = TextRenderer.MeasureText(workStr.PadRight(field.DefaultCharLength, 'X'), lblField.Font);
            lblField.Left   = topLeft.X;
            lblField.Top    = topLeft.Y ;
            lblField.Width  = workSize.Width / 72f;
            lblField.Height = workSize.Height / 72f;
            // Word wrap is turned off, so an alias wider than the column is clipped rather than
            // making the label taller.
            lblField.WordWrap = false ;

            return lblField;
        }

        /// <summary>
        /// Returns null when the section is null. Otherwise it adds a label sized to SUM_LABEL_LEN
        /// X's at topLeft, named from "lblSum" plus the given name.
        /// </summary>
        protected Label CreateSummaryLabel(string name, string text, Section section, SectionStyle sectionStyle, PointF topLeft)
        {
            if (section == null)
                return null ;

            Label	sumLabel	= new Label();
            sumLabel.Name      = GetControlName(string.Format("lblSum{0}", name));
            sumLabel.Text      = text ;
            sumLabel.Font      = sectionStyle.Font;
            sumLabel.ForeColor = sectionStyle.ForeColor;
            sumLabel.BackColor = sectionStyle.BackColor;
            section.Controls.Add(sumLabel);

            string workStr = "";
            Size workSize = TextRenderer.MeasureText(workStr.PadRight(SUM_LABEL_LEN, 'X'), sumLabel.Font);
            sumLabel.Left   = topLeft.X;
            sumLabel.Top    = topLeft.Y;
            sumLabel.Width  = workSize.Width / 72f;
            sumLabel.Height = workSize.Height / 72f;

            return sumLabel;
        }

        /// <summary>
        /// Binds the text box to the field name and chooses the summary scope from the section's
        /// type. A report footer gets a grand total running over all records, and a page footer
        /// gets a per-page total. Any other section gets a subtotal grouped by ghName.
        /// </summary>
        protected TextBox CreateSummaryTextBox(string name, SummaryFunc func, string ghName, Section section, SectionStyle sectionStyle, PointF topLeft)
        {
            if (section == null)
                return null;

            TextBox summaryTextBox          = new TextBox();
            summaryTextBox.Name             = GetControlName(string.Format("txtSum{0}", name));
            summaryTextBox.Font             = sectionStyle.Font;
            summaryTextBox.ForeColor        = sectionStyle.ForeColor;
            summaryTextBox.BackColor        = sectionStyle.BackColor;
            section.Controls.Add(summaryTextBox);
            string workStr = "";
            Size workSize = TextRenderer.MeasureText(workStr.PadRight(SUM_TEXBOX_LEN, 'X'), summaryTextBox.Font);
            summaryTextBox.Left   = topLeft.X;
            summaryTextBox.Top    = topLeft.Y ;
            summaryTextBox.Width  = workSize.Width / 72f;
            summaryTextBox.Height = workSize.Height / 72f;
            summaryTextBox.DataField   = name;
            summaryTextBox.SummaryFunc = func;
            // SummaryGroup starts empty and is set only in the group branch, so page and report
            // totals are not tied to a group header.
            summaryTextBox.SummaryGroup = "";
            if (section is ReportFooter)
            {
                summaryTextBox.SummaryType = SummaryType.GrandTotal;
                summaryTextBox.SummaryRunning = SummaryRunning.All;
            }
            else if (section is PageFooter)
            {
                summaryTextBox.SummaryType = SummaryType.PageTotal;
                summaryTextBox.SummaryRunning = SummaryRunning.None;
            }
            else
            {
                summaryTextBox.SummaryGroup = ghName;
                summaryTextBox.SummaryType = SummaryType.SubTotal;
                summaryTextBox.SummaryRunning = SummaryRunning.None;
            }

            return summaryTextBox;
        }

        /// <summary>
        /// The text box's DataField is the field's SafeName, which binds it to that data column.
        /// Numeric fields are right-aligned.
        /// </summary>
        protected TextBox CreateFieldTextBox(WizardReportField field, Section section, SectionStyle sectionStyle, RectangleF dimensions)
        {
            if (field == null || field == null)
                return null ;

            TextBox txt = new TextBox();
            txt.Name     = GetControlName(string.Format("txt{0}", field.SafeName));
            txt.DataField  = field.SafeName ;
            txt.Font       = sectionStyle.Font;
            txt.ForeColor  = sectionStyle.ForeColor;
            txt.BackColor  = sectionStyle.BackColor;

            section.Controls.Add(txt);
            txt.Location   = dimensions.Location;
            txt.Size       = dimensions.Size;
            if (field.IsNumeric)
                txt.Alignment = TextAlignment.Right;

            return txt;
        }

        /// <summary>
        /// For every function of every summary field, places a label and then a text box to its
        /// right. If the text box would pass PrintWidth, the pair wraps to a new row at margin.
        /// Fields with no Field are skipped, and nothing happens when the list or footer is null.
        /// </summary>
        protected void CreateSummaryControls(List<SummaryField> fields, DataDynamics.ActiveReports.Section header, DataDynamics.ActiveReports.Section footer, SectionStyle sectionStyle, float margin)
        {
            if (fields == null || footer == null)
                return ;

            PointF conLoc = new PointF(margin, 0);
            Label sumLabel = null;
            TextBox sumTextBox = null;
            // The resource format receives the function's display name as {0} and the field's text
            // as {1}.
            string labelFormat = Resources.sumLabelFormat; ;
            string labelText;
            // The header's name becomes the SummaryGroup for group subtotals; page and report
            // footers override it inside CreateSummaryTextBox.
            string gbName = (header != null) ? header.Name : "";
            WizardReportField localField;
            foreach (SummaryField sumField in fields)
            {
                localField = sumField.Field;
                if (localField == null) { continue; }
                foreach (SummaryFunc fun in sumField.SummaryCalculations)
                {
                    labelText = string.Format(labelFormat, SummaryFieldHelper.GetFunctionDisplayName(fun), localField.ToString());
                    sumLabel = CreateSummaryLabel(localField.SafeName, labelText, footer, sectionStyle, conLoc);
                    conLoc = GetNextControlLocation(sumLabel);
                    sumTextBox = CreateSummaryTextBox(localField.SafeName, fun, gbName, footer, sectionStyle, conLoc);
                    if (sumTextBox.Left + sumTextBox.Width > this.report.PrintWidth)
                    {
                        sumLabel.Left = margin;
                        // The new row starts below whichever of the pair is taller. A label 0.2
                        // high beside a text box 0.25 high, both at Top 0, moves to 0.25 + 0.001.
                        if (sumTextBox.Height > sumLabel.Height)
                            sumLabel.Top = sumTextBox.Top + sumTextBox.Height + CONTROL_SPACING_Y;
                        else
                            sumLabel.Top += sumLabel.Height + CONTROL_SPACING_Y;
                        sumTextBox.Location = GetNextControlLocation(sumLabel);
                    }
                    if (sumTextBox.Top + sumTextBox.Height > footer.Height)
                        footer.Height = sumTextBox.Top + sumTextBox.Height;
                    // The next pair starts right after this text box, so later pairs continue on
                    // the wrapped row.
                    conLoc = GetNextControlLocation(sumTextBox);
                }
            }
        }

        /// <summary>
        /// Returns null when reportInfo is null; CreateDetailItems checks for that before using the
        /// list.
        /// </summary>
        private ArrayList ReportDetailFields()
        {
            if (reportInfo == null)
                return null ;

            ArrayList outFields = new ArrayList();
            // With grouping, the detail fields come from GetAvailableSortItems. Otherwise the
            // report fields list itself is used, so this list is shared with the report info.
            if (this.reportInfo.GroupingFields.Count > 0)
                this.reportInfo.GetAvailableSortItems(ref outFields);
            else
                outFields = this.reportInfo.ReportFields;
            return outFields;
        }

        /// <summary>
        /// Tries baseName first, then baseName1, baseName2, and so on, against every control in
        /// every section. If "lblCity" and "lblCity1" exist, the result is "lblCity2". Callers set
        /// the name before adding the control, so the new control is not counted against itself.
        /// </summary>
        private string GetControlName(string baseName)
        {
            string controlName = baseName;
            int suffix = 0;
            bool retVal = false;

            while (retVal == false)
            {
                retVal = true;
                controlName = (suffix == 0) ? baseName : baseName + suffix;
                foreach (Section section in this.report.Sections)
                {
                    foreach (ARControl control in section.Controls)
                    {
                        if (control.Name == controlName)
                        {
                            retVal = false;
                            break;
                        }
                    }
                    if (retVal == false)
                        break;
                }
                suffix++;
            }
            return controlName;
        }

        /// <summary>
        /// Visits every section and raises any section too short for its controls.
        /// </summary>
        private void AutoFitSectionHeights()
        {
            if (this.report == null)
                return ;

            foreach (Section section in this.report.Sections)
                AutoFitSectionHeight(section);
        }

        /// <summary>
        /// Heights only grow: a section already taller than its lowest control bottom keeps its
        /// height.
        /// </summary>
        private void AutoFitSectionHeight(Section section)
        {
            float maxHeight = 0;
            foreach (ARControl control in section.Controls)
            {
                maxHeight = Math.Max(maxHeight, control.Top + control.Height);
            }

            if (section.Height < maxHeight)
                section.Height = maxHeight;
        }
        #endregion
    }
    /// <summary>
    /// Each field is placed in a single row with its label on top of the field
    /// </summary>
    internal class SteppedLayout : ReportLayout
    {
        #region constructor
        public SteppedLayout(ARWizardReport report, WizardReportInfo reportInfo) : base(report, reportInfo)
        {
        }

        /// <summary>
        /// Empty finalizer; in C# the base finalizer still runs after it.
        /// </summary>
        ~SteppedLayout()
        {
        }
        #endregion

        #region overridden public methods
        public override bool CreateLayout()
        {
            return base.CreateLayout();
        }
        #endregion

        #region overridden protected methods
        /// <summary>
        /// Places the grouping field labels and then the detail labels in a single row starting at
        /// (0, 0), each one CONTROL_SPACING_X right of the previous. These LabelControl values are
        /// what the group, detail and summary steps read.
        /// </summary>
        protected override void CreatePageHeaderItems()
        {
            if (this.report.ReportPageHeader == null)
                return ;

            SectionStyle	pageHeaderStyle	= this.reportInfo.Style.PageHeader;

            PointF topLeft = new PointF(0, 0);
            foreach (GroupField groupingItem in this.reportInfo.GroupingFields)
            {
                groupingItem.Field.LabelControl			= CreateFieldLabel(groupingItem.Field, this.report.ReportPageHeader, pageHeaderStyle, topLeft);
                topLeft.X								= groupingItem.Field.LabelControl.Left + groupingItem.Field.LabelControl.Width + CONTROL_SPACING_X;
                topLeft.Y								= groupingItem.Field.LabelControl.Top;
            }
            foreach (WizardReportField detailField in this.reportDetailFields)
            {
                detailField.LabelControl				= CreateFieldLabel(detailField, this.report.ReportPageHeader, pageHeaderStyle, topLeft);
                topLeft.X								= detailField.LabelControl.Left + detailField.LabelControl.Width + CONTROL_SPACING_X;
                topLeft.Y								= detailField.LabelControl.Top;
            }
        }

        /// <summary>
        /// Gives each group header a text box with its field label's rectangle. It is forced to
        /// left alignment, overriding the right alignment CreateFieldTextBox gives numeric fields,
        /// and then the group's field expression is applied.
        /// </summary>
        protected override void CreateGroupItems()
        {
            SectionStyle	groupHeaderStyle	= this.reportInfo.Style.GroupHeader;
            GroupHeader     gbHeader            = null;
            RectangleF      r                   = new RectangleF(0,0,0,0);
            foreach (GroupField groupingItem in this.reportInfo.GroupingFields)
            {
                gbHeader        = this.report.Sections[string.Format("gh{0}", groupingItem.Field.SafeName)] as GroupHeader;
                if (gbHeader != null)
                {
                    r   = new RectangleF(groupingItem.Field.LabelControl.Left, groupingItem.Field.LabelControl.Top,
                                             groupingItem.Field.LabelControl.Width, groupingItem.Field.LabelControl.Height);

                    groupingItem.Field.TextBoxControl = CreateFieldTextBox(groupingItem.Field, gbHeader, groupHeaderStyle, r);
                    groupingItem.Field.TextBoxControl.Alignment = TextAlignment.Left;
                    groupingItem.ApplyFieldExpression() ;
                }
            }
        }

        /// <summary>
        /// Without grouping this falls back to the base fit. Otherwise the span runs from the first
        /// grouping label to the last detail label, or to the last grouping label when there are no
        /// details. Unlike the base, it also runs with a single field.
        /// </summary>
        protected override void AutoFitLabelControls()
        {
            if (this.reportInfo.GroupingFields.Count == 0)
            {
                base.AutoFitLabelControls();
                return ;
            }
            float minX = this.reportInfo.GroupingFields[0].Field.LabelControl.Left;
            WizardReportField wrfItem   = this.reportDetailFields.Count > 0
                ? this.reportDetailFields[this.reportDetailFields.Count - 1] as WizardReportField
                : this.reportInfo.GroupingFields[this.reportInfo.GroupingFields.Count - 1].Field;
            float maxX = (wrfItem.LabelControl.Left + wrfItem.LabelControl.Width) - minX;
            if (maxX <= this.report.PrintWidth - minX)
                return;

            float ratio = (this.report.PrintWidth - minX) / maxX;
            float conSp = CONTROL_SPACING_X * ratio;
            PointF conLoc = new PointF(minX, 0);

            Section gbHeader = null;
            // Grouping labels are scaled first, and each group's header text box is moved and
            // resized to match its label, so the two stay aligned.
            foreach (GroupField groupingField in this.reportInfo.GroupingFields)
            {
                groupingField.Field.LabelControl.Location       = conLoc;
                groupingField.Field.LabelControl.Width          *=   ratio;

                groupingField.Field.TextBoxControl.Location     = groupingField.Field.LabelControl.Location;
                groupingField.Field.TextBoxControl.Width        = groupingField.Field.LabelControl.Width;

                conLoc.X      = groupingField.Field.LabelControl.Left + groupingField.Field.LabelControl.Width + conSp;
                conLoc.Y      = groupingField.Field.LabelControl.Top;

                if (this.report.ReportPageHeader != null && this.report.ReportPageHeader.Height < groupingField.Field.LabelControl.Top + groupingField.Field.LabelControl.Height)
                    this.report.ReportPageHeader.Height = groupingField.Field.LabelControl.Top + groupingField.Field.LabelControl.Height;

                // The group header grows to fit its rescaled text box.
                gbHeader = this.report.Sections[string.Format("gh{0}", groupingField.Field.SafeName)];
                if (gbHeader != null)
                {
                    if (gbHeader.Height < groupingField.Field.TextBoxControl.Top + groupingField.Field.TextBoxControl.Height)
                        gbHeader.Height = groupingField.Field.TextBoxControl.Top + groupingField.Field.TextBoxControl.Height;
                }
            }
            // Detail labels continue the same row after the last grouping label, using the same
            // ratio and gap.
            foreach (WizardReportField wrfItem1 in this.reportDetailFields)
            {
                wrfItem1.LabelControl.Location = conLoc;
                wrfItem1.LabelControl.Width *= ratio;
                conLoc.X = wrfItem1.LabelControl.Left + wrfItem1.LabelControl.Width + conSp;
                conLoc.Y = wrfItem1.LabelControl.Top;
                if (this.report.ReportPageHeader != null && this.report.ReportPageHeader.Height < wrfItem1.LabelControl.Top + wrfItem1.LabelControl.Height)
                    this.report.ReportPageHeader.Height = wrfItem1.LabelControl.Top + wrfItem1.LabelControl.Height;
            }
        }
            #endregion
    }
}
