/*
 * A dialog that lists dataset names in a grid and returns the one the user picks. Initialize reads
 * the IEnumDatasetName into DataSetNameInfo wrappers, shows the user name and binds the list to
 * the grid. Activating a row enables OK. OK then takes the active row's wrapper, stores its
 * dataset name and closes the form. After the form closes, GetSelectedDatasetName returns that
 * name, or null if OK was never clicked.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.Production.Engine;

using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.Lib
{
	/// <summary>
	/// Summary description for SelectTableDialog.
	/// </summary>
    [Guid("0AE81461-BE28-4315-AA50-FA06FCF68EE2"), ClassInterface(ClassInterfaceType.None)]
	public class SelectTableDialog : BaseDialog, ISelectTableDialog
	{
        /// <summary>
        /// Rows may be multi-selected, but cmdOK_Click reads only the active row.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid m_oGrid;

        /// <summary>
        /// Stays null until cmdOK_Click runs, and Cancel never sets it.
        /// </summary>
        private IDatasetName m_ipDatasetName = null;

        /// <summary>
        /// Filled by Initialize and never cleared, so a second call appends duplicate rows.
        /// </summary>
        private ArrayList m_oDatasetNameList = new ArrayList();
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOK;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label lblConnectedUser;
        private System.Windows.Forms.Label lblConnectedUserValue;

		public SelectTableDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectTableDialog));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TABLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OWNER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("READABLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WRITEABLE");
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.m_oGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblConnectedUser = new System.Windows.Forms.Label();
            this.lblConnectedUserValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_oGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.Name = "cmdCancel";
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // m_oGrid
            // 
            ultraGridColumn1.Header.Fixed = true;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 165;
            ultraGridColumn2.Header.Fixed = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Fixed = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Fixed = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.m_oGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.m_oGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.m_oGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.No;
            this.m_oGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.No;
            this.m_oGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.m_oGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.m_oGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            resources.ApplyResources(this.m_oGrid, "m_oGrid");
            this.m_oGrid.Name = "m_oGrid";
            this.m_oGrid.AfterRowActivate += new System.EventHandler(this.m_oGrid_AfterRowActivate);
            // 
            // lblConnectedUser
            // 
            resources.ApplyResources(this.lblConnectedUser, "lblConnectedUser");
            this.lblConnectedUser.Name = "lblConnectedUser";
            // 
            // lblConnectedUserValue
            // 
            resources.ApplyResources(this.lblConnectedUserValue, "lblConnectedUserValue");
            this.lblConnectedUserValue.Name = "lblConnectedUserValue";
            // 
            // SelectTableDialog
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.cmdCancel;
            this.Controls.Add(this.lblConnectedUserValue);
            this.Controls.Add(this.lblConnectedUser);
            this.Controls.Add(this.m_oGrid);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.DialogText = "Select Table Dialog";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SelectTableDialog";
            ((System.ComponentModel.ISupportInitialize)(this.m_oGrid)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Initializes the form.
        /// </summary>
        /// <param name="ipNames">IEnumName of the valid tables.</param>
        public void Initialize(IEnumDatasetName ipNames, String strConnectedUser)
        {
            try
            {
                lblConnectedUserValue.Text = strConnectedUser;
                // Reset makes enumeration start from the first name even if the enumerator was
                // already partly read.
                ipNames.Reset();
                IDatasetName ipDatasetName = ipNames.Next();
                while (ipDatasetName != null)
                {
                    DataSetNameInfo oDataSetInfo = new DataSetNameInfo();
                    oDataSetInfo.Initialize(ipDatasetName);
                    m_oDatasetNameList.Add(oDataSetInfo);
                    ipDatasetName = ipNames.Next();
                }

                // Binding happens after the loop, so the grid gets the complete list in one step.
                m_oGrid.DataSource = m_oDatasetNameList;
            }
            catch (Exception ex)
            {
                // Errors are reported, not rethrown. A failure partway through the loop leaves the
                // grid unbound.
                ExceptionHandler.HandleException("Select Table Dialog", ex);
            }
        }

        /// <summary>
        /// Returns null when the dialog was cancelled or OK was never clicked.
        /// </summary>
        public IDatasetName GetSelectedDatasetName()
        {
            return m_ipDatasetName;
        }


        /// <summary>
        /// Enabling OK only after a row is active lets cmdOK_Click rely on ActiveRow.
        /// </summary>
        private void m_oGrid_AfterRowActivate(object sender, EventArgs e)
        {
            cmdOK.Enabled = true;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The name is stored before Close so the caller can read it once the dialog is gone.
            m_ipDatasetName = (m_oGrid.ActiveRow.ListObject as DataSetNameInfo).Get_DatasetName();
            this.Close();
        }
	}
}
