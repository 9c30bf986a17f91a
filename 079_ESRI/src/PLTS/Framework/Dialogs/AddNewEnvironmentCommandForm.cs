/*
 * Shows a fixed-size dialog that collects one text value. Pressing OK (or Enter) copies the text
 * box into a private field and closes the form, while Cancel (or Escape) closes it without
 * copying. Callers read the value through CommandName after the dialog closes.
 */
using System;
using System.Management;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.DataSourcesGDB;

using ESRI.Production.Engine;
using ESRI.Production.Framework;
using ESRI.PLTS.Framework;
using Microsoft.Win32;	//Registry interface


namespace ESRI.PLTS.Framework.Dialogs
{
	/// <summary>
	/// Dialog that asks for the name of a new environment command.
	/// </summary>
	[ComVisible(false)]
	public class AddNewEnvironmentCommandForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.TextBox NameTextbox;
		private System.Windows.Forms.Button CancelButton1;
		/// <summary>
		/// Stays empty unless OK was clicked, so an empty CommandName after closing means either a
		/// cancel or a blank entry.
		/// </summary>
		private string m_strCommandName = "";
		private System.Windows.Forms.Label lblName;
	
	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		public AddNewEnvironmentCommandForm()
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
				if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNewEnvironmentCommandForm));
			this.NameTextbox = new System.Windows.Forms.TextBox();
			this.CancelButton1 = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.lblName = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// NameTextbox
			// 
            resources.ApplyResources(this.NameTextbox, "NameTextbox");
			this.NameTextbox.Name = "NameTextbox";
			// 
			// CancelButton1
			// 
			this.CancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CancelButton1, "CancelButton1");
			this.CancelButton1.Name = "CancelButton1";
			this.CancelButton1.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// OKButton
			// 
            resources.ApplyResources(this.OKButton, "OKButton");
			this.OKButton.Name = "OKButton";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// lblName
			// 
            resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// AddNewEnvironmentCommandForm
			// 
			this.AcceptButton = this.OKButton;
            resources.ApplyResources(this, "$this");
			this.CancelButton = this.CancelButton1;
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.CancelButton1);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.NameTextbox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddNewEnvironmentCommandForm";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Read this after the dialog has closed; before OK is pressed it still holds the empty
		/// string.
		/// </summary>
		public string CommandName {get {return m_strCommandName;}}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void OKButton_Click(object sender, EventArgs e)
		{
			// The text is copied as typed, with no trimming or validation, so a name of only
			// spaces is returned unchanged.
			m_strCommandName = this.NameTextbox.Text;
			this.Close();
		}
	}
}
