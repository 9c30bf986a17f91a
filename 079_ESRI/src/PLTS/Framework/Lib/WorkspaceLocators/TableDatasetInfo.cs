/*
 * Wraps one standalone table as a dataset info for the table locator. Initialize must run first:
 * it keeps the table and passes the table's data-source name and own name to the base class.
 * Update compares the table's current dataset with the one opened from m_ipName and raises
 * FireDatasetChanged. If the info is dirty and valid, it then points the table at m_ipName and
 * reconnects it. ContainsValidDatasource asks the table, as a data layer, whether it accepts a
 * given name.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;

namespace ESRI.PLTS.Framework.Lib.WorkspaceLocators
{
	/// <summary>
    /// Implementation of IGenericInfo for Table Locator
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true),System.Runtime.InteropServices.Guid("A79B80D6-F0E0-4d10-9AE2-5B95FA1EE073"),
	System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),]
	public class TableDatasetInfo : DatasetInfo
	{

        /// <summary>
        /// Set only in Initialize. Update and ContainsValidDatasource dereference it without
        /// checks.
        /// </summary>
        private IStandaloneTable m_ipTable = null;

		public TableDatasetInfo()
		{
            // Marks this info as a tables data source and limits catalog browsing to tables.
            m_enumDataSourceType = enumDataSourceType.enumPLTSDataSourceTypeTables;
            m_ipBrowseFilter = new ESRI.ArcGIS.Catalog.GxFilterTablesClass();
		}
        ~TableDatasetInfo()
        {
        }

        #region IGenericInfo Members

        public override void Update()
        {
            // Each lookup has its own empty catch, so a table or name that cannot be opened leaves
            // that dataset null and the change is still fired.
            IDataset ipOldDataset = null;
            try
            {
                ipOldDataset = m_ipTable.Table as IDataset;
            }
            catch (Exception)
            {
            }

            IDataset ipNewDataset = null;
            try
            {
                ipNewDataset = m_ipName.Open() as IDataset;
            }
            catch (Exception)
            {
            }

            try
            {
                FireDatasetChanged(ipOldDataset, ipNewDataset);
            }
            catch (Exception ex)
            {

                ESRI.Production.Engine.ExceptionHandler.HandleException("Framework", ex);

            }
            // Reconnects only when the base class marks the info dirty and valid. Otherwise the
            // table keeps its old source.
            if (m_blnDirty && this.IsValid == true)
            {
                (m_ipTable as IDataLayer).DataSourceName = m_ipName;
                (m_ipTable as IDataLayer).Connect(m_ipName);
            }
        }

        public override bool ContainsValidDatasource(IName ipDatasetName)
        {
            IDataLayer ipDataLayer = m_ipTable as IDataLayer;
            return ipDataLayer.get_DataSourceSupported(ipDatasetName);
        }

        public override void Initialize(object ipIUnknown, string strDisplayName, string strDisplayType, string strSource)
        {
            m_ipTable = ipIUnknown as IStandaloneTable;

            // strDisplayName is ignored. The table's own name is passed as the display name.
            base.Initialize((m_ipTable as IDataLayer).DataSourceName, m_ipTable.Name, strDisplayType, strSource);
        }
        #endregion

	}
}
