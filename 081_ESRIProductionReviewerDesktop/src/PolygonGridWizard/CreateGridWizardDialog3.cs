/*
 * Third page of a grid-creation wizard: it shows a shared GridParameters object in its controls
 * and writes the user's edits back to that object. The parameterized constructor copies the grid
 * units, row and column counts, start and interval values, unit choices and label option into the
 * controls. It fills both unit lists with angular units for a geographic spatial reference, or
 * with linear units otherwise. Validating handlers check each numeric box, flag bad input through
 * errorProvider1 and cancel the focus change. Going back runs PopulateGridParameters and then
 * hands the same object to CreateGridWizardDialog2, while the coordinate system button, label
 * radio buttons and Advanced form change that object directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Desktop.PolygonGridWizard
{
    public partial class CreateGridWizardDialog3 : Form
    {
        /// <summary>
        /// The parameter object shared with the other wizard pages and AdvancedForm; this form
        /// edits it in place and sets it to null when the user confirms closing the wizard.
        /// </summary>
        private GridParameters m_oGridParameters;

        /// <summary>
        /// Only builds the controls: no parameters are loaded, no unit lists are filled and no
        /// Validating handlers are attached.
        /// </summary>
        public CreateGridWizardDialog3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting a radio button's Checked here raises its CheckedChanged handler, so the matching
        /// group box is enabled and the label handlers write GridLabels back into
        /// m_oGridParameters, which must therefore be assigned first.
        /// </summary>
        public CreateGridWizardDialog3(GridParameters oGridParameters)
        {
            InitializeComponent();
            m_oGridParameters = oGridParameters;

            // If GridUnits matches neither value, neither option button is checked and both group
            // boxes keep their designer state.
            if (m_oGridParameters.GridUnits == CreateGridWizardGridUnits.RowsAndColumns)
                RowsAndColumnsOptionButton.Checked = true;
            else if (m_oGridParameters.GridUnits == CreateGridWizardGridUnits.CoordinateSystem)
                CoordinateSystemOptionButton.Checked = true;

            RowsTextBox.Text = m_oGridParameters.Rows.ToString();
            ColumnsTextBox.Text = m_oGridParameters.Columns.ToString();

            // Validating handlers are attached here rather than in the designer file, so only this
            // constructor gives the text boxes their input checks.
            RowsTextBox.Validating += new CancelEventHandler(RowsTextBox_Validating);
            ColumnsTextBox.Validating += new CancelEventHandler(ColumnsTextBox_Validating);
            XIntervalTextBox.Validating += new CancelEventHandler(XIntervalTextBox_Validating);
            YIntervalTextBox.Validating += new CancelEventHandler(YIntervalTextBox_Validating);
            XStartTextBox.Validating += new CancelEventHandler(XStartTextBox_Validating);
            YStartTextBox.Validating += new CancelEventHandler(YStartTextBox_Validating);

            // The unit lists must be filled before SelectUnits runs below, because SelectUnits can
            // only pick an item that is already in the list.
            if (m_oGridParameters.GridSpatialReference != null)
            {
                CoordinateSystemTextBox.Text = m_oGridParameters.GridSpatialReference.Name;
                if (m_oGridParameters.GridSpatialReference is IGeographicCoordinateSystem)
                    FillAngularUnits();
                else
                    FillLinearUnits();
            }
            else
            {
                // With no spatial reference, the text box shows the unknown-units text and linear
                // units are offered.
                CoordinateSystemTextBox.Text = ReviewerDesktopDotNet.ENUM_UNITS_UNKNOWN;
                FillLinearUnits();
            }

            XIntervalTextBox.Text = m_oGridParameters.XInterval.ToString();
            YIntervalTextBox.Text = m_oGridParameters.YInterval.ToString();
            XStartTextBox.Text = m_oGridParameters.XStart.ToString();
            YStartTextBox.Text = m_oGridParameters.YStart.ToString();

            // A stored unit outside the filled list, such as an angular unit with a projected
            // reference, makes IndexOf return -1, and indexing Items with -1 throws; no catch
            // surrounds this constructor.
            SelectUnits(XUnitsComboBox, m_oGridParameters.XUnits);
            SelectUnits(YUnitsComboBox, m_oGridParameters.YUnits);

            // Any label option other than Default is shown as SetLabelProperties, with the
            // Advanced button enabled.
            if (m_oGridParameters.GridLabels == CreateGridWizardLabelOptions.Default)
            {
                DefaultRadioButton.Checked = true;
                AdvancedButton.Enabled = false;
            }
            else
            {
                SetLabelPropertiesRadioButton.Checked = true;
                AdvancedButton.Enabled = true;
            }
        }

        /// <summary>
        /// Gives direct access to the shared object; after a confirmed close it returns null.
        /// </summary>
        public GridParameters Parameters
        {
            get { return m_oGridParameters; }
            set { m_oGridParameters = value; }
        }

        #region Units

        /// <summary>
        /// Lists the angular units of a geographic coordinate system in both unit lists.
        /// </summary>
        private void FillAngularUnits()
        {
            foreach (ComboBox comboBox in new ComboBox[] { XUnitsComboBox, YUnitsComboBox })
            {
                comboBox.Items.Clear();
                comboBox.Items.Add(ReviewerDesktopDotNet.ENUM_UNITS_DEGREES);
                comboBox.Items.Add(ReviewerDesktopDotNet.ENUM_UNITS_MINUTES);
                comboBox.Items.Add(ReviewerDesktopDotNet.ENUM_UNITS_SECONDS);
            }
        }

        /// <summary>
        /// Lists the linear units of a projected or unknown coordinate system in both unit lists.
        /// </summary>
        private void FillLinearUnits()
        {
            foreach (ComboBox comboBox in new ComboBox[] { XUnitsComboBox, YUnitsComboBox })
            {
                comboBox.Items.Clear();
                comboBox.Items.Add(ReviewerDesktopDotNet.ENUM_UNITS_FEET);
                comboBox.Items.Add(ReviewerDesktopDotNet.ENUM_UNITS_YARDS);
                comboBox.Items.Add(ReviewerDesktopDotNet.ENUM_UNITS_MILES);
                comboBox.Items.Add(ReviewerDesktopDotNet.ENUM_UNITS_NAUTICAL_MILES);
                comboBox.Items.Add(ReviewerDesktopDotNet.ENUM_UNITS_METERS);
                comboBox.Items.Add(ReviewerDesktopDotNet.ENUM_UNITS_KILOMETERS);
            }
        }

        /// <summary>
        /// Maps a unit enum value to the display string used in the combo boxes; values not listed
        /// return null, and SelectUnits then leaves the selection unchanged.
        /// </summary>
        private static string GetUnitName(CreateGridWizardGridMeasurementUnits units)
        {
            switch (units)
            {
                case CreateGridWizardGridMeasurementUnits.Feet:
                    return ReviewerDesktopDotNet.ENUM_UNITS_FEET;
                case CreateGridWizardGridMeasurementUnits.Yards:
                    return ReviewerDesktopDotNet.ENUM_UNITS_YARDS;
                case CreateGridWizardGridMeasurementUnits.Miles:
                    return ReviewerDesktopDotNet.ENUM_UNITS_MILES;
                case CreateGridWizardGridMeasurementUnits.NauticalMiles:
                    return ReviewerDesktopDotNet.ENUM_UNITS_NAUTICAL_MILES;
                case CreateGridWizardGridMeasurementUnits.Meters:
                    return ReviewerDesktopDotNet.ENUM_UNITS_METERS;
                case CreateGridWizardGridMeasurementUnits.Kilometers:
                    return ReviewerDesktopDotNet.ENUM_UNITS_KILOMETERS;
                case CreateGridWizardGridMeasurementUnits.Decimeters:
                    return ReviewerDesktopDotNet.ENUM_UNITS_DECIMETERS;
                case CreateGridWizardGridMeasurementUnits.Degrees:
                    return ReviewerDesktopDotNet.ENUM_UNITS_DEGREES;
                case CreateGridWizardGridMeasurementUnits.Minutes:
                    return ReviewerDesktopDotNet.ENUM_UNITS_MINUTES;
                case CreateGridWizardGridMeasurementUnits.Seconds:
                    return ReviewerDesktopDotNet.ENUM_UNITS_SECONDS;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The unit's name must already be among the combo box items, because an index of -1 from
        /// IndexOf is not a valid item index.
        /// </summary>
        private static void SelectUnits(ComboBox comboBox, CreateGridWizardGridMeasurementUnits units)
        {
            string unitName = GetUnitName(units);
            if (unitName != null)
                comboBox.SelectedItem = comboBox.Items[comboBox.Items.IndexOf(unitName)];
        }

        /// <summary>
        /// Reverse of GetUnitName: it compares the display text with each candidate's name and
        /// returns the first match. Text that matches no candidate yields false with the enum's
        /// default value, and callers then keep the stored unit.
        /// </summary>
        private static bool TryGetUnits(string unitName, out CreateGridWizardGridMeasurementUnits units)
        {
            CreateGridWizardGridMeasurementUnits[] candidates = new CreateGridWizardGridMeasurementUnits[]
            {
                CreateGridWizardGridMeasurementUnits.Feet,
                CreateGridWizardGridMeasurementUnits.Yards,
                CreateGridWizardGridMeasurementUnits.Miles,
                CreateGridWizardGridMeasurementUnits.NauticalMiles,
                CreateGridWizardGridMeasurementUnits.Meters,
                CreateGridWizardGridMeasurementUnits.Kilometers,
                CreateGridWizardGridMeasurementUnits.Decimeters,
                CreateGridWizardGridMeasurementUnits.Degrees,
                CreateGridWizardGridMeasurementUnits.Minutes,
                CreateGridWizardGridMeasurementUnits.Seconds
            };

            foreach (CreateGridWizardGridMeasurementUnits candidate in candidates)
            {
                if (unitName == GetUnitName(candidate))
                {
                    units = candidate;
                    return true;
                }
            }

            units = default(CreateGridWizardGridMeasurementUnits);
            return false;
        }

        #endregion

        #region Input validation

        /// <summary>
        /// Checks for non-digit characters and removes the first one it finds, with one message per
        /// call. For example, "12a4" stops at index 2, so position 3 is removed and the text
        /// becomes "124". char.IsNumber also accepts Unicode numeric characters that are not the
        /// digits 0 to 9. Exceptions go to ExceptionHandler rather than to the caller.
        /// </summary>
        private void ValidatePositiveNumericInput(Control oControl)
        {
            try
            {
                if (oControl.Text != "")
                {
                    int invalidPosition = 0;
                    for (int index = 0; index < oControl.Text.Length; index++)
                    {
                        if (!char.IsNumber(oControl.Text, index))
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.CreateGridWizardInvalidNumbers, ReviewerDesktopDotNet.CreateGridWizardInvalidEntry);
                            invalidPosition = index + 1;
                            break;
                        }
                    }

                    if (invalidPosition > 0)
                        RemoveCharacter(oControl, invalidPosition);
                }
            }
            catch (Exception ex) { ExceptionHandler.HandleException("Create Grid Wizard Form 3", ex); }
        }

        /// <summary>
        /// Signed version of the check above: a minus sign is allowed only at index 0, and at most
        /// one character is removed per call.
        /// </summary>
        private void ValidateNumericInput(Control oControl)
        {
            try
            {
                if (oControl.Text != "")
                {
                    // a minus sign is only allowed in the first position
                    int misplacedMinusPosition = 0;
                    for (int index = 0; index < oControl.Text.Length; index++)
                    {
                        // For example, "5-3" finds the minus at index 1, so position 2 is removed
                        // and the text becomes "53".
                        if (oControl.Text.Substring(index, 1) == "-" && index > 0)
                        {
                            misplacedMinusPosition = index + 1;
                            break;
                        }
                    }

                    if (misplacedMinusPosition > 0)
                    {
                        MessageBox.Show(ReviewerDesktopDotNet.CreateGridWizardInvalidNumbers, ReviewerDesktopDotNet.CreateGridWizardInvalidEntry);
                        RemoveCharacter(oControl, misplacedMinusPosition);
                    }
                    else
                    {
                        // A leading minus passes this loop: "-7x" skips index 0, stops at 'x' at
                        // index 2, and removes position 3, which leaves "-7".
                        int invalidPosition = 0;
                        for (int index = 0; index < oControl.Text.Length; index++)
                        {
                            if (!char.IsNumber(oControl.Text, index))
                            {
                                if (index != 0 || oControl.Text.Substring(index, 1) != "-")
                                {
                                    MessageBox.Show(ReviewerDesktopDotNet.CreateGridWizardInvalidNumbers, ReviewerDesktopDotNet.CreateGridWizardInvalidEntry);
                                    invalidPosition = index + 1;
                                    break;
                                }
                            }
                        }

                        if (invalidPosition > 0)
                            RemoveCharacter(oControl, invalidPosition);
                    }
                }
            }
            catch (Exception ex) { ExceptionHandler.HandleException("Create Grid Wizard Form 3", ex); }
        }

        /// <summary>
        /// Removes the character at the given one-based position, then selects the remaining text.
        /// </summary>
        private static void RemoveCharacter(Control oControl, int position)
        {
            // The position is one-based: "12a4" with position 3 keeps Substring(0, 2) = "12" and
            // appends Substring(3) = "4". When position equals the length, only the last character
            // is dropped.
            oControl.Text = oControl.Text.Substring(0, position - 1) + (position == oControl.Text.Length ? "" : oControl.Text.Substring(position));
            (oControl as TextBox).Select(0, oControl.Text.Length);
            oControl.Focus();
        }

        /// <summary>
        /// Rows and columns must parse as whole numbers of zero or more.
        /// </summary>
        private void ColumnsTextBox_Validating(object sender, CancelEventArgs e)
        {
            ValidatePositiveInteger(sender, e);
        }

        private void RowsTextBox_Validating(object sender, CancelEventArgs e)
        {
            ValidatePositiveInteger(sender, e);
        }

        /// <summary>
        /// Intervals must parse as numbers strictly greater than zero.
        /// </summary>
        private void YIntervalTextBox_Validating(object sender, CancelEventArgs e)
        {
            ValidateDouble(sender, true, false, e);
        }

        private void XIntervalTextBox_Validating(object sender, CancelEventArgs e)
        {
            ValidateDouble(sender, true, false, e);
        }

        /// <summary>
        /// Start values may be any number; zeroOk has no effect here because positiveOnly is false.
        /// </summary>
        private void YStartTextBox_Validating(object sender, CancelEventArgs e)
        {
            ValidateDouble(sender, false, true, e);
        }

        private void XStartTextBox_Validating(object sender, CancelEventArgs e)
        {
            ValidateDouble(sender, false, true, e);
        }

        /// <summary>
        /// Parse failures (empty text, non-digits, values outside the int range) and negative
        /// numbers all take the catch path; zero is accepted because the test is value &lt; 0. The
        /// result is returned so that callers can pass a null CancelEventArgs and use the method
        /// outside Validating.
        /// </summary>
        private bool ValidatePositiveInteger(object sender, CancelEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            bool isValid = false;
            try
            {
                int value = int.Parse(textBox.Text);
                if (value < 0)
                    throw new ArgumentException(ReviewerDesktopDotNet.CreateGridWizardNotPositiveInteger);

                // Clearing the error text removes the error icon left by an earlier bad entry.
                errorProvider1.SetError(textBox, "");
                isValid = true;
            }
            catch (Exception)
            {
                errorProvider1.SetError(textBox, ReviewerDesktopDotNet.CreateGridWizardEnterPositiveInteger);
                // Setting Cancel keeps focus in the text box until the value is corrected.
                if (e != null)
                    e.Cancel = true;
            }
            return isValid;
        }

        /// <summary>
        /// positiveOnly turns on the range check, and zeroOk then chooses between value &gt;= 0 and
        /// value &gt; 0. double.Parse uses the current culture, so the decimal separator follows
        /// the user's regional settings.
        /// </summary>
        private bool ValidateDouble(object sender, bool positiveOnly, bool zeroOk, CancelEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            bool isValid = false;
            try
            {
                double value = double.Parse(textBox.Text);
                if (positiveOnly)
                {
                    bool inRange = zeroOk ? value >= 0d : value > 0d;
                    if (!inRange)
                        throw new ArgumentException(ReviewerDesktopDotNet.CreateGridWizardNotPositiveDouble);
                }

                errorProvider1.SetError(textBox, "");
                isValid = true;
            }
            catch (Exception)
            {
                // The message is chosen from the flags, not from the kind of failure. With
                // positiveOnly true and zeroOk false, both "abc" and "0" get the positive-number
                // text with the greater-than-zero text appended after a space.
                string message;
                if (positiveOnly)
                {
                    message = ReviewerDesktopDotNet.CreateGridWizardPositiveNumeric;
                    if (!zeroOk)
                        message = message + " " + ReviewerDesktopDotNet.CreateGridWizardGreaterThan0;
                }
                else
                {
                    message = ReviewerDesktopDotNet.CreateGridWizardEnterNumericValue;
                }

                errorProvider1.SetError(textBox, message);
                if (e != null)
                    e.Cancel = true;
            }
            return isValid;
        }

        #endregion

        /// <summary>
        /// Items[0] needs a filled list, which the parameterized constructor provides; the
        /// parameterless constructor leaves the lists as the designer built them. The ref parameter
        /// is only read, so the caller's variable is never changed.
        /// </summary>
        public void Initialize(ref GridParameters oGridParameters)
        {
            m_oGridParameters = oGridParameters;
            XUnitsComboBox.SelectedItem = XUnitsComboBox.Items[0];
            YUnitsComboBox.SelectedItem = YUnitsComboBox.Items[0];
        }

        /// <summary>
        /// Copies every control back into m_oGridParameters in order. A conversion failure, or a
        /// unit list with no selection, jumps to the catch, so the fields before the failing one
        /// are already updated and those after it are not.
        /// </summary>
        private void PopulateGridParameters()
        {
            try
            {
                if (RowsAndColumnsOptionButton.Checked)
                    m_oGridParameters.GridUnits = CreateGridWizardGridUnits.RowsAndColumns;
                else if (CoordinateSystemOptionButton.Checked)
                    m_oGridParameters.GridUnits = CreateGridWizardGridUnits.CoordinateSystem;

                // These read the text directly, so they depend on the Validating checks having
                // kept the boxes numeric; empty text makes Convert throw.
                m_oGridParameters.Rows = Convert.ToInt64(RowsTextBox.Text);
                m_oGridParameters.Columns = Convert.ToInt64(ColumnsTextBox.Text);
                m_oGridParameters.XInterval = Convert.ToDouble(XIntervalTextBox.Text);
                m_oGridParameters.YInterval = Convert.ToDouble(YIntervalTextBox.Text);
                m_oGridParameters.XStart = Convert.ToDouble(XStartTextBox.Text);
                m_oGridParameters.YStart = Convert.ToDouble(YStartTextBox.Text);

                CreateGridWizardGridMeasurementUnits units;
                if (TryGetUnits(XUnitsComboBox.SelectedItem.ToString(), out units))
                    m_oGridParameters.XUnits = units;
                if (TryGetUnits(YUnitsComboBox.SelectedItem.ToString(), out units))
                    m_oGridParameters.YUnits = units;
            }
            catch (Exception ex) { ExceptionHandler.HandleException("Create Grid Wizard Form 3", ex); }
        }

        /// <summary>
        /// Maps a unit to esriGMDistanceType. Decimeters and any unlisted value keep the enum's
        /// default value, which is also what is returned after an exception.
        /// </summary>
        private esriGMDistanceType GetUnits(CreateGridWizardGridMeasurementUnits GridMeasurementUnit)
        {
            esriGMDistanceType distanceType = default(esriGMDistanceType);
            try
            {
                switch (GridMeasurementUnit)
                {
                    case CreateGridWizardGridMeasurementUnits.Feet:
                        distanceType = esriGMDistanceType.esriGMFeet;
                        break;
                    case CreateGridWizardGridMeasurementUnits.Yards:
                        distanceType = esriGMDistanceType.esriGMYards;
                        break;
                    case CreateGridWizardGridMeasurementUnits.Miles:
                        distanceType = esriGMDistanceType.esriGMMiles;
                        break;
                    case CreateGridWizardGridMeasurementUnits.NauticalMiles:
                        distanceType = esriGMDistanceType.esriGMNauticalMiles;
                        break;
                    case CreateGridWizardGridMeasurementUnits.Meters:
                        distanceType = esriGMDistanceType.esriGMMeters;
                        break;
                    case CreateGridWizardGridMeasurementUnits.Kilometers:
                        distanceType = esriGMDistanceType.esriGMKilometers;
                        break;
                    case CreateGridWizardGridMeasurementUnits.Degrees:
                        distanceType = esriGMDistanceType.esriGMDegrees;
                        break;
                    case CreateGridWizardGridMeasurementUnits.Minutes:
                        distanceType = esriGMDistanceType.esriGMMinutes;
                        break;
                    case CreateGridWizardGridMeasurementUnits.Seconds:
                        distanceType = esriGMDistanceType.esriGMSeconds;
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Create Grid Wizard Form 3", ex);
                distanceType = default(esriGMDistanceType);
            }
            return distanceType;
        }

        #region Handlers

        /// <summary>
        /// Only a Yes answer acts: the shared parameters become null, the current extent is erased
        /// and the form closes. A No answer leaves everything as it is.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(ReviewerDesktopDotNet.CreateGridWizardExit, ReviewerDesktopDotNet.CreateGridWizardExitCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                m_oGridParameters = null;
                DefineGridExtent.EraseCurrentExtent();
                Close();
            }
        }

        /// <summary>
        /// Current entries are saved before the object is passed on, so the previous page sees
        /// them. This form is hidden rather than closed, and the new page is owned by the host
        /// application's window handle taken from the parameters.
        /// </summary>
        private void BackButton_Click(object sender, EventArgs e)
        {
            try
            {
                PopulateGridParameters();
                this.Hide();
                CreateGridWizardDialog2 previousDialog = new CreateGridWizardDialog2(m_oGridParameters);
                IWin32Window owner = new Win32Window(m_oGridParameters.Application.hWnd);
                previousDialog.Show(owner);
                owner = null;
            }
            catch (Exception ex) { ExceptionHandler.HandleException("Create Grid Wizard Form 3", ex); }
        }

        /// <summary>
        /// Runs both when the button becomes checked and when it becomes unchecked, so the group
        /// box follows the option either way; checking the other option unchecks this one and
        /// disables its group.
        /// </summary>
        private void RowsAndColumnsOptionButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RowsAndColumnsGroupBox.Enabled = RowsAndColumnsOptionButton.Checked;
            }
            catch (Exception ex) { ExceptionHandler.HandleException("Create Grid Wizard Form 3", ex); }
        }

        private void CoordinateSystemOptionButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CoordinateSystemGroupBox.Enabled = CoordinateSystemOptionButton.Checked;
            }
            catch (Exception ex) { ExceptionHandler.HandleException("Create Grid Wizard Form 3", ex); }
        }

        /// <summary>
        /// With no spatial reference the dialog creates one, and the result, which may be null, is
        /// stored directly. When one exists it is edited, and a null result keeps the old
        /// reference.
        /// </summary>
        private void CoordinateSystemButton_Click(object sender, EventArgs e)
        {
            try
            {
                ISpatialReferenceDialog spatialReferenceDialog = new SpatialReferenceDialogClass();
                if (m_oGridParameters.GridSpatialReference == null)
                {
                    m_oGridParameters.GridSpatialReference = spatialReferenceDialog.DoModalCreate(false, false, false, (int)this.Handle);
                }
                else
                {
                    ISpatialReference editedReference = spatialReferenceDialog.DoModalEdit(m_oGridParameters.GridSpatialReference, false, false, false, false, false, (int)this.Handle);
                    if (editedReference != null)
                        m_oGridParameters.GridSpatialReference = editedReference;
                }

                // Whenever a reference results, the unit lists are rebuilt and the start and
                // interval boxes are reset, which overwrites anything the user typed. Geographic
                // systems get degrees with starts 0 and intervals 1; others get meters with starts
                // 0 and intervals 1000.
                if (m_oGridParameters.GridSpatialReference != null)
                {
                    CoordinateSystemTextBox.Text = m_oGridParameters.GridSpatialReference.Name;
                    if (m_oGridParameters.GridSpatialReference is IGeographicCoordinateSystem)
                    {
                        FillAngularUnits();
                        SelectUnits(XUnitsComboBox, CreateGridWizardGridMeasurementUnits.Degrees);
                        SelectUnits(YUnitsComboBox, CreateGridWizardGridMeasurementUnits.Degrees);
                        XStartTextBox.Text = "0";
                        YStartTextBox.Text = "0";
                        XIntervalTextBox.Text = "1";
                        YIntervalTextBox.Text = "1";
                    }
                    else
                    {
                        FillLinearUnits();
                        SelectUnits(XUnitsComboBox, CreateGridWizardGridMeasurementUnits.Meters);
                        SelectUnits(YUnitsComboBox, CreateGridWizardGridMeasurementUnits.Meters);
                        XStartTextBox.Text = "0";
                        YStartTextBox.Text = "0";
                        XIntervalTextBox.Text = "1000";
                        YIntervalTextBox.Text = "1000";
                    }
                }
                else
                {
                    // Reached only when the create dialog returned null and no reference existed
                    // before.
                    CoordinateSystemTextBox.Text = ReviewerDesktopDotNet.ENUM_UNITS_UNKNOWN;
                }
            }
            catch (Exception ex) { ExceptionHandler.HandleException("Create Grid Wizard Form 3", ex); }
        }

        /// <summary>
        /// AdvancedForm gets the same parameter object, so its changes apply directly; it opens
        /// modally and is owned by the host application's window.
        /// </summary>
        private void AdvancedButton_Click(object sender, EventArgs e)
        {
            AdvancedForm advancedForm = new AdvancedForm(m_oGridParameters);
            IWin32Window owner = new Win32Window(m_oGridParameters.Application.hWnd);
            advancedForm.ShowDialog(owner);
        }

        /// <summary>
        /// Records the label option in the shared object as soon as the radio button changes, so no
        /// separate save step is needed for it.
        /// </summary>
        private void DefaultRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            m_oGridParameters.GridLabels = CreateGridWizardLabelOptions.Default;
            AdvancedButton.Enabled = false;
        }

        private void SetLabelPropertiesRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            m_oGridParameters.GridLabels = CreateGridWizardLabelOptions.SetProperties;
            AdvancedButton.Enabled = true;
        }

        #endregion

        #region Name helpers

        /// <summary>
        /// Returns false when the string contains any of eight characters (backquote, minus,
        /// period, comma, forward slash, backslash, plus, question mark) and true otherwise; the
        /// string itself is not changed.
        /// </summary>
        private bool NormalizeString(string sToNormalize)
        {
            if (sToNormalize.Contains("`") || sToNormalize.Contains("-") || sToNormalize.Contains(".") || sToNormalize.Contains(",") ||
                sToNormalize.Contains("/") || sToNormalize.Contains("\\") || sToNormalize.Contains("+") || sToNormalize.Contains("?"))
                return false;

            return true;
        }

        /// <summary>
        /// Replaces the first kind of special character found in the string with underscores.
        /// </summary>
        private string ReplaceSpecialCharactersWithUnderscore(string sToEdit)
        {
            // Only one character kind is replaced, and the array order decides which: "a-b.c"
            // checks "-" before "." and returns "a_b.c".
            string[] specialCharacters = new string[] { "`", "-", ".", ",", "/", "\\", "+", "?" };
            foreach (string specialCharacter in specialCharacters)
            {
                if (sToEdit.Contains(specialCharacter))
                    return sToEdit.Replace(specialCharacter, "_");
            }
            return sToEdit;
        }

        #endregion
    }
}
