/*
 * Represents one data model version under a production workspace. A version known to the workspace
 * gets a context menu, and its commands are initialized with the workspace; the current version is
 * drawn in bold. An unknown version is drawn grey with the unsupported image and gets no menu.
 * SetCommandGUIDList adds a separator and one command only for a known version that is not
 * current.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.Production.Desktop
{
	internal class PNSupportedDataModelVersionNode : BasePCatTreeNode
	{
		private ESRI.Production.Engine.IProductionDataWorkspace m_ipProductionDataWorkspace = null;
		private bool m_blnKnownDMV = false;
		private bool m_blnCurrentDMV = false;

		public PNSupportedDataModelVersionNode(ESRI.Production.Engine.ICDRModelVersion ipCDRModelVersion, ESRI.Production.Engine.IProductionDataWorkspace ipDataWorkspace, bool blnIsKnownDMV)
			: base("ProductionMappingProductLibraryDataModelVersion16")
		{
			// Thrown before the try block, so a null workspace reaches the caller instead of the
			// exception handler.
			if (ipDataWorkspace == null)
				throw new System.ArgumentNullException("ipWorkspace");

			try
			{
				string strText = ipCDRModelVersion.DisplayName;
				if (string.IsNullOrEmpty(strText))
					strText = ProductionSolutionInternalDesktop.DataModelVersionUnknown;

				// Generate nodes key here
				Key = CDBDesktopUtilities.ProductionData_GetWorkspaceID(ipDataWorkspace) + "_" + (m_blnKnownDMV ? "Known" : "Unk") + "_" + ipCDRModelVersion.DisplayName + "{" + ipCDRModelVersion.ID.Value + "}";
				this.Text = strText;
				this.m_ipProductionDataWorkspace = ipDataWorkspace;
				this.m_blnKnownDMV = blnIsKnownDMV;
				this.PLEntry = ipCDRModelVersion;

				// The current-version flag is only read for known versions, so unknown ones never
				// count as current.
				if (m_blnKnownDMV)
				{
					m_blnCurrentDMV = ipCDRModelVersion.IsCurrentModelVersion;
					if (m_blnCurrentDMV)
					{
						Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
					}
					InitializeContextMenu();
					InitializeBaseCommand();
				}
				else
				{
					// Unknown versions drop the left image, get grey text (105,105,105) and show
					// the unsupported image in its place.
					Override.NodeAppearance.ForeColor = Color.FromArgb(105, 105, 105);
					this.LeftImages.Clear();
					Override.NodeAppearance.Image = ProductionSolutionInternalDesktop.ProductionDatabaseUnsupportedDataModelVersion16;
				}
			}
			catch (System.Exception excep)
			{
				ExceptionHandler.HandleException(GetType().Namespace, excep);
			}
		}

		public override void SetCommandGUIDList()
		{
			if(!m_blnCurrentDMV && m_blnKnownDMV)
			{
				// The null entry acts as a separator before the command.
				m_AssosiatedCommandGUIDList.Add(null);
				m_AssosiatedCommandGUIDList.Add("{97F63125-6795-4756-AFFA-4059ABFCAF45}");
			}
		}

		public void InitializeBaseCommand()
		{
			// Runs after InitializeContextMenu has filled base.m_AssosiatedCommandList, so this order in the constructor
			// matters.
			foreach (ICommand oCommand in base.m_AssosiatedCommandList)
			{
				if (oCommand == null)
					continue;

				ICommandInitialize ipInitializeAbleCommand;
				ipInitializeAbleCommand = oCommand as ICommandInitialize;
				if (ipInitializeAbleCommand != null)
				{
					// Commands that do not implement ICommandInitialize are left as created.
					ipInitializeAbleCommand.Initialize(m_ipProductionDataWorkspace);
				}
			}
		}
	}
}
