/*
 * Shows a ProductionProperties object in a property grid, marks the page dirty on each edit, and
 * saves through that object's Apply. The grid is bound when Application is assigned, using
 * whatever properties object is held at that moment. Apply passes most failures to
 * ExceptionHandler, but for the not-database-owner error it refreshes the grid and rethrows to the
 * caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.Production.PropertyGrid;
using ESRI.Production.Desktop;

namespace ESRI.PLTS.Framework.PropertyPages
{
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("0FB4C2A4-D8BA-478f-BF94-02C054E26948")]
	public class CDBPropertyPageForm : BasePNGridPropertyPageForm
	{
		private IApplication m_ipApplication;
		private ProductionProperties m_oCDBEnvWrapper;
		private System.ComponentModel.IContainer components;

		#region Constructor

		public CDBPropertyPageForm()
		{
			InitializeComponent();
		}

		#endregion

		#region IPropertyPage Implementation

		/// <summary>
		/// The Application
		/// </summary>
		public IApplication Application
		{
			get { return m_ipApplication; }
			set
			{
				m_ipApplication = value;

				#region show properties

				try
				{
					if (m_ipApplication != null)
					{
						//show database environment properties into property grid
						m_oPropertyGrid.SelectedObject = m_oCDBEnvWrapper;
					}
				}
				catch (Exception ex)
				{
					ExceptionHandler.HandleException(this.GetType().Namespace, ex);
				}

				#endregion
			}
		}

		/// <summary>
		/// Initialize the property page.
		/// </summary>
		/// <param name="ipUnknown"></param>
		public override void Initialize(object ipUnknown)
		{
			try
			{
				// Each call stores at most one object. An application is stored only while none is
				// held; otherwise a ProductionProperties is stored only while none is held. Later
				// objects of either type are ignored. Assigning through the Application property,
				// not the field, is what binds the grid.
				if (m_ipApplication == null && ipUnknown is IApplication)
					Application = ipUnknown as IApplication;
				else if (m_oCDBEnvWrapper == null && ipUnknown is ProductionProperties)
					m_oCDBEnvWrapper = ipUnknown as ProductionProperties;
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
		}

		/// <summary>
		/// The Apply method is used to save the properties.
		/// </summary>
		/// <param name="ipUnknown"></param>
		public override void Apply(object ipUnknown)
		{
			try
			{
				m_oCDBEnvWrapper.Apply();
				SetClean();
			}
			catch (Exception ex)
			{
				// If Apply fails, SetClean is skipped, so the page stays dirty. Only this error
				// escapes, after the grid is redrawn to show current values.
				if (ex.Message == ProductionSolutionInternalDesktop.ProductionNotDatabaseOwnerError)
				{
					m_oPropertyGrid.Refresh();
					throw;
				}
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
		}

		#endregion

		private void m_oPropertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			// Reports the edited item's label and old value, under "Data Management", before the
			// page is marked dirty.
			m_PropertySheetHelper.NotifyPropertyChanged("Data Management", e.ChangedItem.Label, e.OldValue, s, 0);

			SetDirty();
		}

		#region Windows Forms Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDBPropertyPageForm));
			this.m_oGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_oPropertyGrid
			// 
			resources.ApplyResources(this.m_oPropertyGrid, "m_oPropertyGrid");
			// 
			// m_oGroupBox
			// 
			resources.ApplyResources(this.m_oGroupBox, "m_oGroupBox");
			// 
			// CDBPropertyPageForm
			// 
			this.ClientSize = new System.Drawing.Size(466, 452);
			resources.ApplyResources(this, "$this");
			this.Name = "CDBPropertyPageForm";
			this.m_oGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
