/*
 * A dialog that shows a feature dataset's spatial reference as text and lets the user replace it
 * when the dataset has no existing feature dataset behind it. Init copies the dataset's reference
 * into mpSR and renders it. The Show Details box and the Edit button both rebuild the text from
 * mpSR through UpdateSRDescription, which calls the coordinate-system and domain helpers; each
 * helper appends to txtSRDesc in turn. OK and Cancel only hide the form, so the caller reads
 * WasCanceled and OutSpatialReference afterwards; really closing the form clears mpSR.
 */
using System;
using System.ComponentModel;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

using System.Windows.Forms;
using System.Drawing;

namespace CaseUI.SchemaGenerationWizard
{
	internal class FDSPropsForm:Form
	{
		/// <summary>
		/// The working copy of the dataset's spatial reference. The Edit dialog's result replaces
		/// it, and it is set to null when the form closes.
		/// </summary>
		ISpatialReference2 mpSR;
		/// <summary>
		/// True when pFDS has no existing feature dataset. This selects the editable branch in
		/// cmdEditSR_Click.
		/// </summary>
		bool mbCanEditSR;
		/// <summary>
		/// Set by Cancel, and by the window's close box, which is routed through cmdCancel. OK
		/// leaves it untouched.
		/// </summary>
		bool mbWasCanceled;
		/// <summary>
		/// True only while Init runs.
		/// </summary>
		bool mbFormIsBeingLoaded;
        
        private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		public System.Windows.Forms.GroupBox fraSR;
		public System.Windows.Forms.Button cmdEditSR;
		public System.Windows.Forms.CheckBox chkShowSRDetails;
		public System.Windows.Forms.TextBox txtSRDesc;
		public System.Windows.Forms.Label lblSRDesc;
		public System.Windows.Forms.Label lblFDSName;
		public System.Windows.Forms.PictureBox picHelpIcon;
		public System.Windows.Forms.Button cmdCancel;
		public System.Windows.Forms.Button cmdOK;
		public System.Windows.Forms.Label lbllblFDSName;
        
        public bool WasCanceled
        {
            get
            {
                return mbWasCanceled;
            }
        }
        
        /// <summary>
        /// Must be read before the form is closed, because FormClosed sets mpSR to null. OK and
        /// Cancel only hide the form, so the value is still there after either button.
        /// </summary>
        public ISpatialReference2 OutSpatialReference
        {
            get
            {
                return mpSR;
            }
        }
        
        public FDSPropsForm()
        {
            //This call is required by the Win Form Designer.
            InitializeComponent();
        }
        
        /// <summary>
        /// A close by the user through the title-bar close button is turned into a Cancel click,
        /// and the close itself is cancelled. The form therefore hides with WasCanceled set instead
        /// of being destroyed. Closes for any other reason pass through unchanged.
        /// </summary>
        private void frmFDSProps_FormClosing(System.Object eventSender, System.Windows.Forms.FormClosingEventArgs eventArgs)
        {
            bool Cancel = eventArgs.Cancel;
            System.Windows.Forms.CloseReason UnloadMode = eventArgs.CloseReason;
            if (UnloadMode == System.Windows.Forms.CloseReason.UserClosing)
            {
                Cancel = true;
                cmdCancel.PerformClick();
            }
            eventArgs.Cancel = Cancel;
        }
        
        /// <summary>
        /// Drops the working reference once the form is really closed. From then on
        /// OutSpatialReference returns null.
        /// </summary>
        private void frmFDSProps_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
        {
            mpSR = null;
        }
        
        private void cmdCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            mbWasCanceled = true;
            this.Hide();
        }
        
        private void cmdOK_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            this.Hide();
        }
        
        /// <summary>
        /// Must be called before the form is shown. It clones the dataset's spatial reference, so
        /// edits made through the dialog change only mpSR and not the object held by pFDS. It then
        /// loads the control strings, shows the dataset name and renders the description.
        /// </summary>
        internal void Init(ref ESRI.ArcGIS.CaseTools.IUFeatureDataset pFDS)
        {
            mbFormIsBeingLoaded = true;
            IClone pClone = null;
            pClone = (IClone)pFDS.SpatialReference;
            mpSR = (ISpatialReference2) pClone.Clone();
            System.Windows.Forms.Form TempWindow = this;
            // `this` cannot be passed by ref, so a local variable holds it for LoadResStrings.
            WizardUIUtils.LoadResStrings(ref TempWindow);
            lblFDSName.Text = pFDS.Name;
            // With no existing feature dataset behind pFDS, the reference may be replaced through
            // Edit; otherwise Edit only displays it. The help icon image differs between the two
            // cases.
            if (pFDS.ExistingFeatureDataset == null)
            {
                mbCanEditSR = true;
                picHelpIcon.Image = WizardUIUtils.GetBMP(10);
            }
            else
            {
                mbCanEditSR = false;
                picHelpIcon.Image = WizardUIUtils.GetBMP(11);
            }
            UpdateSRDescription(ref mpSR);
            mbFormIsBeingLoaded = false;
        }
        
        /// <summary>
        /// Toggling the check box re-renders the whole description in detailed or summary form.
        /// </summary>
        private void chkShowSRDetails_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            UpdateSRDescription(ref mpSR);
        }
        
        /// <summary>
        /// mpSR's own XY, Z and M precision flags are passed through to the dialog. The window
        /// handle is given as the dialog's parent window.
        /// </summary>
        private void cmdEditSR_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            ISpatialReferenceDialog2 spatialReferenceDialog = new SpatialReferenceDialogClass();
            ISpatialReference2 pNewSR = null;
            if (mbCanEditSR == true)
            {
                pNewSR = (ISpatialReference2) spatialReferenceDialog.DoModalEdit(mpSR, mpSR.HasXYPrecision(), mpSR.HasZPrecision(), mpSR.HasMPrecision(), false, false, false, false, this.Handle.ToInt32());
                // A null result leaves both mpSR and the description unchanged.
                if (! (pNewSR == null))
                {
                    mpSR = pNewSR;
                    UpdateSRDescription(ref mpSR);
                }
            }
            else
            {
                // For an existing dataset the same dialog opens with its four trailing flags set
                // to true, and its return value is ignored, so mpSR never changes on this path.
                spatialReferenceDialog.DoModalEdit(mpSR, mpSR.HasXYPrecision(), mpSR.HasZPrecision(), mpSR.HasMPrecision(), true, true, true, true, this.Handle.ToInt32());
            }
        }
        
        /// <summary>
        /// Rebuilds txtSRDesc from scratch. With details on, each branch calls the matching helper
        /// and then UpdateDomainInfo. With details off only names are written, and for a PCS the
        /// name of its underlying GCS follows the PCS name. The GCS test runs before the PCS test.
        /// Any exception is shown in a message box, and the text written so far is kept.
        /// </summary>
        private void UpdateSRDescription(ref ISpatialReference2 pSR)
        {
            try
            {
                ISpatialReferenceInfo pSRI = null;
                IGeographicCoordinateSystem pGCS = null;
                IProjectedCoordinateSystem pPCS = null;

                // Cleared first because every helper below appends to the existing text.
                txtSRDesc.Text = "";

                //does the user want details?
                if (chkShowSRDetails.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    // It's GCS - Name/Alias
                    if (pSR is IGeographicCoordinateSystem)
                    {
                        pGCS = (IGeographicCoordinateSystem) pSR;
                        txtSRDesc.Text = txtSRDesc.Text + "Geographic Coordinate System:" + "\n";
                        UpdateGeographicCSInfo(ref pGCS);
                        // Each helper catches and reports its own errors, so a failure inside one
                        // still lets the domain block run afterwards.
                        UpdateDomainInfo(ref pSR);
                    }

                    //if it's a PCS then we want info on the Geographic as well as the projection details
                    else if (pSR is IProjectedCoordinateSystem)
                    {
                        pPCS = (IProjectedCoordinateSystem) pSR;
                        pSRI = (ISpatialReferenceInfo)pSR;
                        txtSRDesc.Text = txtSRDesc.Text + "Projected Coordinate System:" + "\n";
                        UpdateProjectedCSInfo(ref pPCS);
                        UpdateDomainInfo(ref pSR);
                    }

                    //It's Unknown - Name/Alias
                    else
                    {
                        // Neither geographic nor projected, so only the generic name, alias,
                        // abbreviation and remarks are listed.
                        pSRI = (ISpatialReferenceInfo)pSR;
                        txtSRDesc.Text = txtSRDesc.Text + "Unknown Coordinate System:" + "\n";
                        UpdateSRInfo(ref pSRI);
                        UpdateDomainInfo(ref pSR);
                    }
                }
                else
                {

                    // It's GCS - Name/Alias
                    if (pSR is IGeographicCoordinateSystem)
                    {
                        pSRI = (ISpatialReferenceInfo)pSR;
                        txtSRDesc.Text = txtSRDesc.Text + "Geographic Coordinate System:" + "\n";
                        txtSRDesc.Text = txtSRDesc.Text + " Name: " + pSRI.Name + "\n" + "\n";
                    }
                    //It's a PCS - we want the name of the PCS and GCS.
                    else if (pSR is IProjectedCoordinateSystem)
                    {
                        pSRI = (ISpatialReferenceInfo)pSR;
                        txtSRDesc.Text = txtSRDesc.Text + "Projected Coordinate System:" + "\n";
                        txtSRDesc.Text = txtSRDesc.Text + " Name: " + pSRI.Name + "\n" + "\n";
                        pPCS = (IProjectedCoordinateSystem) pSR;
                        pGCS = pPCS.GeographicCoordinateSystem;
                        pSRI = (ISpatialReferenceInfo)pGCS;
                        txtSRDesc.Text = txtSRDesc.Text + "Geographic Coordinate System:" + "\n";
                        txtSRDesc.Text = txtSRDesc.Text + " Name: " + pSRI.Name + "\n" + "\n";
                    }
                    else
                    {
                        // In summary mode an unknown system gets only the header line, with no
                        // name.
                        txtSRDesc.Text = txtSRDesc.Text + "Unknown Coordinate System" + "\n";
                    }
                }
            }
            catch (System.Exception excep)
            {
                MessageBox.Show("Error: " + excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        /// <summary>
        /// Appends the four descriptive strings common to spatial references. The GCS and PCS
        /// helpers call it first, so these lines always come directly under their section header.
        /// </summary>
        private void UpdateSRInfo(ref ISpatialReferenceInfo pSRI)
        {
            try
            {
                txtSRDesc.Text = txtSRDesc.Text + " Name: " + pSRI.Name + "\n";
                txtSRDesc.Text = txtSRDesc.Text + " Alias: " + pSRI.Alias + "\n";
                txtSRDesc.Text = txtSRDesc.Text + " Abbreviation: " + pSRI.Abbreviation + "\n";
                txtSRDesc.Text = txtSRDesc.Text + " Remarks: " + pSRI.Remarks + "\n";
            }
            catch (System.Exception excep)
            {
                MessageBox.Show("Error: " + excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        /// <summary>
        /// Writes, in this order, the PCS's own info, the projection name, each non-null parameter,
        /// the linear unit, and then a complete geographic section with its own header. Each piece
        /// is skipped when its object is null.
        /// </summary>
        private void UpdateProjectedCSInfo(ref IProjectedCoordinateSystem pPCS)
        {
            try
            {
                ISpatialReferenceInfo pSRI = (ISpatialReferenceInfo) pPCS;
                string sParamDesc = null;
                short i = (short) 0;
                IGeographicCoordinateSystem pGCS;
                IProjection pProjection = null;
                ILinearUnit pLinearUnit = null;
                
                UpdateSRInfo(ref pSRI);
                pProjection = pPCS.Projection;

                if (!(pProjection == null))
                {
                    txtSRDesc.Text = txtSRDesc.Text + "Projection: " + pProjection.Name + "\n";
                }
                
                // GetParameters fills a caller-supplied array. Seventeen slots are allocated, and
                // the loop below reads indexes 0 to 16 and skips any slot left null, so only the
                // parameters actually returned are listed.
                ESRI.ArcGIS.Geometry.IParameter[] parameter = new ESRI.ArcGIS.Geometry.IParameter[17];
                IProjectedCoordinateSystem4GEN pPCS4 = (IProjectedCoordinateSystem4GEN) pPCS;
                pPCS4.GetParameters(ref parameter);

                for (i = 0; i <= 16; i++)
                {
                    if (!(parameter[i] == null))
                    {
                        // For example, a parameter named False_Easting with value 500000 becomes
                        // the line " False_Easting: 500000".
                        sParamDesc = " " +  parameter[i].Name + ": " + Convert.ToString(parameter[i].Value) + "\n";
                        txtSRDesc.Text = txtSRDesc.Text + sParamDesc;
                        sParamDesc = "";
                    }
                }

                System.Array.Clear(parameter, 0, parameter.Length);

                pLinearUnit = null;
                pLinearUnit = pPCS.CoordinateUnit;
                
                if (!(pLinearUnit == null))
                {
                    // The value in brackets is MetersPerUnit. For example, a unit named Meter with
                    // a factor of 1 prints as "Linear Unit: Meter(1)".
                    sParamDesc = "Linear Unit: " + pLinearUnit.Name + "(" + pLinearUnit.MetersPerUnit + ")\n";
                    txtSRDesc.Text = txtSRDesc.Text + sParamDesc;
                    sParamDesc = "";
                }
                
                pGCS = null;
                // The geographic section is appended after the projected details. For a PCS in
                // detail mode, its GCS therefore appears inside the same text, before the domain
                // block.
                pGCS = pPCS.GeographicCoordinateSystem;
                
                if (!(pGCS == null))
                {
                    //put a header on the geographic section
                    txtSRDesc.Text = txtSRDesc.Text + "Geographic Coordinate System:" + "\n";
                    UpdateGeographicCSInfo(ref pGCS);
                }
            }
            
            catch (System.Exception excep)
            {
                MessageBox.Show("Error: " + excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        /// <summary>
        /// Appends the generic info for the GCS, then its angular unit, prime meridian, and datum
        /// with spheroid. Each part is skipped when its object is null, and the spheroid is read
        /// only when a datum exists.
        /// </summary>
        private void UpdateGeographicCSInfo(ref IGeographicCoordinateSystem pGCS)
        {
            try
            {
                ISpatialReferenceInfo pSRI = (ISpatialReferenceInfo) pGCS;
                IAngularUnit pAngularUnit;
                IPrimeMeridian pPM;
                IDatum pDatum;
                ISpheroid pSpheroid = null;
                string sParamDesc = null;

                UpdateSRInfo(ref pSRI);
                
                pAngularUnit = null;
                pAngularUnit = pGCS.CoordinateUnit;
                
                if (!(pAngularUnit == null))
                {
                    // The value in brackets is RadiansPerUnit. For a degree this is pi/180, so it
                    // prints roughly as "Angular Unit: Degree(0.0174532925199433)".
                    sParamDesc = " Angular Unit: " + pAngularUnit.Name + "(" + pAngularUnit.RadiansPerUnit + ")\n";
                    txtSRDesc.Text = txtSRDesc.Text + sParamDesc;
                    sParamDesc = "";
                }
                
                pPM = null;
                pPM = pGCS.PrimeMeridian;
                
                if (!(pPM == null))
                {
                    sParamDesc = " Prime Merdidian: " + pPM.Name + "(" + pPM.Longitude + ")\n";
                    txtSRDesc.Text = txtSRDesc.Text + sParamDesc;
                    sParamDesc = "";
                }
                
                pDatum = null;
                pDatum = pGCS.Datum;
                
                if (!(pDatum == null))
                {
                    sParamDesc = " Datum: " + pDatum.Name + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + sParamDesc;
                    sParamDesc = "";

                    pSpheroid = pDatum.Spheroid;

                    if (!(pSpheroid == null))
                    {
                        sParamDesc = "  Spheroid: " + pSpheroid.Name + "\n";
                        txtSRDesc.Text = txtSRDesc.Text + sParamDesc;
                        sParamDesc = "";
                        // Each axis value is written as the spheroid returns it, without rounding.
                        sParamDesc = "   Semimajor Axis: " + pSpheroid.SemiMajorAxis + "\n" + 
                                     "   Semiminor Axis: " + pSpheroid.SemiMinorAxis + "\n" + 
                                     "   Inverse Flattening: " + pSpheroid.Flattening + "\n";
                        txtSRDesc.Text = txtSRDesc.Text + sParamDesc;
                        sParamDesc = "";
                    }
                }
            }
            
            catch (System.Exception excep)
            {
                MessageBox.Show("Error: " + excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        /// <summary>
        /// Appends one block for each dimension that has precision: first the X/Y domain bounds,
        /// then M, then Z. Any dimension whose precision flag is false writes nothing. The Scale
        /// line shows the units value returned together with each false origin; the false origins
        /// themselves are not printed.
        /// </summary>
        private void UpdateDomainInfo(ref ISpatialReference2 pSR)
        {
            try
            {
                double dYFO = 0, dXFO = 0, dXYUnit = 0;
                double dMFO = 0, dMMaxXY, dMmin, dMUnit = 0;
                double dZFO = 0, dZMaxXY, dZmin, dZUnit = 0;
                double dMaxX = 0, dMaxY = 0, dMinX = 0, dMinY = 0;
                
                if (pSR.HasXYPrecision())
                {
                    // GetDomain fills min X, max X, min Y and max Y in that order. The lines below
                    // print the minimums first.
                    pSR.GetDomain(out dMinX, out dMaxX, out dMinY, out dMaxY);
                    pSR.GetFalseOriginAndUnits(ref dXFO, ref dYFO, ref dXYUnit);
                    //print pretty
                    txtSRDesc.Text = txtSRDesc.Text + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + "X/Y Domain:" + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + " Min X: " + dMinX + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + " Min Y: " + dMinY + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + " Max X: " + dMaxX + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + " Max Y: " + dMaxY + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + " Scale: " + dXYUnit + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + "\n";
                }

                dMFO = 0; dMMaxXY = 0; dMmin = 0; dMUnit = 0;
                if (pSR.HasMPrecision())
                {
                    pSR.GetMDomain(out dMmin, out dMMaxXY);
                    pSR.GetMFalseOriginAndUnits(ref dMFO, ref dMUnit);
                    //print pretty
                    txtSRDesc.Text = txtSRDesc.Text + "M Domain:" + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + " Min: " + dMmin + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + " Max: " + dMMaxXY + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + " Scale: " + dMUnit + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + "\n";
                }
                
                dZFO = 0; dZMaxXY = 0; dZmin = 0; dZUnit = 0;
                if (pSR.HasZPrecision())
                {
                    pSR.GetZDomain(out dZmin, out dZMaxXY);
                    pSR.GetZFalseOriginAndUnits(ref dZFO, ref dZUnit);
                    //print pretty
                    txtSRDesc.Text = txtSRDesc.Text + "Z Domain:" + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + " Min: " + dZmin + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + " Max: " + dZMaxXY + "\n";
                    txtSRDesc.Text = txtSRDesc.Text + " Scale: " + dZUnit + "\n";
                }
            }
            
            catch (System.Exception excep)
            {
                MessageBox.Show("Error: " + excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // components owns the ToolTip, so disposing the container releases the tooltip
                // together with the form.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds and lays out the controls, and hooks up the Click, CheckStateChanged, FormClosing
        /// and FormClosed handlers that drive the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDSPropsForm));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fraSR = new System.Windows.Forms.GroupBox();
            this.cmdEditSR = new System.Windows.Forms.Button();
            this.chkShowSRDetails = new System.Windows.Forms.CheckBox();
            this.txtSRDesc = new System.Windows.Forms.TextBox();
            this.lblSRDesc = new System.Windows.Forms.Label();
            this.lblFDSName = new System.Windows.Forms.Label();
            this.picHelpIcon = new System.Windows.Forms.PictureBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lbllblFDSName = new System.Windows.Forms.Label();
            this.fraSR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // fraSR
            // 
            this.fraSR.BackColor = System.Drawing.SystemColors.Control;
            this.fraSR.Controls.Add(this.cmdEditSR);
            this.fraSR.Controls.Add(this.chkShowSRDetails);
            this.fraSR.Controls.Add(this.txtSRDesc);
            this.fraSR.Controls.Add(this.lblSRDesc);
            this.fraSR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraSR.Location = new System.Drawing.Point(12, 45);
            this.fraSR.Name = "fraSR";
            this.fraSR.Padding = new System.Windows.Forms.Padding(0);
            this.fraSR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fraSR.Size = new System.Drawing.Size(359, 303);
            this.fraSR.TabIndex = 12;
            this.fraSR.TabStop = false;
            this.fraSR.Tag = "4751";
            this.fraSR.Text = "Spatial Reference";
            // 
            // cmdEditSR
            // 
            this.cmdEditSR.BackColor = System.Drawing.SystemColors.Control;
            this.cmdEditSR.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdEditSR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdEditSR.Location = new System.Drawing.Point(277, 275);
            this.cmdEditSR.Name = "cmdEditSR";
            this.cmdEditSR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdEditSR.Size = new System.Drawing.Size(79, 25);
            this.cmdEditSR.TabIndex = 6;
            this.cmdEditSR.Tag = "4754";
            this.cmdEditSR.Text = "Edit...";
            this.cmdEditSR.UseVisualStyleBackColor = false;
            this.cmdEditSR.Click += new System.EventHandler(this.cmdEditSR_Click);
            // 
            // chkShowSRDetails
            // 
            this.chkShowSRDetails.BackColor = System.Drawing.SystemColors.Control;
            this.chkShowSRDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkShowSRDetails.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkShowSRDetails.Location = new System.Drawing.Point(6, 275);
            this.chkShowSRDetails.Name = "chkShowSRDetails";
            this.chkShowSRDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkShowSRDetails.Size = new System.Drawing.Size(136, 19);
            this.chkShowSRDetails.TabIndex = 5;
            this.chkShowSRDetails.Tag = "4753";
            this.chkShowSRDetails.Text = "Show Details";
            this.chkShowSRDetails.UseVisualStyleBackColor = false;
            this.chkShowSRDetails.CheckStateChanged += new System.EventHandler(this.chkShowSRDetails_CheckStateChanged);
            // 
            // txtSRDesc
            // 
            this.txtSRDesc.AcceptsReturn = true;
            this.txtSRDesc.BackColor = System.Drawing.SystemColors.Control;
            this.txtSRDesc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSRDesc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSRDesc.Location = new System.Drawing.Point(3, 41);
            this.txtSRDesc.MaxLength = 0;
            this.txtSRDesc.Multiline = true;
            this.txtSRDesc.Name = "txtSRDesc";
            this.txtSRDesc.ReadOnly = true;
            this.txtSRDesc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSRDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSRDesc.Size = new System.Drawing.Size(353, 228);
            this.txtSRDesc.TabIndex = 3;
            // 
            // lblSRDesc
            // 
            this.lblSRDesc.BackColor = System.Drawing.SystemColors.Control;
            this.lblSRDesc.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSRDesc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSRDesc.Location = new System.Drawing.Point(3, 22);
            this.lblSRDesc.Name = "lblSRDesc";
            this.lblSRDesc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSRDesc.Size = new System.Drawing.Size(100, 16);
            this.lblSRDesc.TabIndex = 4;
            this.lblSRDesc.Tag = "4752";
            this.lblSRDesc.Text = "Description:\r\n";
            // 
            // lblFDSName
            // 
            this.lblFDSName.BackColor = System.Drawing.SystemColors.Control;
            this.lblFDSName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFDSName.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFDSName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFDSName.Location = new System.Drawing.Point(70, 9);
            this.lblFDSName.Name = "lblFDSName";
            this.lblFDSName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFDSName.Size = new System.Drawing.Size(280, 21);
            this.lblFDSName.TabIndex = 11;
            // 
            // picHelpIcon
            // 
            this.picHelpIcon.BackColor = System.Drawing.SystemColors.Window;
            this.picHelpIcon.Cursor = System.Windows.Forms.Cursors.Default;
            this.picHelpIcon.ForeColor = System.Drawing.SystemColors.WindowText;
            this.picHelpIcon.Image = ((System.Drawing.Image)(resources.GetObject("picHelpIcon.Image")));
            this.picHelpIcon.Location = new System.Drawing.Point(356, 12);
            this.picHelpIcon.Name = "picHelpIcon";
            this.picHelpIcon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.picHelpIcon.Size = new System.Drawing.Size(15, 15);
            this.picHelpIcon.TabIndex = 15;
            this.picHelpIcon.TabStop = false;
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdCancel.Location = new System.Drawing.Point(292, 354);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdCancel.Size = new System.Drawing.Size(79, 25);
            this.cmdCancel.TabIndex = 13;
            this.cmdCancel.Tag = "4756";
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.BackColor = System.Drawing.SystemColors.Control;
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdOK.Location = new System.Drawing.Point(207, 354);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdOK.Size = new System.Drawing.Size(79, 25);
            this.cmdOK.TabIndex = 14;
            this.cmdOK.Tag = "4755";
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lbllblFDSName
            // 
            this.lbllblFDSName.BackColor = System.Drawing.SystemColors.Control;
            this.lbllblFDSName.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbllblFDSName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbllblFDSName.Location = new System.Drawing.Point(12, 10);
            this.lbllblFDSName.Name = "lbllblFDSName";
            this.lbllblFDSName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbllblFDSName.Size = new System.Drawing.Size(52, 16);
            this.lbllblFDSName.TabIndex = 10;
            this.lbllblFDSName.Tag = "4750";
            this.lbllblFDSName.Text = "Name:";
            // 
            // FDSPropsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 391);
            this.Controls.Add(this.fraSR);
            this.Controls.Add(this.lblFDSName);
            this.Controls.Add(this.picHelpIcon);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lbllblFDSName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FDSPropsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Tag = "4749";
            this.Text = "Feature Dataset Properties";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFDSProps_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFDSProps_FormClosing);
            this.fraSR.ResumeLayout(false);
            this.fraSR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpIcon)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
	}
}
