/*
 * Lays out a stepped report in which grouping fields and then detail fields get page header labels
 * placed left to right in one row, each starting just past the previous one. Each group header
 * section gets a text box with the same rectangle as its field's label, so grouped values sit
 * under their column headings. CreateGroupItems reads the labels made by CreatePageHeaderItems, so
 * the header labels must exist first. When the row runs past the print width, AutoFitLabelControls
 * scales every label width by one factor, re-places the labels left to right, keeps group text
 * boxes aligned with their labels and grows the page header and group header heights to fit.
 */
using System.Drawing;
using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.Core;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Core.Styles;

namespace ESRI.ArcGIS.ReportWriter.Core.Layouts
{
    /// <summary>
    /// The SteppedLayout class creates the report page layout using a stepped style.  
    /// </summary>
    internal class SteppedLayout : ReportLayout
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SteppedLayout"/> class.
        /// </summary>
        /// <param name="report">The report object.</param>
        /// <param name="reportInfo">The reportInfo object.</param>        
        public SteppedLayout(ARReport report, FeatureReport reportInfo) : base(report, reportInfo) { }

        /// <summary>
        /// Destructor
        /// </summary>
        ~SteppedLayout() { }        

        /// <summary>
        /// Method to create the report's layout for the stepped style.
        /// </summary>
        /// <returns>
        /// True or false if the layout was successfully created.
        /// </returns>
        public override bool CreateLayout()
        {                        
            return base.CreateLayout();
        }

        #region Methods for Creating the Layout

        /// <summary>
        /// Method to create the report page header items.
        /// </summary>
        protected override void CreatePageHeaderItems() 
        {
            // Without a page header no labels are created here, and each field's LabelControl is
            // left as it was.
            if (this.report.ReportPageHeader == null) return;
            SectionStyle headerStyle = this.reportInfo.Style.PageHeader;
            // Labels start at the header's top-left corner; grouping fields come first so the row
            // reads group columns, then detail columns.
            PointF location = new PointF(0.0f, 0.0f);
            foreach (GroupField field in this.reportInfo.GroupingFields)
            {                
                field.Field.LabelControl = this.CreateFieldLabel(field.Field, this.report.ReportPageHeader, headerStyle, location);
                // The next label starts 0.001 past this label's right edge, and Y follows this
                // label's top in case CreateFieldLabel moved it.
                location.X = field.Field.LabelControl.Left + field.Field.LabelControl.Width + 0.001f;
                location.Y = field.Field.LabelControl.Top;
            }
            // Detail labels continue from the position after the last grouping label.
            foreach (ReportField field in this.reportDetailFields)
            {
                field.LabelControl = this.CreateFieldLabel(field, this.report.ReportPageHeader, headerStyle, location);
                location.X = field.LabelControl.Left + field.LabelControl.Width + 0.001f;
                location.Y = field.LabelControl.Top;
            }            
        }

        /// <summary>
        /// Method to create group items.
        /// </summary>
        protected override void CreateGroupItems()
        {
            SectionStyle groupStyle = this.reportInfo.Style.GroupHeader;
            foreach (GroupField field in this.reportInfo.GroupingFields) 
            {
                // Group header sections are found by "gh" plus the field's SafeName; a field
                // without such a section gets no text box.
                GroupHeader content = this.report.Sections["gh" + field.Field.SafeName] as GroupHeader;
                if (content == null) continue;
                // Copying the label's rectangle puts the group value directly below its column
                // heading.
                RectangleF rectangle = new RectangleF(field.Field.LabelControl.Left, field.Field.LabelControl.Top,
                    field.Field.LabelControl.Width, field.Field.LabelControl.Height);
                field.Field.TextBoxControl = this.CreateFieldTextBox(field.Field, content, groupStyle, rectangle);
                field.Field.TextBoxControl.Alignment = TextAlignment.Left;                
                // The field expression is applied only after the text box exists.
                field.ApplyFieldExpression();
            }            
        }
        #endregion

        /// <summary>
        /// Method to fit the labels and boxes to the reports print width.
        /// </summary>
        protected override void AutoFitLabelControls()
        {
            // With no grouping fields, there is nothing stepped to fit, so the base fitting is
            // used.
            if (this.reportInfo.GroupingFields.Count == 0)
            {
                base.AutoFitLabelControls();
            }
            else 
            {                
                // The first grouping label's left edge is the origin that every label is re-placed
                // from.
                float left = this.reportInfo.GroupingFields[0].Field.LabelControl.Left;

                // The right-most label is the last detail field, or the last grouping field when
                // there are no detail fields.
                ReportField lastRField = this.reportDetailFields.Count > 0
                    ? this.reportDetailFields[this.reportDetailFields.Count - 1] as ReportField
                    : this.reportInfo.GroupingFields[this.reportInfo.GroupingFields.Count - 1].Field as ReportField;
                float fieldWidth = lastRField.LabelControl.Left + lastRField.LabelControl.Width - left;
                // If the row already fits between the origin and the print width, nothing is
                // resized.
                if (fieldWidth <= this.report.PrintWidth - left) return;

                // For example, with left 0.5, PrintWidth 7.5 and fieldWidth 10, f is 0.7. Widths
                // and gaps both shrink by 0.7, so the 10-unit span becomes 7 and ends at the print
                // width.
                float f = (this.report.PrintWidth - left) / fieldWidth;
                float spacing = 0.001f * f;
                // Placement restarts at the origin; Y is then taken from each label's own top.
                PointF location = new PointF(left, 0.0f);                

                foreach (GroupField gField in this.reportInfo.GroupingFields)
                {
                    gField.Field.LabelControl.Location = location;
                    gField.Field.LabelControl.Width *= f;                    
                    // The text box is null when the field had no group header section, so only
                    // existing boxes are moved and resized.
                    if (gField.Field.TextBoxControl != null)
                    {
                        gField.Field.TextBoxControl.Location = gField.Field.LabelControl.Location;
                        gField.Field.TextBoxControl.Width = gField.Field.LabelControl.Width;
                    }

                    location.X = gField.Field.LabelControl.Left + gField.Field.LabelControl.Width + spacing;
                    location.Y = gField.Field.LabelControl.Top;                    
                    //Check the page header bottom
                    if (this.report.ReportPageHeader != null &&
                        this.report.ReportPageHeader.Height <
                        gField.Field.LabelControl.Top + gField.Field.LabelControl.Height)
                    {
                        this.report.ReportPageHeader.Height =
                            gField.Field.LabelControl.Top + gField.Field.LabelControl.Height;
                    }
                    //Check the group header bottom
                    Section section = this.report.Sections["gh" + gField.Field.SafeName];
                    // A group header section grows to fit the bottom of its resized text box, but
                    // never shrinks.
                    if (section != null &&
                        section.Height <
                        gField.Field.TextBoxControl.Top + gField.Field.TextBoxControl.Height)
                    {
                        section.Height =
                            gField.Field.TextBoxControl.Top + gField.Field.TextBoxControl.Height;
                    }
                }
                // Detail labels continue from the last grouping label's position; only their
                // labels are moved and resized here, not any text boxes.
                foreach (ReportField rField in this.reportDetailFields)
                {
                    rField.LabelControl.Location = location;
                    rField.LabelControl.Width *= f;

                    location.X = rField.LabelControl.Left + rField.LabelControl.Width + spacing;
                    location.Y = rField.LabelControl.Top;
                    //Check the page header bottom
                    if (this.report.ReportPageHeader != null && this.report.ReportPageHeader.Height <
                        rField.LabelControl.Top + rField.LabelControl.Height)
                    {
                        this.report.ReportPageHeader.Height =
                            rField.LabelControl.Top + rField.LabelControl.Height;
                    }
                }
            }
        }        
    }
}
