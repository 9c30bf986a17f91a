/*
 * Binds a field-properties form to a collection of UI fields, showing and editing the properties
 * of one field at a time. Init records the object name, the schema-created flag and the fields,
 * then SetForm finds the form's controls by name, wiring their event handlers through wrapper
 * properties. The field list holds every field except geometry and OID fields; selecting an entry
 * makes it the current field, and UpdateFieldFormInfo fills the labels and boxes, after which
 * RefreshFieldWidgets enables only the controls that fit its type. Edits to precision, scale,
 * length, nullability and geometry type are written to the field definition only when
 * GConstants.DefAction returns 0, and each accepted edit sets DDLChanges. When DefAction refuses
 * an edit, the control is put back to the stored value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System.Drawing;

using CaseUIUtils = CaseUI.CaseUICommon.UIUtils;
using CaseConversionUtils = CaseUI.CaseUICommon.ConversionUtils;


namespace CaseUI.SchemaGenerationWizard
{

    /// <summary>
    /// Callers construct an instance, call Init once with the host form, and may set OnInitPhase to
    /// keep the nullable and geometry-type handlers from acting while the form is being filled.
    /// </summary>
    class FieldProps
    {
        /// <summary>
        /// Host form; its window handle is passed as the parent of the spatial-reference dialog.
        /// </summary>
        private Form mfrmPropsEdit;
        /// <summary>
        /// Passed with mbSchCreated and mbDisplayEditWarn to GConstants.DefAction before any
        /// definition edit is applied.
        /// </summary>
        private string msObjName;
        private bool mbSchCreated;        // will differ from current env status if the command is edit
        /// <summary>
        /// Field collection that supplies the list entries, the lookup by model name and the
        /// shape-field scan.
        /// </summary>
        private IUFields mpFields;

        #region User-Interface Controls
        private ListBox _lstFields;
        private TextBox _txtPrecision;
        private TextBox _txtScale;
        private TextBox _txtLength;
        private CheckBox _chkIsNullable;
        private ComboBox _cboGeomType;
        private Button _cmdRasterDefSR;

        /// <summary>
        /// Each wrapper property unsubscribes its handler from the old control before subscribing
        /// it to the new one, so controls must be assigned through these properties, not the
        /// backing fields, for their events to reach this class.
        /// </summary>
        private ListBox mlstFields
        {
            get { return _lstFields; }
            set
            {
                if (_lstFields != null)
                {
                    _lstFields.SelectedIndexChanged -= mlstFields_SelectedIndexChanged;
                }
                _lstFields = value;
                if (_lstFields != null)
                {
                    _lstFields.SelectedIndexChanged += mlstFields_SelectedIndexChanged;
                }
            }
        }

        private TextBox mtxtPrecision
        {
            get { return _txtPrecision; }
            set
            {
                if (_txtPrecision != null)
                {
                    _txtPrecision.Validating -= mtxtPrecision_Validating;
                }
                _txtPrecision = value;
                if (_txtPrecision != null)
                {
                    _txtPrecision.Validating += mtxtPrecision_Validating;
                }
            }
        }

        private TextBox mtxtScale
        {
            get { return _txtScale; }
            set
            {
                if (_txtScale != null)
                {
                    _txtScale.Validating -= mtxtScale_Validating;
                }
                _txtScale = value;
                if (_txtScale != null)
                {
                    _txtScale.Validating += mtxtScale_Validating;
                }
            }
        }

        private TextBox mtxtLength
        {
            get { return _txtLength; }
            set
            {
                if (_txtLength != null)
                {
                    _txtLength.Validating -= mtxtLength_Validating;
                }
                _txtLength = value;
                if (_txtLength != null)
                {
                    _txtLength.Validating += mtxtLength_Validating;
                }
            }
        }

        private CheckBox mchkIsNullable
        {
            get { return _chkIsNullable; }
            set
            {
                if (_chkIsNullable != null)
                {
                    _chkIsNullable.CheckStateChanged -= mchkIsNullable_CheckStateChanged;
                }
                _chkIsNullable = value;
                if (_chkIsNullable != null)
                {
                    _chkIsNullable.CheckStateChanged += mchkIsNullable_CheckStateChanged;
                }
            }
        }

        private ComboBox mcboGeomType
        {
            get { return _cboGeomType; }
            set
            {
                if (_cboGeomType != null)
                {
                    _cboGeomType.SelectedIndexChanged -= mcboGeomType_SelectedIndexChanged;
                }
                _cboGeomType = value;
                if (_cboGeomType != null)
                {
                    _cboGeomType.SelectedIndexChanged += mcboGeomType_SelectedIndexChanged;
                }
            }
        }

        private Button mcmdRasterDefSR
        {
            get { return _cmdRasterDefSR; }
            set
            {
                if (_cmdRasterDefSR != null)
                {
                    _cmdRasterDefSR.Click -= mcmdRasterDefSR_Click;
                }
                _cmdRasterDefSR = value;
                if (_cmdRasterDefSR != null)
                {
                    _cmdRasterDefSR.Click += mcmdRasterDefSR_Click;
                }
            }
        }

        /// <summary>
        /// The main-properties picture is required; the assignable-properties picture may be null
        /// and is only updated when set.
        /// </summary>
        private PictureBox mpicMainProps;
        private PictureBox mpicAssignableProps;

        private Label mlblFieldType;

        private Label mlblPrecision;
        private Label mlblScale;
        private Label mlblLength;

        private Label mlblRasterDefSR;

        /// <summary>
        /// True only after SetForm has finished every lookup without an exception; it gates all
        /// reads and writes of the domain and initial-value labels.
        /// </summary>
        private bool mbFormHasDomainAndInitValue;
        private Label mlblDomain;
        private Label mlbllblDomain;
        private Label mlblInitValue;
        private Label mlbllblInitValue;
        #endregion

        /// <summary>
        /// Field whose properties are shown and edited; set by the list's selection handler, and
        /// null until the first selection.
        /// </summary>
        private IUField mpCurField;
        private bool mbInitPhase;        // init the dialogue
        /// <summary>
        /// Set to true by every accepted definition edit and by switching to another field in the
        /// list; nothing in this class resets it.
        /// </summary>
        public bool DDLChanges;
        /// <summary>
        /// Passed to GConstants.DefAction with each edit; nothing in this class sets it to any
        /// value but true.
        /// </summary>
        private bool mbDisplayEditWarn;

        private void Class_Initialize()
        {
            // The edit warning starts out enabled for every new instance.
            mbDisplayEditWarn = true;
        }

        public FieldProps()
        {
            Class_Initialize();
        }

        private void Class_Terminate()
        {
            // Assigning null through the wrapper properties also unsubscribes the handlers from
            // the controls that were bound.
            mlstFields = null;
            mtxtPrecision = null;
            mtxtScale = null;
            mtxtLength = null;
            mchkIsNullable = null;
            mcboGeomType = null;
            mcmdRasterDefSR = null;

            mlblFieldType = null;
            mlblPrecision = null;
            mlblScale = null;
            mlblLength = null;
            mlblRasterDefSR = null;

            mlblDomain = null;
            mlbllblDomain = null;
            mlblInitValue = null;
            mlbllblInitValue = null;


            // Clears the images set by UpdateFieldFormInfo before the field references are
            // dropped.
            mpicMainProps.Image = null;
            mpicAssignableProps.Image = null;
            mpFields = null;
            mpCurField = null;

            mfrmPropsEdit = null;
        }

        /// <summary>
        /// Looks up each named control anywhere in the form's control tree. A name that is missing,
        /// or that belongs to a control of another type, leaves that member null through the "as"
        /// cast rather than throwing.
        /// </summary>
        private void SetForm(Form form, bool bSearchForGeomType)
        {
            try
            {
                mfrmPropsEdit = form;
                mlstFields = _find_control(form, "lstFields") as ListBox;
                // _find_control returns whatever co already holds, so co must be cleared after
                // every lookup; otherwise the next search would return the previously found
                // control.
                co = null;
                mtxtPrecision = _find_control(form, "txtPrecision") as TextBox;
                co = null;
                mtxtScale = _find_control(form, "txtScale") as TextBox;
                co = null;
                mtxtLength = _find_control(form, "txtLength") as TextBox;
                co = null;
                mchkIsNullable = _find_control(form, "chkIsNullable") as CheckBox;
                co = null;

                // The geometry-type combo is bound only when the fields contain a geometry field,
                // so its handler can never run without a shape field to edit.
                if (bSearchForGeomType)
                {
                    mcboGeomType = _find_control(form, "cboGeomType") as ComboBox;
                    co = null;
                }

                mcmdRasterDefSR = _find_control(form, "cmdRasterDefSR") as Button;
                co = null;

                mlblFieldType = _find_control(form, "lblFieldType") as Label;
                co = null;

                mlblPrecision = _find_control(form, "lblPrecision") as Label;
                co = null;
                mlblScale = _find_control(form, "lblScale") as Label;
                co = null;
                mlblLength = _find_control(form, "lblLength") as Label;
                co = null;
                mlblRasterDefSR = _find_control(form, "lblRasterDefSR") as Label;
                co = null;

                mlblDomain = _find_control(form, "lblDomain") as Label;
                co = null;
                mlbllblDomain = _find_control(form, "lbllblDomain") as Label;
                co = null;
                mlblInitValue = _find_control(form, "lblInitValue") as Label;
                co = null;
                mlbllblInitValue = _find_control(form, "lbllblInitValue") as Label;
                co = null;

                // Reached only when no lookup threw, so forms whose lookups fail never get their
                // domain or initial-value labels touched.
                mbFormHasDomainAndInitValue = true;
            }
            catch
            {
                // A failure here leaves the already-bound controls in place and
                // mbFormHasDomainAndInitValue false.
                MessageBox.Show("Unable to find control in form", "Error while assigning Form", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Result slot shared by _find_control and its recursive calls; it must be null before each
        /// new search.
        /// </summary>
        System.Windows.Forms.Control co;

        /// <summary>
        /// Walks the children of _c depth first, recursing into each child before moving to the
        /// next sibling, so the first control in that order whose Name equals _name wins. The
        /// result is stored in co and returned, and it is null when nothing matches.
        /// </summary>
        private Control _find_control(Control _c, string _name)
        {
            // A control found by an earlier call, possibly one deeper in the recursion,
            // short-circuits the search.
            if (co != null)
            {
                return co;
            }
            System.Collections.IEnumerator _i = _c.Controls.GetEnumerator();
            _i.Reset();
            while (_i.MoveNext())
            {
                if (co != null)
                {
                    break;
                }
                if (((System.Windows.Forms.Control)_i.Current).Name == _name)
                {
                    co = (System.Windows.Forms.Control)_i.Current;
                    break;
                }
                // A match found in this child's subtree is held in co, and the check at the top of
                // the next iteration then stops the loop.
                _find_control((System.Windows.Forms.Control)_i.Current, _name);
            }
            return co;
        }

        /// <summary>
        /// Scans every field without stopping early, so the last geometry field wins; for fields
        /// [OID, Shape, Name] it returns Shape, and it returns null when there is no geometry
        /// field.
        /// </summary>
        private IUField ShapeField()
        {
            IUField pExistingShape = null;
            int i = 0;
            IUField pField = default(IUField);

            for (i = 0; i <= mpFields.FieldCount - 1; i++)
            {
                pField = mpFields.get_Field(i);

                if (pField.FieldDefinition.Type == esriFieldType.esriFieldTypeGeometry)
                {
                    pExistingShape = pField;
                }
            }
            return pExistingShape;
        }

        /// <summary>
        /// Must run before any handler can fire, because the handlers read mpFields, msObjName and
        /// mbSchCreated. The form parameter is passed by reference, but it is only read.
        /// </summary>
        public void Init(ref Form form, string sObjName, bool bSchCreated, IUFields oFields, PictureBox picFieldMainProps, PictureBox picFieldAssignableProps)
        {
            try
            {
                IUField pField = null;
                IField pFieldDef = null;

                this.msObjName = sObjName;
                this.mbSchCreated = bSchCreated;
                this.mpFields = oFields;

                IUField shpFld = ShapeField();
                // Deciding this before SetForm keeps tables without a shape field from binding the
                // geometry-type combo.
                bool bSearchForGeomType = (shpFld != null);

                SetForm(form, bSearchForGeomType);

                mpicMainProps = picFieldMainProps;
                // Stays null when no second picture is given; UpdateFieldFormInfo checks for that
                // before setting its image.
                if (picFieldAssignableProps != null)
                {
                    mpicAssignableProps = picFieldAssignableProps;
                }

                for (int i = 0; i <= mpFields.FieldCount - 1; i++)
                {
                    pField = mpFields.get_Field(i);
                    pFieldDef = pField.FieldDefinition;

                    // The non-short-circuit "&" evaluates both comparisons, but the result is the
                    // same as with "&&".
                    if (!(pFieldDef.Type == esriFieldType.esriFieldTypeGeometry) & !(pFieldDef.Type == esriFieldType.esriFieldTypeOID))
                    {
                        mlstFields.Items.Add(pField.ModelName);
                    }
                }

                if (mlstFields.Items.Count > 0)
                {
                    // SetSelected raises SelectedIndexChanged. Because mpCurField is still null,
                    // the handler only stores the field without refreshing, so the explicit
                    // UpdateFieldFormInfo call is what fills the form.
                    mlstFields.SetSelected(0, true);
                    UpdateFieldFormInfo();
                }
                else
                {
                    //case when there is no usable field
                    CaseUIUtils.Disactivate(mlstFields, mtxtPrecision, mtxtScale, mtxtLength, mchkIsNullable, mlbllblDomain, mlblDomain, mlbllblInitValue);
                }
            }
            catch (Exception ex)
            {
                string errMsg = ex.Message;
                // Every exception from Init shows the same control-lookup message, and the
                // exception text is not displayed.
                MessageBox.Show("Unable to find control in form", "Error while assigning Form", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Write-only switch read by the nullable and geometry-type handlers; while true they
        /// return at once without comparing or editing anything.
        /// </summary>
        public bool OnInitPhase
        {
            set
            {
                mbInitPhase = value;
            }
        }

        /// <summary>
        /// Lets callers redisplay the current field, for example after changing it elsewhere; it
        /// does nothing when no field is selected.
        /// </summary>
        public void RefreshCurrentFieldInfo()
        {
            UpdateFieldFormInfo();
        }

        /// <summary>
        /// Opens the spatial-reference dialog for the current raster field. A field that is not yet
        /// in the geodatabase gets an editable dialog, and its result replaces the raster spatial
        /// reference. A field that already exists is shown from its existing definition, and the
        /// dialog's result is discarded.
        /// </summary>
        private void mcmdRasterDefSR_Click(System.Object eventSender, System.EventArgs eventArgs)
        {

            ISpatialReferenceDialog2 spatRefDialog = new SpatialReferenceDialogClass();

            ISpatialReference2 spatRef = null;
            ISpatialReference2 newSpatRef = null;

            IField2 curF = mpCurField.FieldDefinition as IField2;

            if (mpCurField.ExistingField == null)
            {

                // field to add
                spatRef = curF.RasterDef.SpatialReference as ISpatialReference2;

                // A new raster field without a spatial reference gives the dialog nothing to show,
                // so the click does nothing.
                if (spatRef == null)
                {
                    return;
                }

                // The four false flags leave the dialog editable, and the form's window handle
                // makes it modal to the properties form.
                newSpatRef = spatRefDialog.DoModalEdit(spatRef, spatRef.HasXYPrecision(),
                        spatRef.HasZPrecision(), spatRef.HasMPrecision(), false, false, false, false,
                        this.mfrmPropsEdit.Handle.ToInt32()) as ISpatialReference2;

                // A null result leaves the raster definition as it was; otherwise the new
                // reference is stored and the form is refreshed so the label shows its name.
                if (newSpatRef != null)
                {
                    curF.RasterDef.SpatialReference = newSpatRef;
                    UpdateFieldFormInfo();
                }
            }
            else
            {
                // field in geodatabase
                curF = mpCurField.ExistingField as IField2;

                // The dialog's return value is not used in this branch, so nothing is written back
                // for a field already in the geodatabase.
                spatRef = curF.RasterDef.SpatialReference as ISpatialReference2;

                // disable modif
                spatRefDialog.DoModalEdit(spatRef, spatRef.HasXYPrecision(), spatRef.HasZPrecision(),
                    spatRef.HasMPrecision(), true, true, true, true, this.mfrmPropsEdit.Handle.ToInt32());
            }
        }

        /// <summary>
        /// Resolves the selected entry to its field by model name, so model names are assumed to be
        /// unique within mpFields.
        /// </summary>
        private void mlstFields_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            IUField pField = mpFields.get_FieldByModelName(mlstFields.SelectedItem.ToString());

            if (mpCurField == null)
            {
                mpCurField = pField;
            }
            else
            {
                // Reselecting the same field is a no-op; only a different model name triggers a
                // refresh and sets DDLChanges.
                if (pField.ModelName != mpCurField.ModelName)
                {
                    mpCurField = pField;
                    UpdateFieldFormInfo();
                    DDLChanges = true;
                }
            }
            pField = null;
        }

        /// <summary>
        /// Shows the values of a field already in the geodatabase from ExistingField, and those of
        /// a field still to be added from FieldDefinition. Exceptions are swallowed, so a failure
        /// part-way leaves the form partly updated.
        /// </summary>
        private void UpdateFieldFormInfo()
        {

            IField2 pFld;

            try
            {
                if (mpCurField == null)
                {
                    return;
                }

                // images
                int iImgIdx = 10;
                // The main picture shows image 10 for a field to be added and 11 for an existing
                // field, while the assignable picture always shows 10.
                if (mpCurField.ExistingField == null)
                {
                    pFld = mpCurField.FieldDefinition as IField2;
                    mpicMainProps.Image = WizardUIUtils.GetBMP(iImgIdx);
                }
                else
                {
                    pFld = mpCurField.ExistingField as IField2;
                    mpicMainProps.Image = WizardUIUtils.GetBMP(11);
                }
                if (mpicAssignableProps != null)
                {
                    mpicAssignableProps.Image = WizardUIUtils.GetBMP(iImgIdx);
                }

                // reset
                mtxtLength.Text = "";
                // Clearing all three boxes keeps values from the previously shown field from
                // lingering; only the type switch below refills the boxes that apply.
                mtxtPrecision.Text = "";
                mtxtScale.Text = "";

                // display this field known infos
                mlblFieldType.Text = CaseConversionUtils.PrimTypeConstToPrimTypeName(pFld.Type);

                // Setting CheckState raises CheckStateChanged. Outside the init phase, that
                // handler compares the box with FieldDefinition.IsNullable and edits only when
                // they differ.
                mchkIsNullable.CheckState = pFld.IsNullable ? CheckState.Checked : CheckState.Unchecked;

                // field special properties
                switch (pFld.Type)
                {
                    case esriFieldType.esriFieldTypeRaster:
                        // An unknown coordinate system gets fixed text instead of its Name.
                        if (pFld.RasterDef.SpatialReference is IUnknownCoordinateSystem)
                        {
                            mlblRasterDefSR.Text = "Unknown Coordinate System";
                        }
                        else
                        {
                            mlblRasterDefSR.Text = pFld.RasterDef.SpatialReference.Name;
                        }
                        break;

                    // Single and Double show both precision and scale; the integer types below
                    // show precision only, and strings show length only.
                    case esriFieldType.esriFieldTypeSingle:
                    case esriFieldType.esriFieldTypeDouble:
                        mtxtPrecision.Text = pFld.Precision.ToString();

                        mtxtScale.Text = pFld.Scale.ToString();
                        break;

                    case esriFieldType.esriFieldTypeSmallInteger:
                    case esriFieldType.esriFieldTypeInteger:
                        mtxtPrecision.Text = pFld.Precision.ToString();
                        break;

                    case esriFieldType.esriFieldTypeString:
                        mtxtLength.Text = pFld.Length.ToString();
                        break;
                    // GUID and GlobalID fields have no type-specific values, so their boxes stay
                    // cleared.
                    case esriFieldType.esriFieldTypeGUID:
                        break;
                    case esriFieldType.esriFieldTypeGlobalID:
                        break;
                }

                // only for recognized UIFieldPropertiesDialog
                if (mbFormHasDomainAndInitValue)
                {
                    // Domain and initial value always come from mpCurField and its
                    // FieldDefinition, even when the other values were read from ExistingField.
                    mlblDomain.Text = "";
                    mlblInitValue.Text = "";
                    if (mpCurField.Domain != null)
                    {
                        mlblDomain.Text = mpCurField.Domain.Name;
                    }
                    // A null default shows as empty text; any other default is displayed through
                    // its ToString.
                    if (mpCurField.FieldDefinition.DefaultValue != null)
                    {
                        mlblInitValue.Text = mpCurField.FieldDefinition.DefaultValue.ToString();
                    }
                    else
                    {
                        mlblInitValue.Text = "";
                    }
                }
                // about fields enabling
                RefreshFieldWidgets();

                //cleanup
                pFld = null;
            }
            catch (Exception ex)
            {
                // Errors are dropped without a message, so the form keeps whatever was set before
                // the failure.
                string errMsg = ex.Message;
            }
        }

        /// <summary>
        /// Enables the controls that fit the current field's FieldDefinition type and disables the
        /// rest. It then sets the domain and initial-value labels, and finally disables every edit
        /// control when the field already exists.
        /// </summary>
        private void RefreshFieldWidgets()
        {
            try
            {
                esriFieldType pFT = mpCurField.FieldDefinition.Type;
                // Types not listed here, such as Date, Blob and GUID, are listed; any other type,
                // for example XML, leaves the controls in their previous state.
                switch (pFT)
                {
                    case esriFieldType.esriFieldTypeSmallInteger:
                    case esriFieldType.esriFieldTypeInteger:
                        CaseUIUtils.Disactivate(mtxtScale, mlblScale, mtxtLength, mlblLength, mcmdRasterDefSR, mlblRasterDefSR);
                        CaseUIUtils.Activate(mchkIsNullable, mtxtPrecision, mlblPrecision);
                        break;

                    case esriFieldType.esriFieldTypeSingle:
                    case esriFieldType.esriFieldTypeDouble:
                        CaseUIUtils.Disactivate(mtxtLength, mlblLength, mcmdRasterDefSR, mlblRasterDefSR);
                        CaseUIUtils.Activate(mtxtPrecision, mlblPrecision, mtxtScale, mlblScale, mchkIsNullable);
                        break;
                    case esriFieldType.esriFieldTypeString:
                        CaseUIUtils.Disactivate(mtxtPrecision, mlblPrecision, mtxtScale, mlblScale, mcmdRasterDefSR, mlblRasterDefSR);
                        CaseUIUtils.Activate(mtxtLength, mlblLength, mchkIsNullable);
                        break;
                    // Date, Blob and GUID have no size properties, so only the nullable box stays
                    // active.
                    case esriFieldType.esriFieldTypeDate:
                    case esriFieldType.esriFieldTypeBlob:
                    case esriFieldType.esriFieldTypeGUID:
                        CaseUIUtils.Disactivate(mtxtPrecision, mlblPrecision, mtxtScale, mlblScale, mtxtLength, mlblLength, mcmdRasterDefSR, mlblRasterDefSR);
                        CaseUIUtils.Activate(mchkIsNullable);
                        break;
                    case esriFieldType.esriFieldTypeRaster:
                        CaseUIUtils.Disactivate(mtxtPrecision, mlblPrecision, mtxtScale, mlblScale, mtxtLength, mlblLength);
                        CaseUIUtils.Activate(mchkIsNullable, mcmdRasterDefSR, mlblRasterDefSR);
                        break;
                    // For GlobalID even the nullable box is disabled, leaving nothing editable.
                    case esriFieldType.esriFieldTypeGlobalID:
                        CaseUIUtils.Disactivate(mtxtPrecision, mlblPrecision, mtxtScale, mlblScale, mtxtLength, mlblLength, mchkIsNullable, mcmdRasterDefSR, mlblRasterDefSR);
                        break;
                }

                if (mbFormHasDomainAndInitValue)
                {
                    if (mpCurField.Domain == null)
                    {
                        CaseUIUtils.Disactivate(mlbllblDomain, mlblDomain);
                    }
                    else
                    {
                        CaseUIUtils.Activate(mlbllblDomain, mlblDomain);
                    }
                    // Convert.ToString(null) yields an empty string, so a null default and an
                    // empty default both disable the initial-value labels.
                    if (!System.String.IsNullOrEmpty(Convert.ToString(mpCurField.FieldDefinition.DefaultValue)))
                    {
                        CaseUIUtils.Activate(mlbllblInitValue, mlblInitValue);
                    }
                    else
                    {
                        CaseUIUtils.Disactivate(mlbllblInitValue, mlblInitValue);
                    }

                }


                // override when existing field
                if (mpCurField.ExistingField != null)
                {
                    // This must come after the type switch, whose Activate calls would otherwise
                    // re-enable controls, so that fields already in the geodatabase are shown
                    // read-only.
                    CaseUIUtils.Disactivate(mtxtPrecision, mlblPrecision, mtxtScale, mlblScale, mtxtLength, mlblLength, mchkIsNullable, mcmdRasterDefSR, mlblRasterDefSR);
                }
            }
            catch (Exception ex)
            {
                string errMsg = ex.Message;
            }
        }

        /// <summary>
        /// Runs when the precision box loses focus. It rejects non-integer text, then writes the
        /// new value to FieldDefinition only when it differs from the stored precision and
        /// GConstants.DefAction allows the edit.
        /// </summary>
        private void mtxtPrecision_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {

            // Starts from the incoming Cancel value so that, unless a check below sets it, a
            // cancel already requested is kept when it is written back at the end.
            bool Cancel = eventArgs.Cancel;
            Int16 iPrecCur = 0;
            Int16 iPrecNew = 0;

            IField pField = null;
            IFieldEdit pFieldEdit = null;
            try
            {
                pField = mpCurField.FieldDefinition;

                iPrecCur = Convert.ToInt16(pField.Precision);

                // The integer check comes before conversion; cancelling keeps focus in the box
                // until the text is valid.
                if (!CaseConversionUtils.TextIsPrimType(mtxtPrecision.Text, esriFieldType.esriFieldTypeInteger))
                {
                    int _id = 4524;
                    // Message resource 4524 is shown for non-integer text in the precision, scale
                    // and length boxes alike.
                    MessageBox.Show(WizardUIUtils.GetString(_id), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // This return skips the final assignment, so the cancel request is copied
                    // into eventArgs here.
                    Cancel = true;
                    eventArgs.Cancel = Cancel;
                    return;
                }

                // Text that passes the check but lies outside the Int16 range makes
                // Convert.ToInt16 throw; the catch below absorbs it, so focus can leave and the
                // field keeps its old precision.
                iPrecNew = Convert.ToInt16(mtxtPrecision.Text);

                if (iPrecCur != iPrecNew)
                {
                    // A DefAction result of 0 lets the edit go ahead; any other result refuses it.
                    if (GConstants.DefAction(msObjName, mbSchCreated, mbDisplayEditWarn) == 0)
                    {
                        pFieldEdit = pField as IFieldEdit;
                        // Precision_2 is the write side of the precision property on IFieldEdit.
                        pFieldEdit.Precision_2 = iPrecNew;
                        iPrecCur = iPrecNew;
                        DDLChanges = true;
                    }
                    else
                    {
                        // When the edit is refused, the stored precision is shown again, so the
                        // box never shows a value the field does not have.
                        mtxtPrecision.Text = iPrecCur.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                string errMsg = ex.Message;
            }

            pField = null;
            pFieldEdit = null;
            // Cancel is true here only if it arrived true, since the invalid-text path returns
            // early.
            eventArgs.Cancel = Cancel;
        }

        /// <summary>
        /// Follows the precision handler for scale, but without a try block, so an exception from
        /// the Int16 conversion is not handled in this method.
        /// </summary>
        private void mtxtScale_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {

            bool Cancel = eventArgs.Cancel;
            Int16 iScaleCur = 0;
            Int16 iScaleNew = 0;

            IField pField = null;
            IFieldEdit pFieldEdit = null;

            pField = mpCurField.FieldDefinition;

            // Reading the stored scale before the text check gives the value to put back if
            // DefAction refuses the edit.
            iScaleCur = Convert.ToInt16(pField.Scale);

            if (!CaseUI.CaseUICommon.ConversionUtils.TextIsPrimType(mtxtScale.Text, esriFieldType.esriFieldTypeInteger))
            {
                int _id = 4524;
                MessageBox.Show(WizardUIUtils.GetString(_id), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Cancel = true;
                eventArgs.Cancel = Cancel;
                return;
            }

            // For example, stored scale 2 and text "3" differ, so DefAction decides whether
            // Scale_2 becomes 3 or the box goes back to "2".
            iScaleNew = Convert.ToInt16(mtxtScale.Text);

            if (iScaleCur != iScaleNew)
            {
                if (GConstants.DefAction(msObjName, mbSchCreated, mbDisplayEditWarn) == 0)
                {
                    pFieldEdit = pField as IFieldEdit;
                    pFieldEdit.Scale_2 = iScaleNew;
                    iScaleCur = iScaleNew;
                    DDLChanges = true;
                }
                else
                {
                    mtxtScale.Text = Convert.ToString(iScaleCur);
                }
            }

            pField = null;
            pFieldEdit = null;
            eventArgs.Cancel = Cancel;

        }

        /// <summary>
        /// Same flow for string length, using Int32 because IFieldEdit takes the length as an int.
        /// </summary>
        private void mtxtLength_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {

            bool Cancel = eventArgs.Cancel;
            int iLengthCur = 0;
            int iLengthNew = 0;

            IField pField = null;
            IFieldEdit pFieldEdit = null;

            pField = mpCurField.FieldDefinition;

            iLengthCur = Convert.ToInt32(pField.Length);

            if (!CaseConversionUtils.TextIsPrimType(mtxtLength.Text, esriFieldType.esriFieldTypeInteger))
            {
                int _id = 4524;
                MessageBox.Show(WizardUIUtils.GetString(_id), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Cancel = true;
                eventArgs.Cancel = Cancel;
                return;
            }

            // An integer beyond the Int32 range passing the check would make Convert.ToInt32
            // throw, and there is no catch here.
            iLengthNew = Convert.ToInt32(mtxtLength.Text);

            if (iLengthCur != iLengthNew)
            {
                if (GConstants.DefAction(msObjName, mbSchCreated, mbDisplayEditWarn) == 0)
                {
                    pFieldEdit = pField as IFieldEdit;
                    pFieldEdit.Length_2 = iLengthNew;
                    iLengthCur = iLengthNew;
                    DDLChanges = true;
                }
                else
                {
                    mtxtLength.Text = Convert.ToString(iLengthCur);
                }
            }

            pField = null;
            pFieldEdit = null;
            eventArgs.Cancel = Cancel;
        }

        /// <summary>
        /// Static, so one flag is shared by all instances; it marks the next CheckStateChanged as
        /// caused by the handler's own revert.
        /// </summary>
        private static bool mchkIsNullable_CheckStateChanged_bDontTriggerClick;
        private void mchkIsNullable_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

            // The init-phase check comes first, so while it is on, a pending revert flag is not
            // consumed.
            if (mbInitPhase)
            {
                return;
            }

            // Consumes the flag set just before a revert, so the handler's own change back is
            // neither re-checked nor sent to DefAction again.
            if (mchkIsNullable_CheckStateChanged_bDontTriggerClick)
            {
                mchkIsNullable_CheckStateChanged_bDontTriggerClick = false;
                return;
            }

            IField pField = null;
            IFieldEdit pFieldEdit = null;
            bool bCurIsNullable = false;
            bool bNewIsNullable = false;

            pField = mpCurField.FieldDefinition;
            bCurIsNullable = pField.IsNullable;

            // Only Checked counts as nullable; an Indeterminate state reads as not nullable.
            bNewIsNullable = mchkIsNullable.CheckState == CheckState.Checked;

            if (bCurIsNullable != bNewIsNullable)
            {
                if (GConstants.DefAction(msObjName, mbSchCreated, mbDisplayEditWarn) == 0)
                {
                    pFieldEdit = pField as IFieldEdit;
                    pFieldEdit.IsNullable_2 = bNewIsNullable;
                    DDLChanges = true;
                }
                else
                {
                    // For example, a non-nullable field whose box the user checks is refused by
                    // DefAction: the flag is set, Unchecked is restored, and the CheckStateChanged
                    // raised by that restore returns at the flag check.
                    mchkIsNullable_CheckStateChanged_bDontTriggerClick = true;
                    mchkIsNullable.CheckState = bCurIsNullable ? CheckState.Checked : CheckState.Unchecked;
                }
            }

            pField = null;
            pFieldEdit = null;
        }

        /// <summary>
        /// Static flag with the same role as the nullable one, marking the SelectedIndexChanged
        /// raised by the handler's own revert of the combo text.
        /// </summary>
        private static bool mcboGeomType_SelectedIndexChanged_bDontTriggerClick;
        private void mcboGeomType_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

            if (mbInitPhase)
            {
                return;
            }

            if (mcboGeomType_SelectedIndexChanged_bDontTriggerClick)
            {
                mcboGeomType_SelectedIndexChanged_bDontTriggerClick = false;
                return;
            }

            IField pField = null;
            IGeometryDefEdit pGeoDefEdit = null;
            esriGeometryType geomTypeConstNew = esriGeometryType.esriGeometryNull;
            esriGeometryType curGeoTypeConst = esriGeometryType.esriGeometryNull;

            // Edits the last geometry field in mpFields, the same one whose presence caused the
            // combo to be bound in Init.
            pField = ShapeField().FieldDefinition;

            curGeoTypeConst = pField.GeometryDef.GeometryType;

            string strGeomCboVal = mcboGeomType.Text;
            // The combo's displayed text, not its selected item, is converted to a geometry type
            // constant and compared with the stored type.
            geomTypeConstNew = CaseUI.CaseUICommon.ConversionUtils.GeomTypeNameToGeomTypeConst(strGeomCboVal);

            if (geomTypeConstNew != curGeoTypeConst)
            {
                if (GConstants.DefAction(msObjName, mbSchCreated, mbDisplayEditWarn) == 0)
                {
                    pGeoDefEdit = pField.GeometryDef as IGeometryDefEdit;
                    pGeoDefEdit.GeometryType_2 = geomTypeConstNew;
                    curGeoTypeConst = geomTypeConstNew;
                    DDLChanges = true;
                }
                else
                {
                    // Setting the combo text back to the stored type's name can raise
                    // SelectedIndexChanged again; the flag makes that call return at once, so it
                    // is not treated as a new user choice.
                    mcboGeomType_SelectedIndexChanged_bDontTriggerClick = true;
                    mcboGeomType.Text = CaseUI.CaseUICommon.ConversionUtils.GeomTypeConstToGeomTypeName(curGeoTypeConst);
                }
            }

            pField = null;
            pGeoDefEdit = null;
        }

    }
}
