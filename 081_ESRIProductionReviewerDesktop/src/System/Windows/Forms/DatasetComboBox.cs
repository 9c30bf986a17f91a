using System;
using System.Linq;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;


namespace System.Windows.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DatasetComboBox : ComboBox
    {
        /// <summary>
        /// Parallel to Items: element i is the dataset shown at combo index i, so both must always
        /// be added to together and in the same order.
        /// </summary>
        private IArray m_ipDatasetsArray;
        private bool m_bIncludeDefaultItem;

        /// <summary>
        /// Constructor
        /// </summary>
        public DatasetComboBox()
        {
            InitializeComponent();
            m_ipDatasetsArray = new ESRI.ArcGIS.esriSystem.ArrayClass();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strDefaultItem">The string to be shown in the combo box when no dataset is selected.</param>
        public DatasetComboBox(string strDefaultItem)
        {
            m_ipDatasetsArray = new ESRI.ArcGIS.esriSystem.ArrayClass();

            // The default item sits at index 0 with a null dataset so indexes stay aligned;
            // SelectedDataset returns null while it is selected.
            m_bIncludeDefaultItem = true;
            Items.Add(strDefaultItem);
            m_ipDatasetsArray.Add(null);
        }

        /// <summary>
        /// The dataset at the given combo box index.
        /// </summary>
        /// <param name="index">The index in the dataset combo box.</param>
        /// <returns>The dataset at the given index.</returns>
        public IDataset get_Dataset(int index)
        {
            if ((0 <= index) && (m_ipDatasetsArray.Count > index))
            {
                return m_ipDatasetsArray.get_Element(index) as IDataset;
            }
            else
            {
                // Unlike SelectedDataset, an out-of-range index here throws instead of returning
                // null.
                throw new IndexOutOfRangeException("index " + index.ToString() + " is out of range");
            }
        }

        /// <summary>
        /// The currently selected dataset.
        /// </summary>
        public IDataset SelectedDataset
        {
            get
            {
                IDataset ipSelectedDataset = null;
                // SelectedIndex is -1 when nothing is selected; that and an index past the array
                // both give null.
                if ((-1 < SelectedIndex) && (SelectedIndex < m_ipDatasetsArray.Count))
                {
                    ipSelectedDataset = m_ipDatasetsArray.get_Element(SelectedIndex) as IDataset;
                }

                return ipSelectedDataset;
            }
            set
            {
                int iSelectedIndex = IndexOfDataset(value);
                // A dataset not in the list leaves the current selection unchanged.
                if (-1 < iSelectedIndex)
                    this.SelectedIndex = iSelectedIndex;
            }
        }

        /// <summary>
        /// Add a dataset to the datset combo box. 
        /// </summary>
        /// <param name="ipDataset">The Geodatabase dataset to be added to the combo box.</param>
        public void AddDataset(IDataset ipDataset, string strDescription)
        {
            if (null == ipDataset)
                return;

            if (null == m_ipDatasetsArray)
            {
                m_ipDatasetsArray = new ESRI.ArcGIS.esriSystem.ArrayClass();
            }

            if (string.IsNullOrEmpty(strDescription))
            {
                // Empty or null description falls back to BrowseName, then to Name.
                strDescription = (string.IsNullOrEmpty(ipDataset.BrowseName) ? ipDataset.Name : ipDataset.BrowseName);
            }
            // Array add comes before Items.Add so the dataset already exists when the new item
            // appears.
            m_ipDatasetsArray.Add(ipDataset);

            Items.Add(strDescription);
        }

        /// <summary>
        /// Finds a dataset in the dataset combo box
        /// </summary>
        /// <param name="ipDataset">The dataset to find.</param>
        /// <returns>The index or -1 if ipDataset is not found in the dataset combo box</returns>
        public int IndexOfDataset(IDataset ipDataset)
        {
            if (null == ipDataset)
                return -1;

            try
            {
                int iIndex = -1;
                string strDatasetName = ipDataset.Name;
                // Two datasets match only when both name and workspace connection string are
                // equal, ignoring case; the same name in another workspace is a different dataset.
                string strWorkspacename = ((ipDataset.Workspace as IDataset).FullName
                    as IWorkspaceName2).ConnectionString;

                for (int i = 0; i < m_ipDatasetsArray.Count; i++)
                {
                    IDataset ipTestDataset = m_ipDatasetsArray.get_Element(i) as IDataset;
                    // Skips the null entry held for the default item.
                    if (null != ipTestDataset)
                    {
                        string strTestDatasetName = (ipTestDataset as IDataset).Name;
                        string strTestWorkspacename = ((ipTestDataset.Workspace as IDataset).FullName
                            as IWorkspaceName2).ConnectionString;
                        if (string.Equals(strDatasetName, strTestDatasetName, StringComparison.CurrentCultureIgnoreCase) &&
                            string.Equals(strWorkspacename, strTestWorkspacename, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // The first match wins, so with duplicates the lowest index is
                            // returned.
                            iIndex = i;
                            break;
                        }
                    }
                }

                return iIndex;
            }
            catch (Exception ex)
            {
                // Any failure while reading names or connection strings is reported and treated as
                // not found rather than thrown to the caller.
                ExceptionHandler.HandleException("Data Reviewer", ex);
                return -1;
            }
        }

        /// <summary>
        /// Checks if a dataset exists in the dataset combo box
        /// </summary>
        /// <param name="ipDataset">The dataset to find.</param>
        /// <returns>true if the dataset exists in the dataset combo box.</returns>
        public bool ContainsDataset(IDataset ipDataset)
        {
            return (IndexOfDataset(ipDataset) > -1);
        }

        /// <summary>
        /// The InitializeComponent() method of the DatasetComboBox
        /// <see cref="DatasetComboBox"/>
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
