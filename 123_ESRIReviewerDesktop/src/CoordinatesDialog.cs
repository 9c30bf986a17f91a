/*
 * Lets the user type a list of X/Y coordinate pairs into a grid, in whatever coordinate format is
 * picked from the units combo box. Initialize fills the combo with every coordinate mask object
 * registered under a component category, picks a default, and loads any saved coordinates as rows,
 * plus one blank row at the bottom. Grid events keep that blank row present, write typed text into
 * each row's mask, and validate it. The result of validation is kept in shared fields so the next
 * cell activation can colour the edited cell red or black. OK refuses to close while any cell is
 * red, then copies the numeric X/Y values of every row except the last into
 * UserDefinedCoordinates. Callers are expected to set SelectedMask and the coordinate list before
 * Initialize, and to read them back only when m_blnWasCanceled is false.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;


namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Class for handling user-defined coordinates on the Create Grid Wizard.
    /// </summary>
    public class CoordinatesDialog : BaseDialog, ICoordinatesDialog
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Coordinate format chosen by the caller before Initialize, used there to preselect the
        /// combo item with the same type GUID; when OK is accepted it is replaced by the combo
        /// item's own mask object.
        /// </summary>
        private IRevCoordinateMask2 m_ipMask;
        private Button CancelButton1;
        private Button OKButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid InputCoordinatesUltraGrid;
        private ComboBox UnitsComboBox;
        private Label UnitsLabel;
        /// <summary>
        /// Re-entrancy guard for the KeyUp and AfterCellUpdate handlers, because rebinding and
        /// refreshing the grid inside them can raise further grid events.
        /// </summary>
        private bool _ignoreEvents = false;
        #endregion
        /// <summary>
        /// While false, AfterCellUpdate adds no rows; the units handler clears it while it rewrites
        /// every cell and sets it again once it finishes normally.
        /// </summary>
        private bool m_blnAddNewRow = false;
        /// <summary>
        /// Numeric coordinates read on Initialize and rebuilt on OK; it is set to null if reading
        /// the grid throws.
        /// </summary>
        private List<InputCoordinates> m_oUserDefinedCoordinates = null;
        /// <summary>
        /// Validity of the text in the cell that last left edit mode, set by AfterExitEditMode and
        /// consumed by AfterCellActivate to pick the cell's colour.
        /// </summary>
        private bool m_blnCorrectValue = false;
        /// <summary>
        /// The cell that last left edit mode with a value; it is the cell recoloured when another
        /// cell becomes active.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridCell m_oPreviousCell = null;
        /// <summary>
        /// Initializes a new instance of the CoordinatesDialog class.
        /// </summary>
        public CoordinatesDialog()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Initializes a new instance of the CoordinatesDialog class.
        /// </summary>
        /// <param name="oUserDefinedCoordinates"></param>
        public CoordinatesDialog(List<InputCoordinates> oUserDefinedCoordinates)
        {
            InitializeComponent();
            // Only the list reference is kept; OK replaces the field with a new list, so the
            // caller's list object is not filled in.
            m_oUserDefinedCoordinates = oUserDefinedCoordinates;
        }

        /// <summary>
        /// Builds one CoordinatesInfo row per saved coordinate, formatted by the currently selected
        /// mask type, and returns them without the blank trailing row; on any exception it returns
        /// null.
        /// </summary>
        private ArrayList PopulateGridWithCoordinates()
        {
            try
            {
                ArrayList oRows = new ArrayList();

                // Selecting the matching combo item here also raises SelectedValueChanged, which
                // returns early while the grid has no rows yet.
                if (null != m_ipMask)
                {
                    for (int i = 0; i < UnitsComboBox.Items.Count; i++)
                    {
                        // Types are matched by their COM GUID rather than by reference, because
                        // each combo item holds its own instance.
                        if (m_ipMask.GetType().GUID.ToString() == (UnitsComboBox.Items[i] as RevObjectComboBoxItem).CustomObject.GetType().GUID.ToString())
                        {
                            UnitsComboBox.SelectedItem = UnitsComboBox.Items[i];
                            break;
                        }
                    }
                }

                for (int iIndex = 0; iIndex < m_oUserDefinedCoordinates.Count; iIndex++)
                {
                    object oCoordinateMask = null;
                    // A fresh mask instance is created for every row, so rows never share mask
                    // state; the numeric values go in and the formatted latitude/longitude strings
                    // come back out for display.
                    oCoordinateMask = RegistryHelper.CreateObjectFromCLSID((UnitsComboBox.SelectedItem as RevObjectComboBoxItem).CustomObject.GetType().GUID);
                    (oCoordinateMask as IRevCoordinateMask2).put_Y(m_oUserDefinedCoordinates[iIndex].YLat);
                    (oCoordinateMask as IRevCoordinateMask2).put_X(m_oUserDefinedCoordinates[iIndex].XLong);
                    CoordinatesInfo oCoordinate = new CoordinatesInfo();
                    oCoordinate.SetCoordinateMask((oCoordinateMask as IRevCoordinateMask2));
                    oCoordinate.Latitude = (oCoordinateMask as IRevCoordinateMask2).get_MaskY();
                    oCoordinate.Longitude = (oCoordinateMask as IRevCoordinateMask2).get_MaskX();
                    oRows.Add(oCoordinate);
                }
                // For three saved pairs this returns three rows, and Initialize then appends a
                // fourth, empty row.
                return oRows;
            }
            catch (Exception ex)
            {
                return null;
            }
    }

        /// <summary>
        /// Initializes the inheriting IDialog derived class.
        /// </summary>
        public void Initialize()
        {
            try
            {
                // Single-cell selection with no row selectors; whole rows can then only be removed
                // through the Delete key handling in KeyUp.
                InputCoordinatesUltraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
                InputCoordinatesUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
                InputCoordinatesUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
                InputCoordinatesUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;

                // Every registered class in the category is instantiated, and only objects
                // implementing IRevCoordinateMask2 become combo items; a class that fails to
                // create is skipped silently by the inner catch.
                IRevComponentCategoryEnum ipCategoryEnum = new RevComponentCategoryEnumeratorClass();
                Guid oCategoryGuid = new Guid("{CFAC7CC3-4DE2-4C7F-A80B-3ECA35FFBA98}");
                ipCategoryEnum.SetCategory(oCategoryGuid);
                ipCategoryEnum.Reset();
                while (ipCategoryEnum.MoveNext())
                {
                    try
                    {
                        Guid oClsid = ipCategoryEnum.Current;
                        object oCoordinateMask = null;
                        oCoordinateMask = RegistryHelper.CreateObjectFromCLSID(oClsid);
                        if (oCoordinateMask is IRevCoordinateMask2)
                        {
                            RevObjectComboBoxItem oItem = new RevObjectComboBoxItem((oCoordinateMask as IRevCoordinateMask2).name, oCoordinateMask);
                            this.UnitsComboBox.Items.Add(oItem);
                        }
                      }
                    catch (Exception ex)
                    {

                    }
                }

                IRevCoordinateMask2 oDefaultCoordinateMask = null;
                // Degrees-minutes-seconds is preselected by type GUID whenever that mask is among
                // the registered items; PopulateGridWithCoordinates may then replace it with the
                // caller's SelectedMask.
                Guid oDefaultCoordinateMaskGUID = typeof(ESRI.Reviewer.Engine.DegreesMinutesSecondsCoordinateMask).GUID;
                for (int i = 0; i < UnitsComboBox.Items.Count; i++)
                {
                    if (( UnitsComboBox.Items[i] as RevObjectComboBoxItem).CustomObject.GetType().GUID.ToString() == oDefaultCoordinateMaskGUID.ToString())
                    {
                        UnitsComboBox.SelectedItem = UnitsComboBox.Items[i];
                        break;
                    }
                }

                // Every branch ends with a single empty CoordinatesInfo as the last row, which is
                // the row the user types new pairs into.
                ArrayList oCoordinatePairs = new ArrayList();

                CoordinatesInfo oInitCoordSet = new CoordinatesInfo();
                if (null != m_oUserDefinedCoordinates)
                {
                    if (m_oUserDefinedCoordinates.Count > 0)
                    {
                        // Saved coordinates come first, and the empty entry row is appended after
                        // them.
                        oCoordinatePairs = PopulateGridWithCoordinates();
                        oInitCoordSet.SetCoordinateMask(oDefaultCoordinateMask);
                        oCoordinatePairs.Add(oInitCoordSet);
                    }
                    else
                    {
                        if (null == oDefaultCoordinateMask)
                        {
                            oDefaultCoordinateMask = new DegreesMinutesSecondsCoordinateMask();
                        }
                        oInitCoordSet.SetCoordinateMask(oDefaultCoordinateMask);
                        oCoordinatePairs.Add(oInitCoordSet);
                    }
                }
                else
                {
                    if (null == oDefaultCoordinateMask)
                    {
                        oDefaultCoordinateMask = new DecimalDegreesCoordinateMask();
                        oDefaultCoordinateMask = new DegreesMinutesSecondsCoordinateMask();
                    }
                    oInitCoordSet.SetCoordinateMask(oDefaultCoordinateMask);
                    oCoordinatePairs.Add(oInitCoordSet);
                }

                // The ArrayList itself is the data source; handlers later cast DataSource back to
                // ArrayList and append to it, so it must stay an ArrayList.
                this.InputCoordinatesUltraGrid.DataSource = oCoordinatePairs;
                // Both columns get the same fixed width of 134.
                this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].Width = 134;
                this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].Width = 134;
                // Columns can be swapped by the user, so which column holds latitude is decided by
                // key rather than by position; captions and input masks follow the key.
                if (this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].Key == "Latitude")
                {
                    this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].Header.Caption = ReviewerDesktopDotNet.CreateGridWizardUDCYColumn;
                    this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].Header.Caption = ReviewerDesktopDotNet.CreateGridWizardUDCXColumn;
                    // An empty display mask leaves the column as free text; otherwise the mask is
                    // applied, and IncludeBoth keeps literals and prompt characters in both the
                    // shown text and the stored value.
                    if ("" == (oCoordinatePairs[0] as CoordinatesInfo).GetCoordinateMask().LatitudeDisplayMask)
                    {
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskInput = null;
                    }
                    else
                    {
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskInput = (oCoordinatePairs[0] as CoordinatesInfo).GetCoordinateMask().LatitudeDisplayMask;
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                    }
                    if ("" == (oCoordinatePairs[0] as CoordinatesInfo).GetCoordinateMask().LongitudeDisplayMask)
                    {
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskInput = null;
                    }
                    else
                    {
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskInput = (oCoordinatePairs[0] as CoordinatesInfo).GetCoordinateMask().LongitudeDisplayMask;
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                    }
                    // Activating the first cell and leaving edit mode runs AfterExitEditMode once,
                    // which records that cell as m_oPreviousCell.
                    this.InputCoordinatesUltraGrid.ActiveCell = this.InputCoordinatesUltraGrid.Rows[0].Cells[0];
                    this.InputCoordinatesUltraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                }
                else
                {
                    this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].Header.Caption = "X (Longitude)";
                    this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].Header.Caption = "Y (Latitude)";
                    if ("" == (oCoordinatePairs[0] as CoordinatesInfo).GetCoordinateMask().LatitudeDisplayMask)
                    {
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskInput = null;
                    }
                    else
                    {
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskInput = (oCoordinatePairs[0] as CoordinatesInfo).GetCoordinateMask().LatitudeDisplayMask;
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                    }
                    if ("" == (oCoordinatePairs[0] as CoordinatesInfo).GetCoordinateMask().LongitudeDisplayMask)
                    {
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskInput = null;
                    }
                    else
                    {
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskInput = (oCoordinatePairs[0] as CoordinatesInfo).GetCoordinateMask().LongitudeDisplayMask;
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                        this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                    }
                    this.InputCoordinatesUltraGrid.ActiveCell = this.InputCoordinatesUltraGrid.Rows[0].Cells[1];
                    this.InputCoordinatesUltraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                }
                // The designer's template add-row is switched off, so rows appear only when KeyUp,
                // AfterCellUpdate or AfterRowsDeleted append them to the ArrayList.
                this.InputCoordinatesUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Initialization errors are swallowed; only the cursor is restored, and the grid
                // is left however far setup got.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the grid back into numeric coordinates and records the chosen mask type; with no
        /// units selected it changes nothing.
        /// </summary>
        private void PopulateCoordinatesWithGridValues()
        {
            try
            {
                if (this.UnitsComboBox.SelectedIndex == -1)
                    return;

                // The combo item's mask object is stored, not any row's mask instance.
                this.m_ipMask = (this.UnitsComboBox.SelectedItem as RevObjectComboBoxItem).CustomObject as IRevCoordinateMask2;
                this.m_oUserDefinedCoordinates = new List<InputCoordinates>();

                // The bound stops one short, which drops the trailing entry row: a grid with four
                // rows yields three pairs.
                for (int iIndex = 0; iIndex < this.InputCoordinatesUltraGrid.Rows.Count - 1; iIndex++)
                {
                    InputCoordinates oCoordinatePair = new InputCoordinates();
                    oCoordinatePair.XLong = (this.InputCoordinatesUltraGrid.Rows[iIndex].ListObject as CoordinatesInfo).GetCoordinateMask().get_X();
                    oCoordinatePair.YLat = (this.InputCoordinatesUltraGrid.Rows[iIndex].ListObject as CoordinatesInfo).GetCoordinateMask().get_Y();
                    m_oUserDefinedCoordinates.Add(oCoordinatePair);
                }
            }
            catch(Exception ex)
            {
                // A null list after a failure lets callers tell that no usable coordinates were
                // produced.
                this.m_oUserDefinedCoordinates = null;
            }
        }

        /// <summary>
        /// Blocks closing while no unit is selected or any cell is marked red, moves the user to
        /// the first red cell, and otherwise stores the coordinates, clears the cancel flag and
        /// closes.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With no unit selected the dialog is invalid even if no cell is red, and no cell
                // is focused afterwards because the indices stay -1.
                bool blnValid = UnitsComboBox.SelectedIndex == -1 ? false : true;
                int iRowIndex = -1;
                int iColIndex = -1;
                for (int i = 0; i < this.InputCoordinatesUltraGrid.Rows.Count; i++)
                {
                    for (int j = 0; j < this.InputCoordinatesUltraGrid.Rows[i].Cells.Count; j++)
                    {
                        // Red fore colour is the only invalid-value marker; it is set by
                        // AfterCellActivate from m_blnCorrectValue.
                        if (Color.Red == this.InputCoordinatesUltraGrid.Rows[i].Cells[j].Appearance.ForeColor)
                        {
                            blnValid = false;
                            iRowIndex = i;
                            iColIndex = j;
                            break;
                        }
                    }
                    // The outer loop stops at the first red cell found, scanning rows top to
                    // bottom and cells left to right; a red cell at row 2, column 1 ends the scan
                    // with iRowIndex 2 and iColIndex 1.
                    if (!blnValid)
                    {
                        break;
                    }
                }

                if (!blnValid)
                {
                    MessageBox.Show(ReviewerDesktopDotNet.CreateGridWizardInvalidCoord, ReviewerDesktopDotNet.CreateGridWizardInvalidCoordCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (-1 != iRowIndex && -1 != iColIndex)
                    {
                        InputCoordinatesUltraGrid.ActiveCell = InputCoordinatesUltraGrid.Rows[iRowIndex].Cells[iColIndex];
                        // Leaving edit mode on the red cell records it again as m_oPreviousCell.
                        InputCoordinatesUltraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                    }
                    return;
                }

                // Coordinates are read only after validation passes, so red cells never reach the
                // result.
                this.PopulateCoordinatesWithGridValues();
                //When the user clicks OK we set the wasCanceled member variable to false so that the calling code can check if 
                //it is ok to retreive the coordinate data valid.
                this.m_blnWasCanceled = false;
                this.Close();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Re-expresses every row in the newly chosen format: it keeps each row's numeric X/Y,
        /// swaps in a fresh mask of the new type, rewrites the cell text and resets the column
        /// input masks.
        /// </summary>
        private void UnitsComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.UnitsComboBox.SelectedIndex == -1)
                    return;

                // Checks whether the first visible column is latitude, which holds the Y values.
                bool blnLatIsX = false;
                if(this.InputCoordinatesUltraGrid.Rows.Count > 0)
                {
                    if (this.InputCoordinatesUltraGrid.Rows[0].Cells[0].Column.Key == "Latitude")
                    {
                        blnLatIsX = true;
                    }
                }
                else
                {
                    // With no rows there is nothing to convert, and m_blnAddNewRow keeps its
                    // previous value.
                    return;
                }

                // Cleared so the cell writes below, which raise AfterCellUpdate, do not append
                // rows.
                m_blnAddNewRow = false;
                for (int iRowIndex = 0; iRowIndex < this.InputCoordinatesUltraGrid.Rows.Count; iRowIndex++)
                {
                    if (null != (this.InputCoordinatesUltraGrid.Rows[iRowIndex].ListObject as CoordinatesInfo).GetCoordinateMask())
                    {
                        double dY = (this.InputCoordinatesUltraGrid.Rows[iRowIndex].ListObject as CoordinatesInfo).GetCoordinateMask().get_Y();
                        // The numeric values are read from the old mask before it is replaced;
                        // only the formatted text changes.
                        double dX = (this.InputCoordinatesUltraGrid.Rows[iRowIndex].ListObject as CoordinatesInfo).GetCoordinateMask().get_X();

                        // A new instance is created from the selected item's CLSID, so each row
                        // gets its own mask of the new type.
                        IRevCoordinateMask2 ipCoordMask = RegistryHelper.CreateObjectFromCLSID((this.UnitsComboBox.SelectedItem as RevObjectComboBoxItem).CustomObject.GetType().GUID) as  IRevCoordinateMask2;
                        (this.InputCoordinatesUltraGrid.Rows[iRowIndex].ListObject as CoordinatesInfo).SetCoordinateMask(ipCoordMask);

                        (this.InputCoordinatesUltraGrid.Rows[iRowIndex].ListObject as CoordinatesInfo).GetCoordinateMask().put_Y(dY);
                        (this.InputCoordinatesUltraGrid.Rows[iRowIndex].ListObject as CoordinatesInfo).GetCoordinateMask().put_X(dX);
                        // Y goes to whichever column holds latitude, and X to the other.
                        if (blnLatIsX)
                        {
                            this.InputCoordinatesUltraGrid.Rows[iRowIndex].Cells[0].Value = (this.InputCoordinatesUltraGrid.Rows[iRowIndex].ListObject as CoordinatesInfo).GetCoordinateMask().get_MaskY();
                            this.InputCoordinatesUltraGrid.Rows[iRowIndex].Cells[1].Value = (this.InputCoordinatesUltraGrid.Rows[iRowIndex].ListObject as CoordinatesInfo).GetCoordinateMask().get_MaskX();
                        }
                        else
                        {
                            this.InputCoordinatesUltraGrid.Rows[iRowIndex].Cells[1].Value = (this.InputCoordinatesUltraGrid.Rows[iRowIndex].ListObject as CoordinatesInfo).GetCoordinateMask().get_MaskY();
                            this.InputCoordinatesUltraGrid.Rows[iRowIndex].Cells[0].Value = (this.InputCoordinatesUltraGrid.Rows[iRowIndex].ListObject as CoordinatesInfo).GetCoordinateMask().get_MaskX();
                        }
                    }
                }

                // Input masks are taken from row 0's new mask and applied column-wide, following
                // the same key-based column mapping as Initialize.
                if(this.InputCoordinatesUltraGrid.Rows.Count > 0)
                {
                    if (this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].Key == "Latitude")
                    {
                        if ("" == (this.InputCoordinatesUltraGrid.Rows[0].ListObject as CoordinatesInfo).GetCoordinateMask().LatitudeDisplayMask)
                        {
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskInput = null;
                        }
                        else
                        {
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskInput = (this.InputCoordinatesUltraGrid.Rows[0].ListObject as CoordinatesInfo).GetCoordinateMask().LatitudeDisplayMask;
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                        }
                        if ("" == (this.InputCoordinatesUltraGrid.Rows[0].ListObject as CoordinatesInfo).GetCoordinateMask().LongitudeDisplayMask)
                        {
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskInput = null;
                        }
                        else
                        {
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskInput = (this.InputCoordinatesUltraGrid.Rows[0].ListObject as CoordinatesInfo).GetCoordinateMask().LongitudeDisplayMask;
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                        }
                        this.InputCoordinatesUltraGrid.ActiveCell = this.InputCoordinatesUltraGrid.Rows[0].Cells[0];
                        this.InputCoordinatesUltraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                    }
                    else
                    {
                        if ("" == (this.InputCoordinatesUltraGrid.Rows[0].ListObject as CoordinatesInfo).GetCoordinateMask().LatitudeDisplayMask)
                        {
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskInput = null;
                        }
                        else
                        {
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskInput = (this.InputCoordinatesUltraGrid.Rows[0].ListObject as CoordinatesInfo).GetCoordinateMask().LatitudeDisplayMask;
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[1].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                        }
                        if ("" == (this.InputCoordinatesUltraGrid.Rows[0].ListObject as CoordinatesInfo).GetCoordinateMask().LongitudeDisplayMask)
                        {
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskInput = null;
                        }
                        else
                        {
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskInput = (this.InputCoordinatesUltraGrid.Rows[0].ListObject as CoordinatesInfo).GetCoordinateMask().LongitudeDisplayMask;
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                            this.InputCoordinatesUltraGrid.DisplayLayout.Bands[0].Columns[0].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                        }
                        this.InputCoordinatesUltraGrid.ActiveCell = this.InputCoordinatesUltraGrid.Rows[0].Cells[1];
                        this.InputCoordinatesUltraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                    }
                }
                // Reached only when every step above succeeded; if an exception is swallowed
                // below, the flag stays false.
                m_blnAddNewRow = true;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Colours the cell that last left edit mode: black if its text validated, red if not. OK
        /// later reads this colour.
        /// </summary>
        private void InputCoordinatesUltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (this.m_blnCorrectValue)//make black
                {
                    if (null != m_oPreviousCell)
                    {
                        // A deleted row's cell is not touched.
                        if (!this.m_oPreviousCell.Row.IsDeleted)
                        {
                            this.m_oPreviousCell.Appearance.ForeColor = Color.Black; 
                        }
                    }                    
                }
                else//make red
                {
                    if (null != m_oPreviousCell)
                    {
                        if (!this.m_oPreviousCell.Row.IsDeleted)
                        {
                            this.m_oPreviousCell.Appearance.ForeColor = Color.Red; 
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Stores the edited text into the row's mask and validates it against the selected unit
        /// type, leaving the verdict in m_blnCorrectValue for the next cell activation.
        /// </summary>
        private void InputCoordinatesUltraGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            try
            {
                if (null != this.InputCoordinatesUltraGrid.ActiveCell)
                {
                    // Nothing is recorded when the cell value is null or no unit is selected, so
                    // m_oPreviousCell and the flag keep their last values.
                    if (null != this.InputCoordinatesUltraGrid.ActiveCell.Value && -1 != this.UnitsComboBox.SelectedIndex)
                    {
                        m_oPreviousCell = this.InputCoordinatesUltraGrid.ActiveCell;
                        // A row with no mask gets one of the selected type before any text is
                        // written into it.
                        if (null == (m_oPreviousCell.Row.ListObject as CoordinatesInfo).GetCoordinateMask())
                        {
                            IRevCoordinateMask2 ipCoordMask = RegistryHelper.CreateObjectFromCLSID((this.UnitsComboBox.SelectedItem as RevObjectComboBoxItem).CustomObject.GetType().GUID) as IRevCoordinateMask2;
                            (m_oPreviousCell.Row.ListObject as CoordinatesInfo).SetCoordinateMask(ipCoordMask);
                        }
                        if(this.InputCoordinatesUltraGrid.ActiveCell.Column.Key == "Latitude")
                        {
                            if (null != this.InputCoordinatesUltraGrid.ActiveCell && (m_oPreviousCell.Row.ListObject as CoordinatesInfo).GetCoordinateMask() != null)
                            {
                                // Text is pushed into the mask through put_MaskY only when it
                                // differs from the mask's current formatted Y.
                                if (this.InputCoordinatesUltraGrid.ActiveCell.Value.ToString() != (m_oPreviousCell.Row.ListObject as CoordinatesInfo).GetCoordinateMask().get_MaskY())
                                {
                                    (m_oPreviousCell.Row.ListObject as CoordinatesInfo).GetCoordinateMask().put_MaskY(this.InputCoordinatesUltraGrid.ActiveCell.Value.ToString());
                                }
                            }
                            // An empty cell counts as valid. Otherwise the text must pass Validate
                            // on the combo item's mask object, not on the row's mask instance.
                            if ("" == this.InputCoordinatesUltraGrid.ActiveCell.Value.ToString() || (this.UnitsComboBox.SelectedItem as RevObjectComboBoxItem).CustomObject as IRevCoordinateMask2 != null && ((this.UnitsComboBox.SelectedItem as RevObjectComboBoxItem).CustomObject as IRevCoordinateMask2).Validate(this.InputCoordinatesUltraGrid.ActiveCell.Value.ToString(), revCoordinateType.Y))
                            {
                                m_blnCorrectValue = true;
                            }
                            else
                            {
                                m_blnCorrectValue = false;
                            }
                        }
                        else
                        {
                            if (null != this.InputCoordinatesUltraGrid.ActiveCell && (m_oPreviousCell.Row.ListObject as CoordinatesInfo).GetCoordinateMask() != null)
                            {
                                if (this.InputCoordinatesUltraGrid.ActiveCell.Value.ToString() != (m_oPreviousCell.Row.ListObject as CoordinatesInfo).GetCoordinateMask().get_MaskX())
                                {
                                    (m_oPreviousCell.Row.ListObject as CoordinatesInfo).GetCoordinateMask().put_MaskX(this.InputCoordinatesUltraGrid.ActiveCell.Value.ToString());
                                }
                            }
                            if ("" == this.InputCoordinatesUltraGrid.ActiveCell.Value.ToString() || (this.UnitsComboBox.SelectedItem as RevObjectComboBoxItem).CustomObject as IRevCoordinateMask2 != null && ((this.UnitsComboBox.SelectedItem as RevObjectComboBoxItem).CustomObject as IRevCoordinateMask2).Validate(this.InputCoordinatesUltraGrid.ActiveCell.Value.ToString(), revCoordinateType.X))
                            {
                                m_blnCorrectValue = true;
                            }
                            else
                            {
                                m_blnCorrectValue = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during parsing or validation marks the cell as invalid, so it turns
                // red when another cell is activated.
                m_blnCorrectValue = false;
            }
        }

        /// <summary>
        /// Keeps a blank entry row at the bottom while typing, and handles the Delete key when no
        /// cell is active.
        /// </summary>
        private void InputCoordinatesUltraGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Returning before the flag is set avoids the finally block, so a nested call cannot
            // clear the outer call's guard.
            if (_ignoreEvents) return;
            _ignoreEvents = true;

            try
            {
                // Key codes below Space, such as Enter, Tab, Backspace, Escape and the modifier
                // keys, are ignored and never add rows.
                if (e.KeyCode < Keys.Space)
                    return;

                if (this.UnitsComboBox.SelectedIndex == -1)
                {
                    return;
                }

                if (null != this.InputCoordinatesUltraGrid.ActiveCell)
                {
                    // Typing into the last row appends another empty row. After that the row being
                    // typed in is no longer last, so later keystrokes in it add nothing.
                    if (this.InputCoordinatesUltraGrid.ActiveCell.Row.Index == (this.InputCoordinatesUltraGrid.DataSource as ArrayList).Count - 1)
                    {
                        //add one more to the bottom
                        IRevCoordinateMask2 ipCoordMask = RegistryHelper.CreateObjectFromCLSID((this.UnitsComboBox.SelectedItem as RevObjectComboBoxItem).CustomObject.GetType().GUID) as IRevCoordinateMask2;
                        CoordinatesInfo oCoordinatesInfo = new CoordinatesInfo(); ;
                        oCoordinatesInfo.SetCoordinateMask(ipCoordMask);
                        ArrayList oCoordinates = this.InputCoordinatesUltraGrid.DataSource as ArrayList;
                        oCoordinates.Add(oCoordinatesInfo);
                        this.InputCoordinatesUltraGrid.DataSource = oCoordinates;
                        // Rebinding the same list and reloading makes the grid show the item that
                        // was just appended.
                        this.InputCoordinatesUltraGrid.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.ReloadData);
                    }
                }
                else
                {
                    // When no cell is active, Delete removes the active row, except the last entry
                    // row, which is never deleted here.
                    if (e.KeyValue == (int)Keys.Delete)
                    {
                        if(this.InputCoordinatesUltraGrid.ActiveRow.Index != this.InputCoordinatesUltraGrid.Rows.Count - 1)
                        {
                            this.InputCoordinatesUltraGrid.ActiveRow.Delete(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                _ignoreEvents = false;
            }
        }
        /// <summary>
        /// If deleting rows leaves the grid empty, puts back a single blank row of the selected
        /// type, so there is always a row to type into.
        /// </summary>
        private void InputCoordinatesUltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            try
            {
                if (this.UnitsComboBox.SelectedIndex == -1)
                    return;

                if (this.InputCoordinatesUltraGrid.Rows.Count == 0)
                {
                    IRevCoordinateMask2 ipCoordMask = RegistryHelper.CreateObjectFromCLSID((this.UnitsComboBox.SelectedItem as RevObjectComboBoxItem).CustomObject.GetType().GUID) as  IRevCoordinateMask2;
                    CoordinatesInfo oCoordinatesInfo = new CoordinatesInfo(); ;
                    oCoordinatesInfo.SetCoordinateMask(ipCoordMask);
                    ArrayList oCoordinates = this.InputCoordinatesUltraGrid.DataSource as ArrayList;
                    oCoordinates.Add(oCoordinatesInfo);
                    this.InputCoordinatesUltraGrid.DataSource = oCoordinates;
                    this.InputCoordinatesUltraGrid.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.ReloadData);
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Marks the dialog as cancelled so callers ignore the coordinate data; the button's
        /// DialogResult is also Cancel.
        /// </summary>
        private void CancelButton1_Click(object sender, EventArgs e)
        {
            this.m_blnWasCanceled = true;
            this.Close();
        }

        /// <summary>
        /// Gets or sets instance of the List<InputCoordinates> class.
        /// </summary>
        public List<InputCoordinates> UserDefinedCoordinates
        {
            // Holds the saved list before Initialize and the list rebuilt on OK; it is null if
            // reading the grid failed.
            get { return m_oUserDefinedCoordinates; }
            set
            {
                this.m_oUserDefinedCoordinates = new List<InputCoordinates>();
                m_oUserDefinedCoordinates = value;
            }
        }

        /// <summary>
        /// Gets or sets instance of the IRevCoordinateMask2 interface.
        /// </summary>
        public IRevCoordinateMask2 SelectedMask
        {
            // Setting this before Initialize picks the matching unit in the combo; after OK it
            // holds the chosen unit's mask object.
            get { return m_ipMask; }
            set { m_ipMask = value; }
        }

        /// <summary>
        /// Text the grid cannot accept is cleared rather than left in place, the cell leaves edit
        /// mode, and the grid's own error message is suppressed.
        /// </summary>
        private void InputCoordinatesUltraGrid_CellDataError(object sender, Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs e)
        {
            if (sender is Infragistics.Win.UltraWinGrid.UltraGrid)
            {
                (sender as Infragistics.Win.UltraWinGrid.UltraGrid).ActiveCell.Value = "";
                e.StayInEditMode = false;
                e.RaiseErrorEvent = false;
            }
        }

        /// <summary>
        /// Running the exit-edit logic when focus leaves the grid makes a pending edit get stored
        /// and validated, for example before the OK click is handled.
        /// </summary>
        private void InputCoordinatesUltraGrid_Leave(object sender, EventArgs e)
        {
            this.InputCoordinatesUltraGrid_AfterExitEditMode(sender, e);
        }

        /// <summary>
        /// Appends a blank row when the right-hand column of the last row is committed, unless the
        /// units handler is rewriting cells.
        /// </summary>
        private void InputCoordinatesUltraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (_ignoreEvents) return;
            _ignoreEvents = true;

            try
            {
                // The check uses column index 1, so it depends on position rather than on the
                // column key, and on the row being the last item in the ArrayList.
                if (this.m_blnAddNewRow)//add the new row
                {
                    //when we are done editing the right most column and we are at the bottom row, add a new row to the bottom of the grid
                    if (e.Cell.Column.Index == 1 && e.Cell.Row.Index == (this.InputCoordinatesUltraGrid.DataSource as ArrayList).Count - 1)
                    {
                        //add one more to the bottom
                        IRevCoordinateMask2 ipCoordMask = RegistryHelper.CreateObjectFromCLSID((this.UnitsComboBox.SelectedItem as RevObjectComboBoxItem).CustomObject.GetType().GUID) as IRevCoordinateMask2;
                        CoordinatesInfo oCoordinatesInfo = new CoordinatesInfo(); ;
                        oCoordinatesInfo.SetCoordinateMask(ipCoordMask);
                        ArrayList oCoordinates = this.InputCoordinatesUltraGrid.DataSource as ArrayList;
                        oCoordinates.Add(oCoordinatesInfo);
                        this.InputCoordinatesUltraGrid.DataSource = oCoordinates;
                        this.InputCoordinatesUltraGrid.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.ReloadData);
                    }
                }
            }
            finally
            {
                _ignoreEvents = false;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoordinatesDialog));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.CancelButton1 = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.InputCoordinatesUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UnitsComboBox = new System.Windows.Forms.ComboBox();
            this.UnitsLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.InputCoordinatesUltraGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelButton1
            // 
            this.CancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CancelButton1, "CancelButton1");
            this.CancelButton1.Name = "CancelButton1";
            this.CancelButton1.UseVisualStyleBackColor = true;
            this.CancelButton1.Click += new System.EventHandler(this.CancelButton1_Click);
            // 
            // OKButton
            // 
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // InputCoordinatesUltraGrid
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.InputCoordinatesUltraGrid.DisplayLayout.Appearance = appearance17;
            resources.ApplyResources(ultraGridBand1, "ultraGridBand1");
            ultraGridBand1.GroupHeadersVisible = false;
            this.InputCoordinatesUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.InputCoordinatesUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.InputCoordinatesUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.InputCoordinatesUltraGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.HideRowSelector;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.InputCoordinatesUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.InputCoordinatesUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.InputCoordinatesUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.InputCoordinatesUltraGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.InputCoordinatesUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.InputCoordinatesUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.InputCoordinatesUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.CellAppearance = appearance12;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.InputCoordinatesUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.InputCoordinatesUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.InputCoordinatesUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.InputCoordinatesUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.InputCoordinatesUltraGrid, "InputCoordinatesUltraGrid");
            this.InputCoordinatesUltraGrid.Name = "InputCoordinatesUltraGrid";
            this.InputCoordinatesUltraGrid.AfterCellActivate += new System.EventHandler(this.InputCoordinatesUltraGrid_AfterCellActivate);
            this.InputCoordinatesUltraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.InputCoordinatesUltraGrid_AfterCellUpdate);
            this.InputCoordinatesUltraGrid.AfterExitEditMode += new System.EventHandler(this.InputCoordinatesUltraGrid_AfterExitEditMode);
            this.InputCoordinatesUltraGrid.AfterRowsDeleted += new System.EventHandler(this.InputCoordinatesUltraGrid_AfterRowsDeleted);
            this.InputCoordinatesUltraGrid.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.InputCoordinatesUltraGrid_CellDataError);
            this.InputCoordinatesUltraGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InputCoordinatesUltraGrid_KeyUp);
            this.InputCoordinatesUltraGrid.Leave += new System.EventHandler(this.InputCoordinatesUltraGrid_Leave);
            // 
            // UnitsComboBox
            // 
            this.UnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UnitsComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.UnitsComboBox, "UnitsComboBox");
            this.UnitsComboBox.Name = "UnitsComboBox";
            this.UnitsComboBox.SelectedValueChanged += new System.EventHandler(this.UnitsComboBox_SelectedValueChanged);
            // 
            // UnitsLabel
            // 
            resources.ApplyResources(this.UnitsLabel, "UnitsLabel");
            this.UnitsLabel.Name = "UnitsLabel";
            // 
            // CoordinatesDialog
            // 
            this.AcceptButton = this.OKButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelButton1;
            this.Controls.Add(this.UnitsLabel);
            this.Controls.Add(this.UnitsComboBox);
            this.Controls.Add(this.InputCoordinatesUltraGrid);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CancelButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "CoordinatesDialog";
            ((System.ComponentModel.ISupportInitialize)(this.InputCoordinatesUltraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
