/*
 * Adapts the base report layout to mailing labels by overriding the base's build steps. Group and
 * detail field labels are laid out left to right in the page header, and their positions and sizes
 * then serve as templates for the text boxes. The page header, page footer, report header and
 * footer, and group sections are all hidden. The detail section becomes a fixed-height,
 * multi-column band that fills down and then across, with one text box per detail field stacked
 * vertically using MailingLabelStyle sizes and gaps. Group and detail text boxes read the
 * LabelControl set while building the page header, so that step has to run before them.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Export.Pdf;

using System.Drawing;
using ESRI.ArcGIS.ReportWriter.Core.Styles;

namespace ESRI.ArcGIS.ReportWriter.Core.Layouts
{
    class MailingLabelLayout : ReportLayout
    {
        public MailingLabelLayout(Report.ARReport report, Report.FeatureReport reportInfo)
            : base(report, reportInfo)
        {
        }

        ~MailingLabelLayout() { }

        public override bool CreateLayout()
        {
            return base.CreateLayout();
        }

        protected override void CreatePageHeaderItems()
        {
            // With no page header section nothing is placed here, so no field gets a LabelControl
            // from this method.
            if (this.report.ReportPageHeader == null)
                return;
            SectionStyle headerStyle = this.reportInfo.Style.PageHeader;

            PointF pos = new PointF(0.0F, 0.0F);
            
            // Group fields come first and detail fields follow them in one row. Each label starts
            // 0.001 past the previous label's right edge, at that label's top. For example, a
            // label at Left 0 with Width 1.5 puts the next label at X 1.501.
            foreach (Report.GroupField groupField in this.reportInfo.GroupingFields)
            {
                groupField.Field.LabelControl = this.CreateFieldLabel(groupField.Field, report.ReportPageHeader, headerStyle, pos);
                pos.X = groupField.Field.LabelControl.Left + groupField.Field.LabelControl.Width + 0.001F;
                pos.Y = groupField.Field.LabelControl.Top;
            }
            foreach (Report.ReportField detailField in this.reportDetailFields)
            {
                detailField.LabelControl = this.CreateFieldLabel(detailField, report.ReportPageHeader, headerStyle, pos);
                pos.X = detailField.LabelControl.Left + detailField.LabelControl.Width + 0.001F;
                pos.Y = detailField.LabelControl.Top;
            }

            // The labels only supply layout geometry, so the header holding them is hidden, and so
            // is the page footer, keeping both off the printed sheet.
            this.report.ReportPageHeader.Visible = false;
            Section pageFooter = this.report.Sections[PAGE_FOOTER];
            if (pageFooter != null)
                pageFooter.Visible = false;
        }

        protected override void CreateGroupItems()
        {
            SectionStyle groupStyle = this.reportInfo.Style.GroupHeader;
            RectangleF bnds;
            foreach (Report.GroupField groupField in this.reportInfo.GroupingFields)
            {
                // Sections are found by the prefix gh or gf plus the field's SafeName, and a field
                // with no matching group header is skipped.
                GroupHeader gh = this.report.Sections["gh" + groupField.Field.SafeName] as GroupHeader;
                if (gh != null)
                {
                    // The group text box copies the bounds of the field's page-header label, so
                    // that label must already exist.
                    bnds = new RectangleF(groupField.Field.LabelControl.Left, groupField.Field.LabelControl.Top, groupField.Field.LabelControl.Width, groupField.Field.LabelControl.Height);
                    groupField.Field.TextBoxControl = this.CreateFieldTextBox(groupField.Field, gh, groupStyle, bnds);
                    groupField.Field.TextBoxControl.Alignment = TextAlignment.Left;

                    groupField.ApplyFieldExpression();
                    // The group header is kept together within its column but hidden, and so is
                    // any matching footer, so no group band prints.
                    gh.ColumnGroupKeepTogether = true;
                    gh.Visible = false;
                    GroupFooter gf = this.report.Sections["gf" + groupField.Field.SafeName] as GroupFooter;
                    if (gf != null)
                        gf.Visible = false;
                }
            }
        }

        protected override void CreateReportHeaderItems()
        {
            // The base builds its header items first, and then the report header and footer are
            // both hidden.
            base.CreateReportHeaderItems();
            ReportHeader reportHeader = this.report.Sections[RPT_HEADER] as ReportHeader;
            reportHeader.Visible = false;
            ReportFooter reportFooter = this.report.Sections[RPT_FOOTER] as ReportFooter;
            reportFooter.Visible = false;
        }

        protected override void AutoFitLabelControls()
        {
            // With no grouping fields the base fitting runs unchanged.
            if (this.reportInfo.GroupingFields.Count == 0)
            {
                base.AutoFitLabelControls();
                return;
            }
            // The row's width is measured from the first group label's left edge to the right edge
            // of the last detail label. If that width fits in PrintWidth minus the starting
            // offset, nothing is changed.
            float startLeft = this.reportInfo.GroupingFields[0].Field.LabelControl.Left;
            Report.ReportField lastDetailField = this.reportDetailFields[this.reportDetailFields.Count - 1] as Report.ReportField;
            float lastRight = lastDetailField.LabelControl.Left + lastDetailField.LabelControl.Width - startLeft;

            if (lastRight <= (this.report.PrintWidth - startLeft))
                return;

            // Otherwise every label width and the 0.001 gap are scaled by one factor. For example,
            // with startLeft 0, a row width of 10 and a PrintWidth of 8, the factor is 0.8, so a
            // label 2.5 wide becomes 2.0 and the gap becomes 0.0008.
            float factor = (this.report.PrintWidth - startLeft)/lastRight;
            float incrementGap = (0.001F * factor);

            PointF pos = new PointF(startLeft, 0);
            foreach (Report.GroupField groupField in this.reportInfo.GroupingFields)
            {
                groupField.Field.LabelControl.Location = pos;
                groupField.Field.LabelControl.Width = groupField.Field.LabelControl.Width * factor;
                // Each group text box follows its label's new location and width.
                groupField.Field.TextBoxControl.Location = groupField.Field.LabelControl.Location;
                groupField.Field.TextBoxControl.Width = groupField.Field.LabelControl.Width;
                pos.X = groupField.Field.LabelControl.Left + groupField.Field.LabelControl.Width + incrementGap;
                pos.Y = groupField.Field.LabelControl.Top;

                // The page header and group header heights only grow, just enough to contain the
                // repositioned controls.
                if (this.report.ReportPageHeader != null && this.report.ReportPageHeader.Height < groupField.Field.LabelControl.Top + groupField.Field.LabelControl.Height)
                    this.report.ReportPageHeader.Height = groupField.Field.LabelControl.Top + groupField.Field.LabelControl.Height;
                Section gh = this.report.Sections["gh" + groupField.Field.SafeName];
                if (gh != null && gh.Height < groupField.Field.TextBoxControl.Top + groupField.Field.TextBoxControl.Height)
                    gh.Height = groupField.Field.TextBoxControl.Top + groupField.Field.TextBoxControl.Height;
            }
            foreach (Report.ReportField detailField in this.reportDetailFields)
            {
                // Detail labels continue from where the last group label ended; their text boxes
                // are not moved here.
                detailField.LabelControl.Location = pos;
                detailField.LabelControl.Width = detailField.LabelControl.Width * factor;
                pos.X = detailField.LabelControl.Left + detailField.LabelControl.Width + incrementGap;
                pos.Y = detailField.LabelControl.Top;

                if (this.report.ReportPageHeader != null && this.report.ReportPageHeader.Height < detailField.LabelControl.Top + detailField.LabelControl.Height)
                    this.report.ReportPageHeader.Height = detailField.LabelControl.Top + detailField.LabelControl.Height;
            }
        }

        protected override void CreateDetailItems()
        {
            if (this.report.DetailSection == null || reportDetailFields == null)
                return;
            // Each detail band is one mailing label. It has a fixed LabelHeight and cannot grow,
            // it fills down a column before moving across, and it has ColumnCount columns spaced
            // HorizontalGap apart.
            this.report.DetailSection.CanGrow = false;
            this.report.DetailSection.ColumnDirection = ColumnDirection.DownAcross;
            this.report.DetailSection.ColumnCount = this.reportInfo.MailingLabelStyle.ColumnCount;
            this.report.DetailSection.KeepTogether = true;
            this.report.DetailSection.ColumnSpacing = this.reportInfo.MailingLabelStyle.HorizontalGap;
            this.report.DetailSection.Height = this.reportInfo.MailingLabelStyle.LabelHeight;

            PointF pos = new PointF(0.0F, 0.0F);
            SectionStyle detailStyle = this.reportInfo.Style.Detail;

            foreach (Report.ReportField detailField in this.reportDetailFields)
            {
                // The first field starts at its page-header label's location, and each later field
                // goes below the one before it. For example, with a label at (0.5, 0.2),
                // FieldLabelHeight 0.2 and VerticalGap 0.05, the text boxes sit at Y 0.2, 0.45 and
                // 0.70.
                if (pos.Y == 0.0)
                    pos = detailField.LabelControl.Location;
                // The label is given the MailingLabelStyle field size before the text box copies
                // that size, and it is kept single-line and unwrapped.
                detailField.LabelControl.Size = new SizeF(this.reportInfo.MailingLabelStyle.FieldLabelWidth, this.reportInfo.MailingLabelStyle.FieldLabelHeight);
                detailField.LabelControl.Alignment = TextAlignment.Left;
                detailField.LabelControl.MultiLine = false;
                detailField.LabelControl.WordWrap = false;
                detailField.TextBoxControl = this.CreateFieldTextBox(detailField, this.report.DetailSection, detailStyle, new RectangleF(pos, detailField.LabelControl.Size));
                detailField.TextBoxControl.Alignment = TextAlignment.Left;
                detailField.TextBoxControl.CanGrow = false;
                pos.Y += detailField.LabelControl.Height + this.reportInfo.MailingLabelStyle.VerticalGap;
            }
        }

        protected override void SetupPageSettings()
        {
            // The margins come from the mailing label style.
            report.PageSettings.Margins.Left = this.reportInfo.MailingLabelStyle.MarginLeft;
            report.PageSettings.Margins.Right = this.reportInfo.MailingLabelStyle.MarginRight;
            report.PageSettings.Margins.Top = this.reportInfo.MailingLabelStyle.MarginTop;
            report.PageSettings.Margins.Bottom = this.reportInfo.MailingLabelStyle.MarginBottom;

            // PrintWidth is the paper's extent across the page minus the left and right margins:
            // PaperWidth in portrait, PaperHeight in landscape. For example, paper 8.5 wide with
            // 0.25 margins gives 8.0 in portrait.
            if (this.reportInfo.PaperOrientation == esriPaperOrientation.Portrait)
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

        protected override void PositionDetailControls()
        {
            if (this.report.DetailSection == null)
                return;
            // A value of -1 means no offset has been taken yet. The offset then comes from the
            // first detail field's label Top, and a negative Top counts as 0.
            float offset = -1F;
            foreach (Report.ReportField detailField in this.reportDetailFields)
            {
                if (offset == -1F)
                    offset = detailField.LabelControl.Top < 0 ? 0 : detailField.LabelControl.Top;
                // Every text box moves up by that offset so the first one sits at the top of the
                // band, and each takes its label's size. For example, boxes placed at 0.2 and 0.45
                // with a first label Top of 0.2 end up at 0 and 0.25. The band height grows if a
                // box would extend past it.
                detailField.TextBoxControl.Top -= offset;
                detailField.TextBoxControl.Size = detailField.LabelControl.Size;
                if (detailField.TextBoxControl.Top + detailField.TextBoxControl.Height > this.report.DetailSection.Height)
                    this.report.DetailSection.Height = detailField.TextBoxControl.Top + detailField.TextBoxControl.Height;
            }
        }
    }
}
