/*
 * Edits a polygon measurement check. The user picks which geometry level to measure (whole
 * polygon, part, ring or segment), area or perimeter, an operator, and one or two limits. The
 * radio handlers keep m_strWhatToEvaluate in step with both radio groups, and the operator handler
 * shows one or two limit boxes. GetRevCheckConfig uses that string and the operator index to
 * record a ReviewerCheckType and to configure a value evaluation helper from the limits that
 * GetFormData parses. ParseRevCheckConfig runs the reverse: it sets the radios and operator from
 * the stored type, then refills the boxes through SetFormData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Utils;


namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Designer-backed property page. ComVisible(false) keeps this managed class hidden from COM
    /// even when the assembly is COM-visible. Layout is split three ways: InitializeComponent sets
    /// designer positions, Initialize stacks the three group boxes under the area the base class
    /// already uses, and ResizeControls matches widths to the first panel child.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RevMinMaxAreaPerimeterPolyForm : BaseReviewerPropertyPageForm
    {
        #region Private parameters
        /// <summary>
        /// Holds the operator combo, both limit boxes and the units combo. Initialize places it
        /// under grpType and then reports its top and height back through the base layout fields.
        /// ResizeControls stretches it to the template width.
        /// </summary>
        private System.Windows.Forms.GroupBox grpThresholds;
        /// <summary>
        /// Shown only while area is the chosen dimension. The area handler shows it, and the
        /// perimeter and segment handlers hide it.
        /// </summary>
        private System.Windows.Forms.Label lblSquare;
        private System.Windows.Forms.Label lblBottom;
        private System.Windows.Forms.Label lblTop;
        /// <summary>
        /// Second limit box. The operator handler shows it only for the four range operators, where
        /// it is captioned as the upper bound. GetFormData reads it only when asked for both
        /// values, so for single-value operators any text left in it is ignored.
        /// </summary>
        private System.Windows.Forms.NumericTextBox txtBoxBottom;
        /// <summary>
        /// First limit box, visible for every operator handled in cmbOperator_SelectedIndexChanged.
        /// For single-value operators it holds the only limit; for range operators it is captioned
        /// as the lower bound. When its text parses, the value is always element 0 of GetFormData's
        /// array.
        /// </summary>
        private System.Windows.Forms.NumericTextBox txtBoxTop;
        /// <summary>
        /// Units picker of type POLYAREA, defaulting to meters. The constructor strips entries
        /// whose text repeats, and GetRevCheckConfig stores SelectedUnits as the Units parameter.
        /// </summary>
        private System.Windows.Forms.RevESRIUnitsComboBox cmbUnits;
        /// <summary>
        /// Its SelectedIndex is cast straight to OperatorCmbBoxValues in the operator handler and
        /// in GetRevCheckConfig. The order of the items loaded in InitializeComponent must
        /// therefore match that enum's numbering.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbOperator;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.GroupBox grpDimension;
        /// <summary>
        /// Area and perimeter share grpDimension, so checking one unchecks the other. radArea
        /// starts checked and is disabled while segments is the chosen type.
        /// </summary>
        private System.Windows.Forms.RadioButton radPerimeter;
        private System.Windows.Forms.RadioButton radArea;
        private System.Windows.Forms.GroupBox grpType;
        /// <summary>
        /// The four type radios share grpType and exclude each other, with radFullGeometry checked
        /// at start. radSegments is disabled whenever area is checked, and is enabled again only
        /// when perimeter is checked.
        /// </summary>
        private System.Windows.Forms.RadioButton radRings;
        private System.Windows.Forms.RadioButton radSegments;
        private System.Windows.Forms.RadioButton radParts;
        private System.Windows.Forms.RadioButton radFullGeometry;
        /// <summary>
        /// Evaluation helper that carries limits, messages and flags. Initialize creates an empty
        /// one, and ParseRevCheckConfig swaps in the stored one, which SetFormData then reads.
        /// GetRevCheckConfig builds a new one on each save and sets it to null when the operator
        /// index matches no branch.
        /// </summary>
        private IValueEvaluationRuleHelper m_ipValueEvaluationRuleHelper = null;
        /// <summary>
        /// Key for the switch in GetRevCheckConfig. The code only ever assigns one of seven values:
        /// PolygonArea, PartArea, RingArea, PolygonPerimeter, PartPerimeter, RingPerimeter or
        /// SegmentLength. Initialize defaults it to PolygonArea when it is null or empty.
        /// </summary>
        private string m_strWhatToEvaluate = null;

        #endregion

        /// <summary>
        /// Builds the designer controls, then removes repeated entries from the units list, keeping
        /// the first entry for each display text.
        /// </summary>
        public RevMinMaxAreaPerimeterPolyForm()
        {
            // Must run first: cmbUnits does not exist until InitializeComponent creates it, and
            // the loop below reads its items.
            InitializeComponent();

            // remove duplicates
            for (int iItem1 = cmbUnits.Items.Count - 1; iItem1 > -1; iItem1--)
            {
                // Walks backwards from the last item and compares it with every earlier item by
                // display text. Example: [Meters, Feet, Meters] — index 2 matches index 0 and is
                // removed, leaving [Meters, Feet]. The first occurrence of a text always survives,
                // because only the later index of a matching pair is removed.
                for (int iItem2 = iItem1 - 1; iItem2 > -1; iItem2--)
                {
                    // Comparison is by ToString text, so two distinct unit entries that display
                    // the same text count as duplicates.
                    if (cmbUnits.Items[iItem1].ToString() == cmbUnits.Items[iItem2].ToString())
                    {
                        // Removing at iItem1 shifts only the items after it. The outer loop moves
                        // on to lower indices next, so no item still to be visited changes
                        // position.
                        cmbUnits.Items.RemoveAt(iItem1);
                        // After RemoveAt, index iItem1 holds a different item or is past the end,
                        // so the inner scan must stop at the first match.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Finalizer path: it runs only if Dispose was never called, and passes false so managed
        /// members are not touched.
        /// </summary>
        ~RevMinMaxAreaPerimeterPolyForm()
        {
            Dispose(false);
        }
        #region Override base class methods

        /// <summary>
        /// Called with the hosting object. After the base setup it defaults the evaluated quantity,
        /// enables decimal entry and creates a fresh evaluation helper. It then stacks the three
        /// group boxes below the block the base class already laid out, and lets the base refresh
        /// its controls last.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            // The positioning below reads iLeftPos, iTopPos and iHeight, which are fields of the
            // base class, so the base setup has to run before them.
            base.Initialize(ipUnknown);

            // if what to evaluate is not set or empty default to area
            if (m_strWhatToEvaluate == null || "" == m_strWhatToEvaluate)
            {
                // PolygonArea matches the designer defaults (full geometry and area both checked).
                // An untouched form therefore still gives GetRevCheckConfig a switch key that fits
                // the visible radios.
                m_strWhatToEvaluate = "PolygonArea";
            }

            // allow for decimals
            txtBoxTop.AllowDecimal = true;
            // Fractional limits such as 0.25 can only be entered once these flags are set.
            // GetFormData then parses the text with the current culture's decimal separator.
            txtBoxBottom.AllowDecimal = true;
            // An empty helper is in place from here on. ParseRevCheckConfig may replace it with
            // the stored helper, and GetRevCheckConfig replaces it again on every save.
            m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();

            // once the controls are initialized, align them so that they look right
            grpType.Left = iLeftPos + 1;
            // grpType goes 3 pixels below the block that ends at iTopPos + iHeight, and one pixel
            // right of the base left edge. Example: iTopPos 10, iHeight 40 and iLeftPos 8 put
            // grpType at left 9, top 53.
            grpType.Top = iTopPos + iHeight + 3;
            // grpDimension sits 13 pixels right of grpType's right edge and is top-aligned with
            // it. That side-by-side placement is why ResizeControls leaves the widths of these two
            // boxes alone.
            grpDimension.Left = grpType.Left + grpType.Width + 13;
            grpDimension.Top = grpType.Top;
            grpThresholds.Left = grpType.Left;
            // grpThresholds starts at grpType's left edge, 3 pixels below it. Example: grpType top
            // 53 and height 60 give a thresholds top of 116.
            grpThresholds.Top = grpType.Top + grpType.Height + 3;
            // Publishing the thresholds box as the new last block lets any later layout that reads
            // iTopPos and iHeight continue underneath it instead of overlapping it.
            iTopPos = grpThresholds.Top;
            iHeight = grpThresholds.Height;

            // adjust the dropdown width of the threshold operator combobox since one of the string is too long
            Utilities.AdjustComboDropDownWidth(cmbOperator);
            // Fixed units drop-down width in pixels; the operator combo instead gets its width
            // from the Utilities helper called just above.
            cmbUnits.DropDownWidth = 135;

            // The base refresh runs last, after all three group boxes have their final positions.
            base.UpdateControls();
        }

        /// <summary>
        /// Standard dispose pattern. Managed members are released only when disposing is true,
        /// because on the finalizer path other managed objects may already be finalized. The base
        /// class is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (bk != null)
                {
                    bk.Dispose();
                }
            }
            base.Dispose(disposing);
            // After an explicit dispose this keeps the finalizer from running a second
            // Dispose(false) on the same object.
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Designer-generated setup. It creates the controls, applies localized text, sizes and
        /// positions from the resource file, sets defaults (full geometry, area, meters, POLYAREA
        /// units, drop-down-list style) and wires the CheckedChanged and SelectedIndexChanged
        /// handlers. The ten operator strings are added in resource order, which
        /// OperatorCmbBoxValues must mirror. Each SetChildIndex(..., 0) moves a control to index 0
        /// of basePanel.Controls, so the last call leaves grpBoxTitle first, which is the template
        /// ResizeControls reads.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevMinMaxAreaPerimeterPolyForm));
            this.grpType = new System.Windows.Forms.GroupBox();
            this.radRings = new System.Windows.Forms.RadioButton();
            this.radSegments = new System.Windows.Forms.RadioButton();
            this.radParts = new System.Windows.Forms.RadioButton();
            this.radFullGeometry = new System.Windows.Forms.RadioButton();
            this.grpDimension = new System.Windows.Forms.GroupBox();
            this.radPerimeter = new System.Windows.Forms.RadioButton();
            this.radArea = new System.Windows.Forms.RadioButton();
            this.grpThresholds = new System.Windows.Forms.GroupBox();
            this.lblSquare = new System.Windows.Forms.Label();
            this.lblBottom = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.txtBoxBottom = new System.Windows.Forms.NumericTextBox();
            this.txtBoxTop = new System.Windows.Forms.NumericTextBox();
            this.cmbUnits = new System.Windows.Forms.RevESRIUnitsComboBox();
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.grpType.SuspendLayout();
            this.grpDimension.SuspendLayout();
            this.grpThresholds.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpThresholds);
            this.basePanel.Controls.Add(this.grpDimension);
            this.basePanel.Controls.Add(this.grpType);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpType, 0);
            this.basePanel.Controls.SetChildIndex(this.grpDimension, 0);
            this.basePanel.Controls.SetChildIndex(this.grpThresholds, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.EvaluatePolygonPerimeterAndArea;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // grpType
            // 
            this.grpType.Controls.Add(this.radRings);
            this.grpType.Controls.Add(this.radSegments);
            this.grpType.Controls.Add(this.radParts);
            this.grpType.Controls.Add(this.radFullGeometry);
            resources.ApplyResources(this.grpType, "grpType");
            this.grpType.Name = "grpType";
            this.grpType.TabStop = false;
            // 
            // radRings
            // 
            resources.ApplyResources(this.radRings, "radRings");
            this.radRings.Name = "radRings";
            this.radRings.CheckedChanged += new System.EventHandler(this.radRings_CheckedChanged);
            // 
            // radSegments
            // 
            resources.ApplyResources(this.radSegments, "radSegments");
            this.radSegments.Name = "radSegments";
            this.radSegments.CheckedChanged += new System.EventHandler(this.radSegments_CheckedChanged);
            // 
            // radParts
            // 
            resources.ApplyResources(this.radParts, "radParts");
            this.radParts.Name = "radParts";
            this.radParts.CheckedChanged += new System.EventHandler(this.radParts_CheckedChanged);
            // 
            // radFullGeometry
            // 
            resources.ApplyResources(this.radFullGeometry, "radFullGeometry");
            this.radFullGeometry.Checked = true;
            this.radFullGeometry.Name = "radFullGeometry";
            this.radFullGeometry.TabStop = true;
            this.radFullGeometry.CheckedChanged += new System.EventHandler(this.radFullGeometry_CheckedChanged);
            // 
            // grpDimension
            // 
            this.grpDimension.Controls.Add(this.radPerimeter);
            this.grpDimension.Controls.Add(this.radArea);
            resources.ApplyResources(this.grpDimension, "grpDimension");
            this.grpDimension.Name = "grpDimension";
            this.grpDimension.TabStop = false;
            // 
            // radPerimeter
            // 
            resources.ApplyResources(this.radPerimeter, "radPerimeter");
            this.radPerimeter.Name = "radPerimeter";
            this.radPerimeter.CheckedChanged += new System.EventHandler(this.radPerimeter_CheckedChanged);
            // 
            // radArea
            // 
            resources.ApplyResources(this.radArea, "radArea");
            this.radArea.Checked = true;
            this.radArea.Name = "radArea";
            this.radArea.TabStop = true;
            this.radArea.CheckedChanged += new System.EventHandler(this.radArea_CheckedChanged);
            // 
            // grpThresholds
            // 
            this.grpThresholds.Controls.Add(this.lblSquare);
            this.grpThresholds.Controls.Add(this.lblBottom);
            this.grpThresholds.Controls.Add(this.lblTop);
            this.grpThresholds.Controls.Add(this.txtBoxBottom);
            this.grpThresholds.Controls.Add(this.txtBoxTop);
            this.grpThresholds.Controls.Add(this.cmbUnits);
            this.grpThresholds.Controls.Add(this.cmbOperator);
            this.grpThresholds.Controls.Add(this.lblLength);
            resources.ApplyResources(this.grpThresholds, "grpThresholds");
            this.grpThresholds.Name = "grpThresholds";
            this.grpThresholds.TabStop = false;
            // 
            // lblSquare
            // 
            resources.ApplyResources(this.lblSquare, "lblSquare");
            this.lblSquare.Name = "lblSquare";
            // 
            // lblBottom
            // 
            resources.ApplyResources(this.lblBottom, "lblBottom");
            this.lblBottom.Name = "lblBottom";
            // 
            // lblTop
            // 
            resources.ApplyResources(this.lblTop, "lblTop");
            this.lblTop.Name = "lblTop";
            // 
            // txtBoxBottom
            // 
            resources.ApplyResources(this.txtBoxBottom, "txtBoxBottom");
            this.txtBoxBottom.Name = "txtBoxBottom";
            // 
            // txtBoxTop
            // 
            resources.ApplyResources(this.txtBoxTop, "txtBoxTop");
            this.txtBoxTop.Name = "txtBoxTop";
            // 
            // cmbUnits
            // 
            this.cmbUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbUnits, "cmbUnits");
            this.cmbUnits.Name = "cmbUnits";
            this.cmbUnits.SelectedUnits = ESRI.ArcGIS.esriSystem.esriUnits.esriMeters;
            this.cmbUnits.Type = System.Windows.Forms.revUnitType.POLYAREA;
            // 
            // cmbOperator
            // 
            this.cmbOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator.Items.AddRange(new object[] {
            resources.GetString("cmbOperator.Items"),
            resources.GetString("cmbOperator.Items1"),
            resources.GetString("cmbOperator.Items2"),
            resources.GetString("cmbOperator.Items3"),
            resources.GetString("cmbOperator.Items4"),
            resources.GetString("cmbOperator.Items5"),
            resources.GetString("cmbOperator.Items6"),
            resources.GetString("cmbOperator.Items7"),
            resources.GetString("cmbOperator.Items8"),
            resources.GetString("cmbOperator.Items9")});
            resources.ApplyResources(this.cmbOperator, "cmbOperator");
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.SelectedIndexChanged += new System.EventHandler(this.cmbOperator_SelectedIndexChanged);
            // 
            // lblLength
            // 
            resources.ApplyResources(this.lblLength, "lblLength");
            this.lblLength.Name = "lblLength";
            // 
            // RevMinMaxAreaPerimeterPolyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevMinMaxAreaPerimeterPolyForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.grpType.ResumeLayout(false);
            this.grpType.PerformLayout();
            this.grpDimension.ResumeLayout(false);
            this.grpDimension.PerformLayout();
            this.grpThresholds.ResumeLayout(false);
            this.grpThresholds.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Handle the change of operator based on which operator is chosen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the selected index to the operator enum and shows either one limit box (six
            // single-value operators) or two (four range operators). The top caption becomes the
            // operator text, or the lower-bound caption for ranges. An index of -1, meaning
            // nothing is selected, matches no case, so visibility stays as it was and only the
            // final call below runs.
            OperatorCmbBoxValues enumOperator = (OperatorCmbBoxValues)cmbOperator.SelectedIndex;

            switch (enumOperator)
            {
                // Single-value operator: the top label takes the operator text, and the bottom
                // label and box are hidden and disabled. The next five cases repeat this layout
                // and differ only in the caption.
                case OperatorCmbBoxValues.LessThan:
                    lblTop.Text = ReviewerDesktopDotNet.LessThan;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Enabled = false;
                    lblBottom.Visible = false;
                    txtBoxBottom.Visible = false;
                    txtBoxBottom.Enabled = false;
                    break;
                // Inclusive form of less-than. GetRevCheckConfig adds InclusiveBounds for it, but
                // on the form only the caption changes.
                case OperatorCmbBoxValues.LessThanOrEqual:
                    lblTop.Text = ReviewerDesktopDotNet.LessThanEqualTo;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Enabled = false;
                    lblBottom.Visible = false;
                    txtBoxBottom.Visible = false;
                    txtBoxBottom.Enabled = false;
                    break;
                // Greater-than is saved through SetToLegalMaximum in GetRevCheckConfig; here it
                // only relabels the one visible box.
                case OperatorCmbBoxValues.GreaterThan:
                    lblTop.Text = ReviewerDesktopDotNet.GreaterThan;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Enabled = false;
                    lblBottom.Visible = false;
                    txtBoxBottom.Visible = false;
                    txtBoxBottom.Enabled = false;
                    break;
                // Inclusive greater-than: same one-box layout, and GetRevCheckConfig sets
                // InclusiveBounds for it.
                case OperatorCmbBoxValues.GreaterThanOrEqual:
                    lblTop.Text = ReviewerDesktopDotNet.GreaterThanEqualTo;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Enabled = false;
                    lblBottom.Visible = false;
                    txtBoxBottom.Visible = false;
                    txtBoxBottom.Enabled = false;
                    break;
                // Equal is enum value 5, after NotEqual at 4, so the resource item list must put
                // the not-equal entry before the equal one.
                case OperatorCmbBoxValues.Equal:
                    lblTop.Text = ReviewerDesktopDotNet.EqualTo;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Enabled = false;
                    lblBottom.Visible = false;
                    txtBoxBottom.Visible = false;
                    txtBoxBottom.Enabled = false;
                    break;
                // Not-equal is saved through SetToRequiredValue; on the form it uses one box, like
                // the other single-value operators.
                case OperatorCmbBoxValues.NotEqual:
                    lblTop.Text = ReviewerDesktopDotNet.NotEqualTo;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Enabled = false;
                    lblBottom.Visible = false;
                    txtBoxBottom.Visible = false;
                    txtBoxBottom.Enabled = false;
                    break;
                // Range operators show both boxes, with the top box captioned as the lower bound
                // and the bottom box as the upper bound. GetFormData(true) returns them in that
                // order, so element 0 is the lower-bound box and element 1 the upper-bound box.
                case OperatorCmbBoxValues.InBetween:
                    lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    // The bottom caption is set only in range cases. Single-value cases hide the
                    // bottom label without resetting its text.
                    lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottom.Enabled = true;
                    lblBottom.Visible = true;
                    txtBoxBottom.Visible = true;
                    txtBoxBottom.Enabled = true;
                    break;
                // Inclusive range: same two-box layout. Only GetRevCheckConfig tells it apart from
                // InBetween, by setting InclusiveBounds.
                case OperatorCmbBoxValues.InBetweenInclBounds:
                    lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottom.Enabled = true;
                    lblBottom.Visible = true;
                    txtBoxBottom.Visible = true;
                    txtBoxBottom.Enabled = true;
                    break;
                // Not-between also uses both boxes, but the save path configures it through
                // SetToLegalRange instead of SetToProhibitedRange.
                case OperatorCmbBoxValues.NotBetween:
                    lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottom.Enabled = true;
                    lblBottom.Visible = true;
                    txtBoxBottom.Visible = true;
                    txtBoxBottom.Enabled = true;
                    break;
                // Highest enum value (9) as listed in OperatorCmbBoxValues; same two-box layout as
                // NotBetween.
                case OperatorCmbBoxValues.NotBetweenInclBounds:
                    lblTop.Text = ReviewerDesktopDotNet.LowerBound;
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    lblBottom.Text = ReviewerDesktopDotNet.UpperBound;
                    lblBottom.Enabled = true;
                    lblBottom.Visible = true;
                    txtBoxBottom.Visible = true;
                    txtBoxBottom.Enabled = true;
                    break;
            }
            // Called for every index, including one that matched no case, after the visibility and
            // captions above are settled. It receives both labels, both boxes and the operator
            // combo.
            Utilities.AdjustMixMaxControls(lblTop, lblBottom, txtBoxTop, txtBoxBottom, cmbOperator);
        }

        /// <summary>
        /// Set all the dependent type to the state that they need to be in once user has chosen to 
        /// use the full geometry (firs radio button)
        /// Enable the area radio button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radFullGeometry_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button being checked and for the one being
            // cleared, so work happens only on the checked side. Choosing full geometry gives area
            // back (segments may have disabled it) and picks the Polygon key for whichever
            // dimension is checked.
            if (radFullGeometry.Checked)
            {
                // Only the segments handler disables area, so moving from segments to another type
                // must re-enable it.
                if (!radArea.Enabled)
                    radArea.Enabled = true;
                // If neither dimension radio is checked, no branch runs and the key keeps its
                // previous value.
                if (radArea.Checked)
                    m_strWhatToEvaluate = "PolygonArea";
                else if (radPerimeter.Checked)
                    m_strWhatToEvaluate = "PolygonPerimeter";
            }
        }

        /// <summary>
        /// Set all the dependent type to the state that they need to be in once user has chosen to 
        /// use rings
        /// Enable the area radio button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radRings_CheckedChanged(object sender, EventArgs e)
        {
            // Ring form of the same logic: re-enable area, then choose RingArea or RingPerimeter
            // from the checked dimension. Example: with perimeter checked, clicking Rings gives
            // RingPerimeter.
            if (radRings.Checked)
            {
                // Coming from segments, area was disabled, so it is made clickable again before
                // the key is chosen.
                if (!radArea.Enabled)
                    radArea.Enabled = true;
                // The dimension radio decides the key's suffix; with area checked the key becomes
                // RingArea, which GetRevCheckConfig maps to the ring area check types.
                if (radArea.Checked)
                    m_strWhatToEvaluate = "RingArea";
                else if (radPerimeter.Checked)
                    m_strWhatToEvaluate = "RingPerimeter";
            }
        }

        /// <summary>
        /// Set all the dependent type to the state that they need to be in once user has chosen to 
        /// use the multiparts
        /// Enable the area radio button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radParts_CheckedChanged(object sender, EventArgs e)
        {
            // Part form of the same logic: re-enable area and choose PartArea or PartPerimeter.
            if (radParts.Checked)
            {
                if (!radArea.Enabled)
                    radArea.Enabled = true;
                // Example: with area checked when Parts is clicked, the key becomes PartArea,
                // which selects the part area branches in GetRevCheckConfig.
                if (radArea.Checked)
                    m_strWhatToEvaluate = "PartArea";
                else if (radPerimeter.Checked)
                    m_strWhatToEvaluate = "PartPerimeter";
            }
        }

        /// <summary>
        /// Set all the dependent type to the state that they need to be in once user has chosen to 
        /// use the segments - in which case measuring area makes no sense
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radSegments_CheckedChanged(object sender, EventArgs e)
        {
            // Segments have only length, so this forces perimeter, disables area and hides the
            // area-only label before setting the key.
            if (radSegments.Checked)
            {
                // this is not allowed hence disable
                radArea.Checked = false;
                // Checking perimeter fires its own handler here. That handler enables segments,
                // hides lblSquare and writes a key from whichever type radio is checked at that
                // moment; the assignment below settles the key whatever that handler chose.
                radPerimeter.Checked = true;
                // Disabled after being unchecked, so area cannot be picked while segments is the
                // type. The full geometry, ring and part handlers enable it again.
                radArea.Enabled = false;
                lblSquare.Visible = false;
                // Set last so it overrides any key written by the nested perimeter handler.
                m_strWhatToEvaluate = "SegmentLength";
            }
        }


        /// <summary>
        /// based on whether both the area radio button and geometry stage radio button are 
        /// selected, set the stagetoevaluate string value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radArea_CheckedChanged(object sender, EventArgs e)
        {
            // Checking area removes segments as a choice and picks the area key for the checked
            // type.
            if (radArea.Checked)
            {
                // segments have no area, hence uncheck and disable them
                radSegments.Checked = false;
                // Segments stays disabled until perimeter is checked again, because only
                // radPerimeter_CheckedChanged re-enables it.
                radSegments.Enabled = false;
                // The label is shown only here; the perimeter and segment handlers hide it.
                lblSquare.Visible = true;

                // also set the stage to be evaluated to be area
                if (radFullGeometry.Checked)
                {
                    // If segments had been the checked type, it was just cleared and no type radio
                    // is checked, so none of these branches runs. The key then keeps its old value
                    // until a type radio is checked. ParseRevCheckConfig always checks a type
                    // right after area.
                    m_strWhatToEvaluate = "PolygonArea";
                }
                else if (radRings.Checked)
                {
                    m_strWhatToEvaluate = "RingArea";
                }
                else if (radParts.Checked)
                {
                    m_strWhatToEvaluate = "PartArea";
                }
            }
        }

        /// <summary>
        /// based on whether perimeter is selected, set the stagetoevaluate accordingly.
        /// When Perimeter is true please also enable the Segment radio button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radPerimeter_CheckedChanged(object sender, EventArgs e)
        {
            // Perimeter allows every type, so segments is enabled again and the key is built from
            // whichever type is checked, with segments giving SegmentLength.
            if (radPerimeter.Checked)
            {
                radSegments.Enabled = true;
                // lblSquare is hidden on every path that leaves area, matching the segments
                // handler.
                lblSquare.Visible = false;
                // also set the stage to be evaluated to be length

                if (radFullGeometry.Checked)
                {
                    m_strWhatToEvaluate = "PolygonPerimeter";
                }
                else if (radRings.Checked)
                {
                    m_strWhatToEvaluate = "RingPerimeter";
                }
                else if (radParts.Checked)
                {
                    m_strWhatToEvaluate = "PartPerimeter";
                }
                else if (radSegments.Checked)
                {
                    // Reached when segments is already the checked type, for example on the nested
                    // call made from radSegments_CheckedChanged.
                    m_strWhatToEvaluate = "SegmentLength";
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Set the data in the form so that the chk can be opened up in edit mode with all
        /// the old settings
        /// </summary>
        private void SetFormData()
        {
            // Refills the limit boxes from the current helper's Limits, choosing elements by the
            // helper's evaluation type rather than by the operator combo. A null helper or empty
            // Limits leaves the boxes untouched. Any exception is swallowed, so a partly filled
            // form is kept as it is.
            ReviewerTypeofValueEvaluation enumType = 0;
            try
            {
                // Nothing to restore without a helper. ParseRevCheckConfig calls this after
                // possibly loading one from the EvaluatorHelper parameter.
                if (m_ipValueEvaluationRuleHelper == null)
                    return;
                // Limits may be null or empty when the saved helper never received values, for
                // example a config saved while a limit box was blank.
                if (m_ipValueEvaluationRuleHelper.Limits != null && m_ipValueEvaluationRuleHelper.Limits.Count > 0)
                {
                    // The top box is shown for any type that has limits, whatever the operator
                    // handler set before.
                    lblTop.Enabled = true;
                    lblTop.Visible = true;
                    txtBoxTop.Enabled = true;
                    txtBoxTop.Visible = true;
                    // The type comes from the helper itself, not from the ReviewerCheckType that
                    // ParseRevCheckConfig used to choose the radios.
                    enumType = m_ipValueEvaluationRuleHelper.TypeofValueEvaluation;


                    // Range types: element 0 goes to the top box and element 1 to the bottom box,
                    // and the bottom label and box are shown as well.
                    if (enumType == ReviewerTypeofValueEvaluation.Between ||
                        enumType == ReviewerTypeofValueEvaluation.NotBetween)
                    {
                        // Example: with Limits holding [20, 10], the top box shows 20 and the
                        // bottom box 10, formatted by ToString with the current culture.
                        txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                        txtBoxBottom.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                        txtBoxBottom.Enabled = true;
                        txtBoxBottom.Visible = true;
                        lblBottom.Enabled = true;
                        lblBottom.Visible = true;
                    }
                    else if (enumType == ReviewerTypeofValueEvaluation.GreaterThan ||
                             enumType == ReviewerTypeofValueEvaluation.GreaterThanOrEqualTo ||
                             enumType == ReviewerTypeofValueEvaluation.EqualTo)
                    {
                        // GreaterThan, GreaterThanOrEqualTo and EqualTo read element 0 into the
                        // only visible box.
                        txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(0).ToString();
                    }
                    else if (enumType == ReviewerTypeofValueEvaluation.LessThan ||
                             enumType == ReviewerTypeofValueEvaluation.LessThanOrEqualTo ||
                             enumType == ReviewerTypeofValueEvaluation.NotEqualTo)
                    {
                        // LessThan, LessThanOrEqualTo and NotEqualTo read element 1, so these
                        // types need Limits to hold at least two entries. If the access throws,
                        // the empty catch below ends the method quietly.
                        txtBoxTop.Text = m_ipValueEvaluationRuleHelper.Limits.get_Element(1).ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// based on whether the form wants both or one value, return the double values in the current
        /// culture settings
        /// </summary>
        /// <param name="blnBothFlag"></param>
        /// <returns></returns>
        private IDoubleArray GetFormData(bool blnBothFlag)
        {
            // Parses the top box and, when blnBothFlag is set, the bottom box into a new array in
            // that order, skipping blank or unparsable text. The array can therefore hold zero,
            // one or two values, and every caller checks Count before reading. Null is returned
            // only if something throws.
            IDoubleArray ipDoubleArray = null;
            try
            {
                ipDoubleArray = new DoubleArrayClass();
                // Empty text is skipped without parsing. Whitespace-only text still reaches
                // TryParse and fails there, because no digits are present.
                if (txtBoxTop.Text != "")
                {
                    double dblValue = 0.0;
                    // NumberStyles.Float accepts a sign, surrounding whitespace, a decimal point
                    // and an exponent, but no thousands separators. With CurrentCulture the
                    // decimal separator follows the user's locale. Example: "1.5e2" gives 150
                    // where the period is the decimal separator. "1,000" is rejected where the
                    // comma is the group separator, but reads as 1 where it is the decimal
                    // separator.
                    bool blnResults = double.TryParse(txtBoxTop.Text,
                                                      System.Globalization.NumberStyles.Float,
                                                      System.Globalization.CultureInfo.CurrentCulture, out dblValue);

                    // A failed parse adds nothing, so a bad top value moves the bottom value into
                    // element 0. Example: top "abc" and bottom "7" with both requested give [7];
                    // Count is 1, so the range branches skip the helper setup.
                    if (blnResults)
                    {
                        ipDoubleArray.Add(dblValue);
                    }
                }
                // The bottom box is read only on request. Single-value callers pass false, so a
                // bottom value left over from a range operator never enters the array.
                if (blnBothFlag && txtBoxBottom.Text != "")
                {
                    double dblValue = 0.0;
                    // Same parsing rules as the top box: the same number styles and the current
                    // culture.
                    bool blnResults = double.TryParse(txtBoxBottom.Text,
                                                      System.Globalization.NumberStyles.Float,
                                                      System.Globalization.CultureInfo.CurrentCulture, out dblValue);

                    if (blnResults)
                    {
                        // Becomes element 1 only when the top value also parsed. Example: top "10"
                        // and bottom "20" give [10, 20].
                        ipDoubleArray.Add(dblValue);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception discards the partial array; callers treat null the same as too few
                // values.
                ipDoubleArray = null;
            }
            return ipDoubleArray;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Builds the check configuration. It starts from the base config, or a new one, and adds
        /// Units and WhatToEvaluate. It then uses m_strWhatToEvaluate and the operator index to set
        /// ReviewerCheckType and to configure a new evaluation helper, which is stored as
        /// EvaluatorHelper if it survives. On any exception the base config is fetched again and
        /// returned instead.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            ICheckConfigHelper ipCheckConfigHelper = null;
            try
            {

                // Reads and writes named parameters on a config. The first argument is an empty
                // string in every call this form makes.
                ipCheckConfigHelper = new CheckConfigHelperClass();
                // The base class fills the shared parts. When it returns null, a blank
                // RevCheckConfigClass is used so the parameters below still have a target.
                ipRevCheckConfig = base.GetRevCheckConfig();
                if (ipRevCheckConfig == null)
                {
                    ipRevCheckConfig = new RevCheckConfigClass() as IRevCheckConfig;
                }
                // Units is stored as the esriUnits value from the combo; ParseRevCheckConfig reads
                // it back through an int cast.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "Units", ipRevCheckConfig, cmbUnits.SelectedUnits);
                // The key string is saved as well, but ParseRevCheckConfig rebuilds the key from
                // ReviewerCheckType and never reads this parameter.
                ipCheckConfigHelper.AddParameterToCheckConfig("", "WhatToEvaluate",
                                                        ipRevCheckConfig, m_strWhatToEvaluate);

                // Cast of the raw SelectedIndex. A value of -1 (no selection) matches none of the
                // ten branches and ends in the else that drops the helper.
                OperatorCmbBoxValues enumCmbBoxValue = (OperatorCmbBoxValues)cmbOperator.SelectedIndex;

                // A new helper on every save, so limits from an earlier save or from the parsed
                // config are never mixed in. ApplyCorrection is set on it before any branch runs.
                m_ipValueEvaluationRuleHelper = new ValueEvaluationRuleHelperClass();
                m_ipValueEvaluationRuleHelper.ApplyCorrection = true;

                // Seven keys, each with the same ten operator branches. A key outside those seven
                // matches no case; the new helper is then still stored as EvaluatorHelper, but
                // without limits and without a ReviewerCheckType.
                switch (m_strWhatToEvaluate)
                {
                        #region area max area checks
                    // Whole polygon area. Every key follows this pattern: parse one limit (two for
                    // ranges) and call the matching setter with that limit, a branch-specific
                    // numeric argument and the resource message filled with the entity word.
                    // Inclusive operators also set InclusiveBounds, and the ReviewerCheckType is
                    // recorded last.
                    case "PolygonArea":

                        // Greater-than: the top limit becomes the helper's legal maximum. Example:
                        // top "5000" gives limits [5000] and SetToLegalMaximum(5000, 94, message).
                        if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThan)
                        {
                            // false means only the top box is read, even if the bottom box still
                            // holds text from a range operator.
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                // The numeric argument is different in every branch of this
                                // method; when copying a branch, keep the target branch's own
                                // value.
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          94,
                                                          string.Format(ReviewerDesktopDotNet.AreaOverMaxMsg,
                                                                        ReviewerDesktopDotNet.Polygon));
                            }
                            // Written even when the limit was blank or failed to parse, so the
                            // saved type follows the operator while the helper holds no limit.
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonAreaGreaterThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThanOrEqual)
                        {
                            // Same as greater-than, but with the equal-or-over message template.
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          95,
                                                          string.Format(
                                                              ReviewerDesktopDotNet.AreaEqualOrOverMaxMsg,
                                                              ReviewerDesktopDotNet.Polygon));
                            }
                            // InclusiveBounds is set only for the four inclusive operators
                            // (greater-or-equal, less-or-equal and the two inclusive ranges).
                            // Exclusive operators leave the helper's default.
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonAreaGreaterThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThan)
                        {
                            // Less-than: the top limit becomes the legal minimum through
                            // SetToLegalMinimum.
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          92,
                                                          string.Format(ReviewerDesktopDotNet.AreaUnderMinMsg,
                                                                        ReviewerDesktopDotNet.Polygon));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonAreaLessThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThanOrEqual)
                        {
                            // Less-or-equal: legal minimum from the top box, with InclusiveBounds
                            // set below.
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          93,
                                                          string.Format(
                                                              ReviewerDesktopDotNet.AreaEqualOrUnderMinMsg,
                                                              ReviewerDesktopDotNet.Polygon));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonAreaLessThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.Equal)
                        {
                            // Equal is configured through SetToExcludedValue. Only the Equal
                            // branches also copy an XY tolerance into the helper.
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToExcludedValue(limits.get_Element(0),
                                                           101,
                                                           string.Format(
                                                               ReviewerDesktopDotNet.AreaEqualOrExcludedValMsg,
                                                               ReviewerDesktopDotNet.Polygon));
                                // The tolerance comes from the resource being validated, and is
                                // read only when a limit was actually parsed.
                                IRevResource ipResource = ipRevCheckConfig.ResourceCollection.ResourceToValidate;
                                // Needs a resource that is an IGeoDataset; otherwise Tolerance
                                // keeps the helper's default.
                                if (ipResource != null && ipResource.Resource is IGeoDataset)
                                {
                                    ISpatialReferenceTolerance ipSpatialReferenceTolerance =
                                        (ipResource.Resource as IGeoDataset).SpatialReference as
                                        ISpatialReferenceTolerance;
                                    // Example: a dataset whose spatial reference has an XY
                                    // tolerance of 0.001 sets Tolerance to 0.001.
                                    m_ipValueEvaluationRuleHelper.Tolerance = ipSpatialReferenceTolerance.XYTolerance;
                                }
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonAreaEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotEqual)
                        {
                            // Not-equal uses SetToRequiredValue and sets no tolerance.
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(limits.get_Element(0),
                                                           100,
                                                           string.Format(ReviewerDesktopDotNet.AreaNotEqualToValMsg,
                                                                         ReviewerDesktopDotNet.Polygon));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonAreaNotEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetween)
                        {
                            // Ranges request both boxes, and the setter needs Count above 1. A
                            // blank or unparsable value in either box therefore skips the setter,
                            // though the check type is still written.
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                // Arguments go element 1 first, then element 0, that is the bottom
                                // box before the top box. Example: top "10" and bottom "20" give
                                // [10, 20] and SetToProhibitedRange(20, 10, 96, message).
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             96,
                                                             string.Format(ReviewerDesktopDotNet.AreaWithinRangeMsg,
                                                                           ReviewerDesktopDotNet.Polygon));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonAreaBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetweenInclBounds)
                        {
                            // Inclusive between: the same prohibited-range call with the same
                            // argument order, plus InclusiveBounds.
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             97,
                                                             string.Format(
                                                                 ReviewerDesktopDotNet.AreaWithinRangeOrEqualBndsMsg,
                                                                 ReviewerDesktopDotNet.Polygon));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonAreaBetweenAndEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetween)
                        {
                            // Not-between goes through SetToLegalRange, again passing the bottom
                            // box value first.
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            99,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.AreaOutsideRangeOrEqualBndsMsg,
                                                                ReviewerDesktopDotNet.Polygon));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonAreaNotBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetweenInclBounds)
                        {
                            // Inclusive not-between: legal range from both boxes, with
                            // InclusiveBounds set below.
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            98,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.AreaOutsideRangeMsg,
                                                                ReviewerDesktopDotNet.Polygon));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonAreaNotBetweenAndEqual);
                        }
                        else
                        {
                            // An operator index outside the ten enum values drops the helper. This
                            // save then stores no EvaluatorHelper and no ReviewerCheckType.
                            m_ipValueEvaluationRuleHelper = null;
                        }
                        break;
                        #endregion

                        #region part area max checks
                    // Part area: the same ten branches as PolygonArea, with the Part entity word
                    // and their own numeric arguments.
                    case "PartArea":
                        if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThan)
                        {
                            // Example: top "12.5" gives [12.5], which SetToLegalMaximum receives
                            // along with the area-over-maximum message for parts.
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          114,
                                                          string.Format(ReviewerDesktopDotNet.AreaOverMaxMsg,
                                                                        ReviewerDesktopDotNet.Part));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partAreaGreaterThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThanOrEqual)
                        {
                            // Part area greater-or-equal: legal maximum from the top box, with
                            // InclusiveBounds.
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          115,
                                                          string.Format(ReviewerDesktopDotNet.AreaEqualOrOverMaxMsg,
                                                                        ReviewerDesktopDotNet.Part));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partAreaGreaterThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThan)
                        {
                            // Part area less-than: SetToLegalMinimum with the top box value.
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          112,
                                                          string.Format(ReviewerDesktopDotNet.AreaUnderMinMsg,
                                                                        ReviewerDesktopDotNet.Part));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partAreaLessThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThanOrEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          113,
                                                          string.Format(ReviewerDesktopDotNet.AreaEqualOrUnderMinMsg,
                                                                        ReviewerDesktopDotNet.Part));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partAreaLessThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.Equal)
                        {
                            // Part area equal: excluded value plus, when the resource is a
                            // geodataset, its XY tolerance.
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToExcludedValue(limits.get_Element(0),
                                                           121,
                                                           string.Format(
                                                               ReviewerDesktopDotNet.AreaEqualOrExcludedValMsg,
                                                               ReviewerDesktopDotNet.Part));
                                // Same tolerance lookup as the polygon branch; a non-geodataset
                                // resource leaves Tolerance unset.
                                IRevResource ipResource = ipRevCheckConfig.ResourceCollection.ResourceToValidate;
                                if (ipResource != null && ipResource.Resource is IGeoDataset)
                                {
                                    ISpatialReferenceTolerance ipSpatialReferenceTolerance =
                                        (ipResource.Resource as IGeoDataset).SpatialReference as
                                        ISpatialReferenceTolerance;
                                    m_ipValueEvaluationRuleHelper.Tolerance = ipSpatialReferenceTolerance.XYTolerance;
                                }
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partAreaEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(limits.get_Element(0),
                                                           120,
                                                           string.Format(ReviewerDesktopDotNet.AreaNotEqualToValMsg,
                                                                         ReviewerDesktopDotNet.Part));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partAreaNotEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetween)
                        {
                            // Part area between: both boxes must parse, or the setter is skipped.
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                // Example: top "1" and bottom "4" give SetToProhibitedRange(4, 1,
                                // 116, message).
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             116,
                                                             string.Format(ReviewerDesktopDotNet.AreaWithinRangeMsg,
                                                                           ReviewerDesktopDotNet.Part));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partAreaBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetweenInclBounds)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             117,
                                                             string.Format(
                                                                 ReviewerDesktopDotNet.AreaWithinRangeOrEqualBndsMsg,
                                                                 ReviewerDesktopDotNet.Part));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partAreaBetweenAndEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetween)
                        {
                            // Part area not-between: legal range from the two boxes, bottom value
                            // first.
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            119,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.AreaOutsideRangeOrEqualBndsMsg,
                                                                ReviewerDesktopDotNet.Part));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partAreaNotBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetweenInclBounds)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            118,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.AreaOutsideRangeMsg,
                                                                ReviewerDesktopDotNet.Part));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partAreaNotBetweenAndEqual);
                        }
                        else
                        {
                            // Unknown operator index: no helper is stored for this part area save.
                            m_ipValueEvaluationRuleHelper = null;
                        }
                        break;
                        #endregion

                        #region ring area
                    // Ring area: the same ten branches, with the Ring entity word.
                    case "RingArea":


                        if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThan)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                // Example: top "500" gives [500] and SetToLegalMaximum(500, 104,
                                // message) for rings.
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          104,
                                                          string.Format(ReviewerDesktopDotNet.AreaOverMaxMsg,
                                                                        ReviewerDesktopDotNet.Ring));
                            }

                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.ringAreaGreaterThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThanOrEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          105,
                                                          string.Format(ReviewerDesktopDotNet.AreaEqualOrOverMaxMsg,
                                                                        ReviewerDesktopDotNet.Ring));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.ringAreaGreaterThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThan)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                // Ring area less-than: legal minimum from the top box; the bottom
                                // box is not read.
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          102,
                                                          string.Format(ReviewerDesktopDotNet.AreaUnderMinMsg,
                                                                        ReviewerDesktopDotNet.Ring));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.ringAreaLessThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThanOrEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          103,
                                                          string.Format(ReviewerDesktopDotNet.AreaEqualOrUnderMinMsg,
                                                                        ReviewerDesktopDotNet.Ring));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.ringAreaLessThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.Equal)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToExcludedValue(limits.get_Element(0),
                                                           111,
                                                           string.Format(ReviewerDesktopDotNet.AreaEqualOrExcludedValMsg,
                                                                         ReviewerDesktopDotNet.Ring));
                                // Ring area equal: the tolerance comes from the validated
                                // resource's spatial reference, as in the other Equal branches.
                                IRevResource ipResource = ipRevCheckConfig.ResourceCollection.ResourceToValidate;
                                if (ipResource != null && ipResource.Resource is IGeoDataset)
                                {
                                    ISpatialReferenceTolerance ipSpatialReferenceTolerance =
                                        (ipResource.Resource as IGeoDataset).SpatialReference as
                                        ISpatialReferenceTolerance;
                                    m_ipValueEvaluationRuleHelper.Tolerance = ipSpatialReferenceTolerance.XYTolerance;
                                }
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.ringAreaEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(limits.get_Element(0),
                                                           110,
                                                           string.Format(ReviewerDesktopDotNet.AreaNotEqualToValMsg,
                                                                         ReviewerDesktopDotNet.Ring));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.ringAreaNotEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetween)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                // Ring area between: two parsed values required, passed bottom
                                // first.
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             106,
                                                             string.Format(ReviewerDesktopDotNet.AreaWithinRangeMsg,
                                                                           ReviewerDesktopDotNet.Ring));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.ringAreaBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetweenInclBounds)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             107,
                                                             string.Format(
                                                                 ReviewerDesktopDotNet.AreaWithinRangeOrEqualBndsMsg,
                                                                 ReviewerDesktopDotNet.Ring));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.ringAreaBetweenAndEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetween)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                // Ring area not-between: legal range, bottom value first, no
                                // InclusiveBounds.
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            109,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.AreaOutsideRangeOrEqualBndsMsg,
                                                                ReviewerDesktopDotNet.Ring));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.ringAreaNotBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetweenInclBounds)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            108,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.AreaOutsideRangeMsg,
                                                                ReviewerDesktopDotNet.Ring));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig, reviewerCheckType.ringAreaNotBetweenAndEqual);
                        }
                        else
                        {
                            // No matching operator: helper dropped, so only Units and
                            // WhatToEvaluate are added.
                            m_ipValueEvaluationRuleHelper = null;
                        }
                        break;
                        #endregion

                        #region polygon perimeter (length)
                    // Polygon perimeter: the same ten branches, but with the perimeter message
                    // templates and the Polygon word.
                    case "PolygonPerimeter":


                        if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThan)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                // Example: top "250" gives SetToLegalMaximum(250, 124, message)
                                // with the perimeter-over-maximum template.
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          124,
                                                          string.Format(ReviewerDesktopDotNet.PerimeterOverMaxMsg,
                                                                        ReviewerDesktopDotNet.Polygon));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonPerimeterGreaterThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThanOrEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          125,
                                                          string.Format(
                                                              ReviewerDesktopDotNet.PerimeterEqualOrOverMaxMsg,
                                                              ReviewerDesktopDotNet.Polygon));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonPerimeterGreaterThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThan)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                // Polygon perimeter less-than: legal minimum from the top box.
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          122,
                                                          string.Format(ReviewerDesktopDotNet.PerimeterUnderMinMsg,
                                                                        ReviewerDesktopDotNet.Polygon));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonPerimeterLessThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThanOrEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          123,
                                                          string.Format(
                                                              ReviewerDesktopDotNet.PerimeterEqualOrUnderMinMsg,
                                                              ReviewerDesktopDotNet.Polygon));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonPerimeterLessThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.Equal)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToExcludedValue(limits.get_Element(0),
                                                           131,
                                                           string.Format(
                                                               ReviewerDesktopDotNet.PerimeterEqualOrExcludedValMsg,
                                                               ReviewerDesktopDotNet.Polygon));
                                // Polygon perimeter equal: tolerance taken from the dataset, as
                                // for areas.
                                IRevResource ipResource = ipRevCheckConfig.ResourceCollection.ResourceToValidate;
                                if (ipResource != null && ipResource.Resource is IGeoDataset)
                                {
                                    ISpatialReferenceTolerance ipSpatialReferenceTolerance =
                                        (ipResource.Resource as IGeoDataset).SpatialReference as
                                        ISpatialReferenceTolerance;
                                    m_ipValueEvaluationRuleHelper.Tolerance = ipSpatialReferenceTolerance.XYTolerance;
                                }
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonPerimeterEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(limits.get_Element(0),
                                                           130,
                                                           string.Format(
                                                               ReviewerDesktopDotNet.PerimeterNotEqualToValMsg,
                                                               ReviewerDesktopDotNet.Polygon));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonPerimeterNotEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetween)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                // Example: top "100" and bottom "200" give
                                // SetToProhibitedRange(200, 100, 126, message).
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             126,
                                                             string.Format(ReviewerDesktopDotNet.PerimeterWithinRangeMsg,
                                                                           ReviewerDesktopDotNet.Polygon));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonPerimeterBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetweenInclBounds)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             127,
                                                             string.Format(
                                                                 ReviewerDesktopDotNet.PerimeterWithinRangeOrEqualBndsMsg,
                                                                 ReviewerDesktopDotNet.Polygon));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonPerimeterBetweenAndEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetween)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                // Polygon perimeter not-between: legal range with the bottom value
                                // first.
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            129,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.
                                                                    PerimeterOutsideRangeOrEqualBndsMsg,
                                                                ReviewerDesktopDotNet.Polygon));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonPerimeterNotBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetweenInclBounds)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            128,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.PerimeterOutsideRangeMsg,
                                                                ReviewerDesktopDotNet.Polygon));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.polygonPerimeterNotBetweenAndEqual);
                        }
                        else
                        {
                            // No matching operator: helper dropped for this perimeter save.
                            m_ipValueEvaluationRuleHelper = null;
                        }
                        break;
                        #endregion

                        #region part perimeter (length)
                    // Part perimeter: the same branch pattern, with the Part word and perimeter
                    // templates.
                    case "PartPerimeter":


                        if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThan)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                // Example: top "40" gives SetToLegalMaximum(40, 144, message) for
                                // parts.
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          144,
                                                          string.Format(ReviewerDesktopDotNet.PerimeterOverMaxMsg,
                                                                        ReviewerDesktopDotNet.Part));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partPerimeterGreaterThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThanOrEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          145,
                                                          string.Format(
                                                              ReviewerDesktopDotNet.PerimeterEqualOrOverMaxMsg,
                                                              ReviewerDesktopDotNet.Part));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partPerimeterGreaterThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThan)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                // Part perimeter less-than: legal minimum; InclusiveBounds is left
                                // unset.
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          142,
                                                          string.Format(ReviewerDesktopDotNet.PerimeterUnderMinMsg,
                                                                        ReviewerDesktopDotNet.Part));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partPerimeterLessThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThanOrEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          143,
                                                          string.Format(
                                                              ReviewerDesktopDotNet.PerimeterEqualOrUnderMinMsg,
                                                              ReviewerDesktopDotNet.Part));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partPerimeterLessThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.Equal)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToExcludedValue(limits.get_Element(0),
                                                           151,
                                                           string.Format(
                                                               ReviewerDesktopDotNet.PerimeterEqualOrExcludedValMsg,
                                                               ReviewerDesktopDotNet.Part));
                                // Part perimeter equal: XY tolerance copied only for a geodataset
                                // resource.
                                IRevResource ipResource = ipRevCheckConfig.ResourceCollection.ResourceToValidate;
                                if (ipResource != null && ipResource.Resource is IGeoDataset)
                                {
                                    ISpatialReferenceTolerance ipSpatialReferenceTolerance =
                                        (ipResource.Resource as IGeoDataset).SpatialReference as
                                        ISpatialReferenceTolerance;
                                    m_ipValueEvaluationRuleHelper.Tolerance = ipSpatialReferenceTolerance.XYTolerance;
                                }
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partPerimeterEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(limits.get_Element(0),
                                                           150,
                                                           string.Format(
                                                               ReviewerDesktopDotNet.PerimeterNotEqualToValMsg,
                                                               ReviewerDesktopDotNet.Part));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partPerimeterNotEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetween)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                // Part perimeter between: both boxes needed, passed bottom then
                                // top.
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             146,
                                                             string.Format(ReviewerDesktopDotNet.PerimeterWithinRangeMsg,
                                                                           ReviewerDesktopDotNet.Part));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partPerimeterBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetweenInclBounds)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             147,
                                                             string.Format(
                                                                 ReviewerDesktopDotNet.PerimeterWithinRangeOrEqualBndsMsg,
                                                                 ReviewerDesktopDotNet.Part));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partPerimeterBetweenAndEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetween)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                // Part perimeter not-between: SetToLegalRange with the same
                                // argument order.
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            149,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.
                                                                    PerimeterOutsideRangeOrEqualBndsMsg,
                                                                ReviewerDesktopDotNet.Part));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partPerimeterNotBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetweenInclBounds)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            148,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.PerimeterOutsideRangeMsg,
                                                                ReviewerDesktopDotNet.Part));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.partPerimeterNotBetweenAndEqual);
                        }
                        else
                        {
                            // No matching operator: no helper stored.
                            m_ipValueEvaluationRuleHelper = null;
                        }
                        break;
                        #endregion

                        #region ring perimeter
                    // Ring perimeter: the same branch pattern, with the Ring word and perimeter
                    // templates.
                    case "RingPerimeter":
                        if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThan)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                // Example: top "75.5" gives SetToLegalMaximum(75.5, 134, message).
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          134,
                                                          string.Format(ReviewerDesktopDotNet.PerimeterOverMaxMsg,
                                                                        ReviewerDesktopDotNet.Ring));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.ringPerimeterGreaterThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThanOrEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          135,
                                                          string.Format(
                                                              ReviewerDesktopDotNet.PerimeterEqualOrOverMaxMsg,
                                                              ReviewerDesktopDotNet.Ring));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.ringPerimeterGreaterThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThan)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                // Ring perimeter less-than: legal minimum from the top box.
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          132,
                                                          string.Format(ReviewerDesktopDotNet.PerimeterUnderMinMsg,
                                                                        ReviewerDesktopDotNet.Ring));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.ringPerimeterLessThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThanOrEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          133,
                                                          string.Format(
                                                              ReviewerDesktopDotNet.PerimeterEqualOrUnderMinMsg,
                                                              ReviewerDesktopDotNet.Ring));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.ringPerimeterLessThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.Equal)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToExcludedValue(limits.get_Element(0),
                                                           141,
                                                           string.Format(
                                                               ReviewerDesktopDotNet.PerimeterEqualOrExcludedValMsg,
                                                               ReviewerDesktopDotNet.Ring));
                                // Ring perimeter equal: tolerance from the validated dataset's
                                // spatial reference.
                                IRevResource ipResource = ipRevCheckConfig.ResourceCollection.ResourceToValidate;
                                if (ipResource != null && ipResource.Resource is IGeoDataset)
                                {
                                    ISpatialReferenceTolerance ipSpatialReferenceTolerance =
                                        (ipResource.Resource as IGeoDataset).SpatialReference as
                                        ISpatialReferenceTolerance;
                                    m_ipValueEvaluationRuleHelper.Tolerance = ipSpatialReferenceTolerance.XYTolerance;
                                }
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.ringPerimeterEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(limits.get_Element(0),
                                                           140,
                                                           string.Format(
                                                               ReviewerDesktopDotNet.PerimeterNotEqualToValMsg,
                                                               ReviewerDesktopDotNet.Ring));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.ringPerimeterNotEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetween)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                // Ring perimeter between: two parsed values, bottom first.
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             136,
                                                             string.Format(ReviewerDesktopDotNet.PerimeterWithinRangeMsg,
                                                                           ReviewerDesktopDotNet.Ring));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.ringPerimeterBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetweenInclBounds)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             137,
                                                             string.Format(
                                                                 ReviewerDesktopDotNet.PerimeterWithinRangeOrEqualBndsMsg,
                                                                 ReviewerDesktopDotNet.Ring));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.ringPerimeterBetweenAndEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetween)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                // Ring perimeter not-between: legal range, no InclusiveBounds.
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            139,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.PerimeterOutsideRangeOrEqualBndsMsg,
                                                                ReviewerDesktopDotNet.Ring));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.ringPerimeterNotBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetweenInclBounds)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            138,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.PerimeterOutsideRangeMsg,
                                                                ReviewerDesktopDotNet.Ring));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.ringPerimeterNotBetweenAndEqual);
                        }
                        else
                        {
                            // No matching operator: helper dropped.
                            m_ipValueEvaluationRuleHelper = null;
                        }
                        break;
                        #endregion

                        #region segment length
                    // Segment length: reached only while segments is the type, because its handler
                    // sets this key. The messages reuse the perimeter templates with the Segment
                    // word.
                    case "SegmentLength":
                        if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThan)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                // Example: top "3" gives SetToLegalMaximum(3, 154, message) for
                                // segments.
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          154,
                                                          string.Format(ReviewerDesktopDotNet.PerimeterOverMaxMsg,
                                                                        ReviewerDesktopDotNet.Segment));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.segmentLengthGreaterThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.GreaterThanOrEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMaximum(limits.get_Element(0),
                                                          155,
                                                          string.Format(
                                                              ReviewerDesktopDotNet.PerimeterEqualOrOverMaxMsg,
                                                              ReviewerDesktopDotNet.Segment));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.segmentLengthGreaterThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThan)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                // Segment length less-than: legal minimum from the top box.
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          152,
                                                          string.Format(ReviewerDesktopDotNet.PerimeterUnderMinMsg,
                                                                        ReviewerDesktopDotNet.Segment));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.segmentLengthLessThan);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.LessThanOrEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalMinimum(limits.get_Element(0),
                                                          153,
                                                          string.Format(
                                                              ReviewerDesktopDotNet.PerimeterEqualOrUnderMinMsg,
                                                              ReviewerDesktopDotNet.Segment));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.segmentLengthLessThanOrEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.Equal)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToExcludedValue(limits.get_Element(0),
                                                           161,
                                                           string.Format(
                                                               ReviewerDesktopDotNet.PerimeterEqualOrExcludedValMsg,
                                                               ReviewerDesktopDotNet.Segment));
                                // Segment length equal: tolerance copied as for the other Equal
                                // branches.
                                IRevResource ipResource = ipRevCheckConfig.ResourceCollection.ResourceToValidate;
                                if (ipResource != null && ipResource.Resource is IGeoDataset)
                                {
                                    ISpatialReferenceTolerance ipSpatialReferenceTolerance =
                                        (ipResource.Resource as IGeoDataset).SpatialReference as
                                        ISpatialReferenceTolerance;
                                    m_ipValueEvaluationRuleHelper.Tolerance = ipSpatialReferenceTolerance.XYTolerance;
                                }
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.segmentLengthEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotEqual)
                        {
                            IDoubleArray limits = GetFormData(false);
                            if (limits != null && limits.Count > 0)
                            {
                                m_ipValueEvaluationRuleHelper.SetToRequiredValue(limits.get_Element(0),
                                                           160,
                                                           string.Format(
                                                               ReviewerDesktopDotNet.PerimeterNotEqualToValMsg,
                                                               ReviewerDesktopDotNet.Segment));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.segmentLengthNotEqualTo);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetween)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                // Example: top "0.5" and bottom "2" give SetToProhibitedRange(2,
                                // 0.5, 156, message).
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             156,
                                                             string.Format(ReviewerDesktopDotNet.PerimeterWithinRangeMsg,
                                                                           ReviewerDesktopDotNet.Segment));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.segmentLengthBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.InBetweenInclBounds)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToProhibitedRange(limits.get_Element(1), limits.get_Element(0),
                                                             157,
                                                             string.Format(
                                                                 ReviewerDesktopDotNet.PerimeterWithinRangeOrEqualBndsMsg,
                                                                 ReviewerDesktopDotNet.Segment));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.segmentLengthBetweenAndEqual);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetween)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                // Segment length not-between: legal range, bottom value first.
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            159,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.
                                                                    PerimeterOutsideRangeOrEqualBndsMsg,
                                                                ReviewerDesktopDotNet.Segment));
                            }
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.segmentLengthNotBetween);
                        }
                        else if (enumCmbBoxValue == OperatorCmbBoxValues.NotBetweenInclBounds)
                        {
                            IDoubleArray limits = GetFormData(true);
                            if (limits != null && limits.Count > 1)
                            {
                                m_ipValueEvaluationRuleHelper.SetToLegalRange(limits.get_Element(1), limits.get_Element(0),
                                                            158,
                                                            string.Format(
                                                                ReviewerDesktopDotNet.PerimeterOutsideRangeMsg,
                                                                ReviewerDesktopDotNet.Segment));
                            }
                            m_ipValueEvaluationRuleHelper.InclusiveBounds = true;
                            ipCheckConfigHelper.AddParameterToCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig,
                                reviewerCheckType.segmentLengthNotBetweenAndEqual);
                        }
                        else
                        {
                            // No matching operator: no segment helper stored.
                            m_ipValueEvaluationRuleHelper = null;
                        }
                        break;
                        #endregion
                }
                // Null only after one of the no-match else branches, in which case the config
                // carries just Units and WhatToEvaluate from this method.
                if (m_ipValueEvaluationRuleHelper != null)
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig(
                        "", "EvaluatorHelper", ipRevCheckConfig, m_ipValueEvaluationRuleHelper);
                }
            }
            catch (Exception ex)
            {
                // Fallback: the config built so far is replaced by a fresh call to the base class.
                try
                {
                    ipRevCheckConfig = base.GetRevCheckConfig();
                }
                catch (Exception ex1)
                {
                    // If the base call also fails, null is returned after the exception is logged.
                    ipRevCheckConfig = null;
                    PLTSLogger.LogException("Unable to get Check Config for RevMultipartPolygonCheck", ex1);
                }
            }
            return ipRevCheckConfig;
        }

        /// <summary>
        /// Parse the CheckConfig and based on the value of the summarychecktype , set the values of the UI
        /// </summary>
        /// <param name="ipRevCheckConfig"></param>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            // Restores the form from a saved config. Order: base parse, then units (meters when
            // the stored unit maps to 0), then the stored helper, then one case per
            // ReviewerCheckType that checks the dimension radio and the type radio, selects the
            // operator, sets the key and calls SetFormData. Errors are logged with a fixed
            // message, and the form keeps whatever was set before the failure.
            try
            {
                ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();
                if (ipRevCheckConfig != null)
                {
                    // Stays -1 and is passed to GetEsriUnitsEnumValue when the config has no Units
                    // parameter.
                    int iUnit = -1;
                    // Runs inside the null check, so a null config changes nothing on the form.
                    base.ParseRevCheckConfig(ipRevCheckConfig);


                    // The parameter is fetched twice, once for the null test and once for the int
                    // cast, which expects the esriUnits value GetRevCheckConfig stored.
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "Units",
                                                                        ipRevCheckConfig) != null)
                        iUnit =
                            (int)
                            ipCheckConfigHelper.GetParameterFromCheckConfig("", "Units",
                                                                            ipRevCheckConfig);
                    esriUnits enumUnit = Utilities.GetEsriUnitsEnumValue(iUnit);
                    // A result of 0 counts as no unit, and meters, the designer default, is used
                    // instead.
                    if ((int)enumUnit != 0)
                    {
                        cmbUnits.SelectedUnits = enumUnit;
                    }
                    else
                    {
                        cmbUnits.SelectedUnits = esriUnits.esriMeters;
                    }
                    // Used only when ReviewerCheckType is absent. Unless it equals a case label
                    // below, the switch leaves the radios and operator as they are.
                    reviewerCheckType checkType = (reviewerCheckType)999;

                    if (ipCheckConfigHelper.GetParameterFromCheckConfig(
                        "", "ReviewerCheckType", ipRevCheckConfig) != null)
                    {
                        checkType =
                            (reviewerCheckType)
                            ipCheckConfigHelper.GetParameterFromCheckConfig(
                                "", "ReviewerCheckType", ipRevCheckConfig);
                    }
                    if (ipCheckConfigHelper.GetParameterFromCheckConfig("", "EvaluatorHelper",
                                                                        ipRevCheckConfig) != null)
                    {
                        // The stored helper replaces the one created in Initialize, so SetFormData
                        // below reads the saved limits. Without this parameter the existing helper
                        // is kept.
                        m_ipValueEvaluationRuleHelper =
                            (IValueEvaluationRuleHelper)
                            ipCheckConfigHelper.GetParameterFromCheckConfig(
                                "", "EvaluatorHelper", ipRevCheckConfig);
                    }
                    //now set the right values
                    switch (checkType)
                    {
                            #region polygon area
                        // Each case sets the dimension first, then the type. Checking area
                        // disables segments and checking perimeter enables it, so the type radio
                        // is in the right state when checked. Example: polygonAreaLessThan gives
                        // area, full geometry, operator index 0 and PolygonArea.
                        case reviewerCheckType.polygonAreaLessThan:
                            radArea.Checked = true;
                            radFullGeometry.Checked = true;
                            // Setting SelectedIndex fires cmbOperator_SelectedIndexChanged only
                            // when the index actually changes. That handler shows one or two boxes
                            // before SetFormData fills them.
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThan;
                            // Assigned explicitly because the radio handlers may have written a
                            // different key, depending on the order they fired in.
                            m_strWhatToEvaluate = "PolygonArea";
                            // Runs last, after the operator handler has arranged the boxes. It
                            // also re-shows the top box itself whenever the helper has limits.
                            SetFormData();
                            break;
                            #endregion

                            #region part area
                        // Part area less-than: area first disables segments, then Parts becomes
                        // the type and the part handler re-enables area.
                        case reviewerCheckType.partAreaLessThan:
                            radArea.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThan;
                            m_strWhatToEvaluate = "PartArea";
                            SetFormData();
                            break;
                            #endregion

                            #region ring area
                        // Ring area less-than: same order, with Rings as the type.
                        case reviewerCheckType.ringAreaLessThan:
                            radArea.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThan;
                            m_strWhatToEvaluate = "RingArea";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon perimeter
                        case reviewerCheckType.polygonPerimeterLessThan:
                            // Perimeter cases check radPerimeter first, which re-enables segments
                            // if an earlier area selection had disabled it.
                            radPerimeter.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThan;
                            m_strWhatToEvaluate = "PolygonPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region part perimeter
                        case reviewerCheckType.partPerimeterLessThan:
                            radPerimeter.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThan;
                            m_strWhatToEvaluate = "PartPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region ring perimeter
                        case reviewerCheckType.ringPerimeterLessThan:
                            radPerimeter.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThan;
                            m_strWhatToEvaluate = "RingPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region segment length 
                        // Segment case: perimeter is checked before segments, so segments is
                        // enabled. The segments handler then disables area and sets SegmentLength,
                        // which is assigned again below anyway.
                        case reviewerCheckType.segmentLengthLessThan:
                            radPerimeter.Checked = true;
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThan;
                            m_strWhatToEvaluate = "SegmentLength";
                            SetFormData();
                            break;
                            #endregion 

                            #region polygon area
                        // Less-or-equal group: the same radio pairs with operator index 1.
                        // SetFormData picks the limit element from the helper's own type, not from
                        // this case.
                        case reviewerCheckType.polygonAreaLessThanOrEqual:
                            radArea.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThanOrEqual;
                            m_strWhatToEvaluate = "PolygonArea";
                            SetFormData();
                            break;
                            #endregion

                            #region part area
                        case reviewerCheckType.partAreaLessThanOrEqual:
                            radArea.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThanOrEqual;
                            m_strWhatToEvaluate = "PartArea";
                            SetFormData();
                            break;
                            #endregion

                            #region ring area
                        case reviewerCheckType.ringAreaLessThanOrEqual:
                            radArea.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThanOrEqual;
                            m_strWhatToEvaluate = "RingArea";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon perimeter
                        case reviewerCheckType.polygonPerimeterLessThanOrEqual:
                            radPerimeter.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThanOrEqual;
                            m_strWhatToEvaluate = "PolygonPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region part perimeter
                        case reviewerCheckType.partPerimeterLessThanOrEqual:
                            radPerimeter.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThanOrEqual;
                            m_strWhatToEvaluate = "PartPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region ring perimeter
                        case reviewerCheckType.ringPerimeterLessThanOrEqual:
                            radPerimeter.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThanOrEqual;
                            m_strWhatToEvaluate = "RingPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region segment
                        case reviewerCheckType.segmentLengthLessThanOrEqual:
                            radPerimeter.Checked = true;
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.LessThanOrEqual;
                            m_strWhatToEvaluate = "SegmentLength";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon area
                        // Greater-than group (operator index 2). Each case pairs one dimension
                        // with one type, exactly as in the less-than group.
                        case reviewerCheckType.polygonAreaGreaterThan:
                            radArea.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThan;
                            m_strWhatToEvaluate = "PolygonArea";
                            SetFormData();
                            break;
                            #endregion

                            #region part area
                        case reviewerCheckType.partAreaGreaterThan:
                            radArea.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThan;
                            m_strWhatToEvaluate = "PartArea";
                            SetFormData();
                            break;
                            #endregion

                            #region ring area
                        case reviewerCheckType.ringAreaGreaterThan:
                            radArea.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThan;
                            m_strWhatToEvaluate = "RingArea";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon perimeter
                        case reviewerCheckType.polygonPerimeterGreaterThan:
                            radPerimeter.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThan;
                            m_strWhatToEvaluate = "PolygonPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region part perimeter
                        case reviewerCheckType.partPerimeterGreaterThan:
                            radPerimeter.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThan;
                            m_strWhatToEvaluate = "PartPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region ring perimeter
                        case reviewerCheckType.ringPerimeterGreaterThan:
                            radPerimeter.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThan;
                            m_strWhatToEvaluate = "RingPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region segment
                        case reviewerCheckType.segmentLengthGreaterThan:
                            radPerimeter.Checked = true;
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThan;
                            m_strWhatToEvaluate = "SegmentLength";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon area
                        // Greater-or-equal group, operator index 3.
                        case reviewerCheckType.polygonAreaGreaterThanOrEqual:
                            radArea.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThanOrEqual;
                            m_strWhatToEvaluate = "PolygonArea";
                            SetFormData();
                            break;
                            #endregion

                            #region part area
                        case reviewerCheckType.partAreaGreaterThanOrEqual:
                            radArea.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThanOrEqual;
                            m_strWhatToEvaluate = "PartArea";
                            SetFormData();
                            break;
                            #endregion

                            #region ring area
                        case reviewerCheckType.ringAreaGreaterThanOrEqual:
                            radArea.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThanOrEqual;
                            m_strWhatToEvaluate = "RingArea";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon perimeter
                        case reviewerCheckType.polygonPerimeterGreaterThanOrEqual:
                            radPerimeter.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThanOrEqual;
                            m_strWhatToEvaluate = "PolygonPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region part perimeter
                        case reviewerCheckType.partPerimeterGreaterThanOrEqual:
                            radPerimeter.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThanOrEqual;
                            m_strWhatToEvaluate = "PartPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region ring perimeter
                        case reviewerCheckType.ringPerimeterGreaterThanOrEqual:
                            radPerimeter.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThanOrEqual;
                            m_strWhatToEvaluate = "RingPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region segment
                        case reviewerCheckType.segmentLengthGreaterThanOrEqual:
                            radPerimeter.Checked = true;
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.GreaterThanOrEqual;
                            m_strWhatToEvaluate = "SegmentLength";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon area
                        // Equal group, operator index 5. The saved helper's Tolerance is not shown
                        // on the form.
                        case reviewerCheckType.polygonAreaEqualTo:
                            radArea.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.Equal;
                            m_strWhatToEvaluate = "PolygonArea";
                            SetFormData();
                            break;
                            #endregion

                            #region part area
                        case reviewerCheckType.partAreaEqualTo:
                            radArea.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.Equal;
                            m_strWhatToEvaluate = "PartArea";
                            SetFormData();
                            break;
                            #endregion

                            #region ring area
                        case reviewerCheckType.ringAreaEqualTo:
                            radArea.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.Equal;
                            m_strWhatToEvaluate = "RingArea";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon perimeter
                        case reviewerCheckType.polygonPerimeterEqualTo:
                            radPerimeter.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.Equal;
                            m_strWhatToEvaluate = "PolygonPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region part perimeter
                        case reviewerCheckType.partPerimeterEqualTo:
                            radPerimeter.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.Equal;
                            m_strWhatToEvaluate = "PartPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region ring perimeter
                        case reviewerCheckType.ringPerimeterEqualTo:
                            radPerimeter.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.Equal;
                            m_strWhatToEvaluate = "RingPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region segment
                        case reviewerCheckType.segmentLengthEqualTo:
                            radPerimeter.Checked = true;
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.Equal;
                            m_strWhatToEvaluate = "SegmentLength";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon area
                        // Not-equal group, operator index 4.
                        case reviewerCheckType.polygonAreaNotEqualTo:
                            radArea.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotEqual;
                            m_strWhatToEvaluate = "PolygonArea";
                            SetFormData();
                            break;
                            #endregion

                            #region part area
                        case reviewerCheckType.partAreaNotEqualTo:
                            radArea.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotEqual;
                            m_strWhatToEvaluate = "PartArea";
                            SetFormData();
                            break;
                            #endregion

                            #region ring area
                        case reviewerCheckType.ringAreaNotEqualTo:
                            radArea.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotEqual;
                            m_strWhatToEvaluate = "RingArea";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon perimeter
                        case reviewerCheckType.polygonPerimeterNotEqualTo:
                            radPerimeter.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotEqual;
                            m_strWhatToEvaluate = "PolygonPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region part perimeter
                        case reviewerCheckType.partPerimeterNotEqualTo:
                            radPerimeter.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotEqual;
                            m_strWhatToEvaluate = "PartPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region ring perimeter
                        case reviewerCheckType.ringPerimeterNotEqualTo:
                            radPerimeter.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotEqual;
                            m_strWhatToEvaluate = "RingPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region segment
                        case reviewerCheckType.segmentLengthNotEqualTo:
                            radPerimeter.Checked = true;
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotEqual;
                            m_strWhatToEvaluate = "SegmentLength";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon area
                        // Between group, operator index 7. Both boxes become visible through the
                        // operator handler before SetFormData fills them.
                        case reviewerCheckType.polygonAreaBetween:
                            radArea.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetween;
                            m_strWhatToEvaluate = "PolygonArea";
                            SetFormData();
                            break;
                            #endregion

                            #region part area
                        case reviewerCheckType.partAreaBetween:
                            radArea.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetween;
                            m_strWhatToEvaluate = "PartArea";
                            SetFormData();
                            break;
                            #endregion

                            #region ring area
                        case reviewerCheckType.ringAreaBetween:
                            radArea.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetween;
                            m_strWhatToEvaluate = "RingArea";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon perimeter
                        case reviewerCheckType.polygonPerimeterBetween:
                            radPerimeter.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetween;
                            m_strWhatToEvaluate = "PolygonPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region part perimeter
                        case reviewerCheckType.partPerimeterBetween:
                            radPerimeter.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetween;
                            m_strWhatToEvaluate = "PartPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region ring perimeter
                        case reviewerCheckType.ringPerimeterBetween:
                            radPerimeter.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetween;
                            m_strWhatToEvaluate = "RingPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region segment
                        case reviewerCheckType.segmentLengthBetween:
                            radPerimeter.Checked = true;
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetween;
                            m_strWhatToEvaluate = "SegmentLength";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon area
                        // Inclusive between group, operator index 6, which comes before the
                        // exclusive form in the enum.
                        case reviewerCheckType.polygonAreaBetweenAndEqual:
                            radArea.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetweenInclBounds;
                            m_strWhatToEvaluate = "PolygonArea";
                            SetFormData();
                            break;
                            #endregion

                            #region part area
                        case reviewerCheckType.partAreaBetweenAndEqual:
                            radArea.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetweenInclBounds;
                            m_strWhatToEvaluate = "PartArea";
                            SetFormData();
                            break;
                            #endregion

                            #region ring area
                        case reviewerCheckType.ringAreaBetweenAndEqual:
                            radArea.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetweenInclBounds;
                            m_strWhatToEvaluate = "RingArea";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon perimeter
                        case reviewerCheckType.polygonPerimeterBetweenAndEqual:
                            radPerimeter.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetweenInclBounds;
                            m_strWhatToEvaluate = "PolygonPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region part perimeter
                        case reviewerCheckType.partPerimeterBetweenAndEqual:
                            radPerimeter.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetweenInclBounds;
                            m_strWhatToEvaluate = "PartPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region ring perimeter
                        case reviewerCheckType.ringPerimeterBetweenAndEqual:
                            radPerimeter.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetweenInclBounds;
                            m_strWhatToEvaluate = "RingPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region segment
                        case reviewerCheckType.segmentLengthBetweenAndEqual:
                            radPerimeter.Checked = true;
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.InBetweenInclBounds;
                            m_strWhatToEvaluate = "SegmentLength";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon area
                        // Not-between group, operator index 9.
                        case reviewerCheckType.polygonAreaNotBetween:
                            radArea.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetween;
                            m_strWhatToEvaluate = "PolygonArea";
                            SetFormData();
                            break;
                            #endregion

                            #region part area
                        case reviewerCheckType.partAreaNotBetween:
                            radArea.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetween;
                            m_strWhatToEvaluate = "PartArea";
                            SetFormData();
                            break;
                            #endregion

                            #region ring area
                        case reviewerCheckType.ringAreaNotBetween:
                            radArea.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetween;
                            m_strWhatToEvaluate = "RingArea";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon perimeter
                        case reviewerCheckType.polygonPerimeterNotBetween:
                            radPerimeter.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetween;
                            m_strWhatToEvaluate = "PolygonPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region part perimeter
                        case reviewerCheckType.partPerimeterNotBetween:
                            radPerimeter.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetween;
                            m_strWhatToEvaluate = "PartPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region ring
                        case reviewerCheckType.ringPerimeterNotBetween:
                            radPerimeter.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetween;
                            m_strWhatToEvaluate = "RingPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region segment
                        case reviewerCheckType.segmentLengthNotBetween:
                            radPerimeter.Checked = true;
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetween;
                            m_strWhatToEvaluate = "SegmentLength";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon area
                        // Inclusive not-between group, operator index 8.
                        case reviewerCheckType.polygonAreaNotBetweenAndEqual:
                            radArea.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetweenInclBounds;
                            m_strWhatToEvaluate = "PolygonArea";
                            SetFormData();
                            break;
                            #endregion

                            #region part area
                        case reviewerCheckType.partAreaNotBetweenAndEqual:
                            radArea.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetweenInclBounds;
                            m_strWhatToEvaluate = "PartArea";
                            SetFormData();
                            break;
                            #endregion

                            #region ring area
                        case reviewerCheckType.ringAreaNotBetweenAndEqual:
                            radArea.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetweenInclBounds;
                            m_strWhatToEvaluate = "RingArea";
                            SetFormData();
                            break;
                            #endregion

                            #region polygon perimeter
                        case reviewerCheckType.polygonPerimeterNotBetweenAndEqual:
                            radPerimeter.Checked = true;
                            radFullGeometry.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetweenInclBounds;
                            m_strWhatToEvaluate = "PolygonPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region part perimeter
                        case reviewerCheckType.partPerimeterNotBetweenAndEqual:
                            radPerimeter.Checked = true;
                            radParts.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetweenInclBounds;
                            m_strWhatToEvaluate = "PartPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region ring perimeter
                        case reviewerCheckType.ringPerimeterNotBetweenAndEqual:
                            radPerimeter.Checked = true;
                            radRings.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetweenInclBounds;
                            m_strWhatToEvaluate = "RingPerimeter";
                            SetFormData();
                            break;
                            #endregion

                            #region segment
                        case reviewerCheckType.segmentLengthNotBetweenAndEqual:
                            radPerimeter.Checked = true;
                            radSegments.Checked = true;
                            cmbOperator.SelectedIndex = (int)OperatorCmbBoxValues.NotBetweenInclBounds;
                            m_strWhatToEvaluate = "SegmentLength";
                            SetFormData();
                            break;
                            #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Only a fixed message is logged; the exception object is not passed to the
                // logger.
                PLTSLogger.Log("Parse Config Failure", "Unable to parse the Check Config for RevMultiPartPolygon Check");
            }
        }

        /// <summary>
        /// Empty override, so nothing here replaces the picture assigned to m_PicBox in
        /// InitializeComponent.
        /// </summary>
        protected override void SetImage()
        {

        }

        /// <summary>
        /// Returns a two-item list holding the check's ID and then its Name, or null if creating or
        /// reading the check throws.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> pDevCheckDetail = null;
            try
            {
                pDevCheckDetail = new List<string>(2);
                // A new check object is created only to read its ID and Name.
                IRevCheck ipRevCheck = new RevMinMaxPolyAreaCheckClass() as IRevCheck;
                pDevCheckDetail.Add(ipRevCheck.ID);
                pDevCheckDetail.Add(ipRevCheck.Name);
            }
            catch (Exception ex)
            {
                // Any failure yields null rather than a partly filled list.
                pDevCheckDetail = null;
            }
            return pDevCheckDetail;
        }

        /// <summary>
        /// Maps the first resource type key from m_ipResourceTypeEnum to a filter that admits
        /// polygon resources. It returns an empty dictionary when the enumerator yields nothing,
        /// and null on an exception.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> dResourceControlFilters = new Dictionary<string, IResourceControlFilter>();
            // Reset before Next, so the first resource type is read even if the enumerator was
            // advanced by earlier use.
            m_ipResourceTypeEnum.Reset();
            string strResourceVisitor = null;
            try
            {
                // A composite filter to which a single polygon filter is added.
                IResourceControlFilter ipPolygonResourceFilter = new AllTrueResourceControlFilter();
                ipPolygonResourceFilter.AddResourceControlFilter(new PolygonResourceControlFilter());

                // Next is called once, so only the first resource type receives the polygon
                // filter; any further types are never visited.
                m_ipResourceTypeEnum.Next(out strResourceVisitor);
                // With no type, the dictionary comes back empty rather than null.
                if (strResourceVisitor != null)
                {
                    dResourceControlFilters.Add(strResourceVisitor, ipPolygonResourceFilter);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevMinMaxPolyAreaCheck Form", ex);
                // Null on exception, which callers can tell apart from the empty result above.
                dResourceControlFilters = null;
            }
            return dResourceControlFilters;
        }

        /// <summary>
        /// Override default ResResize method to layout controls on this form
        /// </summary>
        protected override void ResizeControls()
        {
            // Layout is skipped at design time; only the running page is resized.
            if (DesignMode)
            {
                return;
            }

            //resize all controls
            if (basePanel.Controls.Count > 0)
            {
                // The first panel child is the width and left-edge template. After
                // InitializeComponent that is grpBoxTitle.
                int iWidth = basePanel.Controls[0].Width;
                int iLeft = basePanel.Controls[0].Left;
                // Starts at 1, so the template itself is not changed.
                for (int i = 1; i < basePanel.Controls.Count; i++)
                {
                    // grpType and grpDimension sit side by side after Initialize. Stretching
                    // either to the template width would make them overlap, so both keep their
                    // designer sizes.
                    if (basePanel.Controls[i].Name != "grpType" && basePanel.Controls[i].Name != "grpDimension")
                    {
                        basePanel.Controls[i].Width = iWidth;
                        basePanel.Controls[i].Left = iLeft;
                    }
                }
            }

            if (basePanel.VerticalScroll.Visible)
            {
                
                // 10 more pixels when the panel's vertical scrollbar is showing, so the
                // description group starts past the scrollbar.
                m_grpCheckDescription.Left = basePanel.Width + 15;
            }
            else
            {              
                m_grpCheckDescription.Left = basePanel.Width + 5;
            }

            if (m_grpCheckDescription.Controls.Count > 0)
            {
                // Picture and label are inset 5 pixels, and the picture takes the group width
                // minus 10, leaving equal margins. Example: a group width of 200 gives a picture
                // width of 190.
                m_PicBox.Left = 5;
                m_lblCheckDescription.Left = 5;
                m_PicBox.Width = m_grpCheckDescription.Width - 10;

                // The label sits 6 pixels below the picture and matches its width.
                m_lblCheckDescription.Top = m_PicBox.Bottom + 6;
                m_lblCheckDescription.Width = m_PicBox.Width;
            }
            // The form width ends 5 pixels past the description group's right edge.
            Width = m_grpCheckDescription.Right + 5;

            // When a parent is attached, it is widened to 5 pixels more than the form.
            if (Parent != null)
                Parent.Width = Width + 5;
        }
        #endregion

        /// <summary>
        /// Numbering follows the item order in cmbOperator. The operator handler and
        /// GetRevCheckConfig cast SelectedIndex to this type, and ParseRevCheckConfig casts these
        /// values back into SelectedIndex. Reordering either side changes which operator is saved
        /// and restored.
        /// </summary>
        private enum OperatorCmbBoxValues : int
        {
            LessThan = 0,
            LessThanOrEqual = 1,
            GreaterThan = 2,
            GreaterThanOrEqual = 3,
            /// <summary>
            /// NotEqual (4) comes before Equal (5), and each inclusive range comes before its
            /// exclusive form (6 before 7, 8 before 9).
            /// </summary>
            NotEqual = 4,
            Equal = 5,
            InBetweenInclBounds = 6,
            InBetween = 7,
            NotBetweenInclBounds = 8,
            NotBetween = 9,
        }

    }
}
