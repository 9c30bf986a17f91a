/*
 * A combo box that pairs each displayed string with a geodatabase dataset held in a separate
 * ArcObjects array, matched by position: Items[i] shows the text for array element i. AddDataset
 * appends to both lists together, and get_Dataset, SelectedDataset and IndexOfDataset read the
 * array through that shared index. The constructor taking a default item puts a text-only entry at
 * index 0, matched by a null array element that the lookups treat as no dataset.
 */
using System;
using System.Windows.Forms;
using System.Design;

// ArcGIS includes 
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace System.Windows.Forms
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class DatasetComboBox : System.Windows.Forms.ComboBox
    {
        #region Constructors

        public DatasetComboBox()
        {
            InitializeComponent();
            m_ipDatasetsArray = new ESRI.ArcGIS.esriSystem.ArrayClass();
        }

        public DatasetComboBox(string strDefaultItem)
        {
            m_ipDatasetsArray = new ESRI.ArcGIS.esriSystem.ArrayClass();
            m_bIncludeDefaultItem = true;

            this.Items.Add(strDefaultItem);
            // The null placeholder keeps the array indices aligned with Items. SelectedDataset
            // returns null when this entry is selected.
            m_ipDatasetsArray.Add(null);
        }

        #endregion

        #region Properties

        public IDataset get_Dataset(int index)
        {
            // Only indices from 0 to Count-1 are valid. Any other index throws
            // IndexOutOfRangeException rather than returning null.
            if (0 <= index && m_ipDatasetsArray.Count > index)
                return m_ipDatasetsArray.get_Element(index) as IDataset;
            else
                throw new IndexOutOfRangeException("index " + index.ToString() + " is out of range");
        }

        public IDataset SelectedDataset
        {
            get
            {
                // If nothing is selected (-1), or the index lies past the end of the array, the
                // getter returns null.
                if (this.SelectedIndex > -1 && this.SelectedIndex < m_ipDatasetsArray.Count)
                    return m_ipDatasetsArray.get_Element(this.SelectedIndex) as IDataset;
                else return null;
            }
            set
            {
                // The match is by name and workspace through IndexOfDataset. If no dataset
                // matches, the selection is left unchanged.
                int dsIndex = this.IndexOfDataset(value);
                if (dsIndex > -1)
                    this.SelectedIndex = dsIndex;
            }
        }

        #endregion

        #region Functions

        public void AddDataset(IDataset ipDataset)
        {
            AddDataset(ipDataset, null);
        }

        public void AddDataset(IDataset ipDataset, string strDescription)
        {
            // A null dataset is ignored without adding any text, so the two lists stay in step.
            if (null == ipDataset)
                return;

            if (null == m_ipDatasetsArray)
                m_ipDatasetsArray = new ArrayClass();

            // The label falls back from the given description to BrowseName, then to Name. For
            // example, no description with an empty BrowseName and Name "Roads" shows "Roads".
            if (string.IsNullOrEmpty(strDescription))
                strDescription = string.IsNullOrEmpty(ipDataset.BrowseName) ? ipDataset.Name : ipDataset.BrowseName;

            m_ipDatasetsArray.Add(ipDataset as object);
            this.Items.Add(strDescription);
        }

        public int IndexOfDataset(ESRI.ArcGIS.Geodatabase.IDataset ipDataset)
        {
            if (null == ipDataset)
                return -1;

            try
            {
                int nFoundIndex = -1;
                string strDSName = ipDataset.Name;
                // A workspace is identified by the connection string of its full name. If any cast
                // in this chain yields null, the exception is caught below.
                string strDatasetWorkspaceName = (((ipDataset.Workspace as IDataset).FullName) as IWorkspaceName2).ConnectionString;

                for (int nCount = 0; nCount < m_ipDatasetsArray.Count; nCount++)
                {
                    IDataset ipCurDataset = m_ipDatasetsArray.get_Element(nCount) as IDataset;
                    // Null entries, such as the default-item placeholder, are skipped.
                    if (null != ipCurDataset)
                    {
                        string strCurrentDatasetWorkspaceName = (((ipCurDataset.Workspace as IDataset).FullName) as IWorkspaceName2).ConnectionString;

                        // Both comparisons ignore case, and the first match wins. With duplicates,
                        // the lowest index is returned.
                        if (string.Equals(strDSName, ipCurDataset.Name, StringComparison.CurrentCultureIgnoreCase) &&
                            string.Equals(strDatasetWorkspaceName, strCurrentDatasetWorkspaceName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            nFoundIndex = nCount;
                            break;
                        }
                    }
                }
                return nFoundIndex;
            }
            catch (Exception)
            {
                // Any failure while reading names or connection strings is reported as not found.
                return -1;
            }
        }

        public bool ContainsDataset(ESRI.ArcGIS.Geodatabase.IDataset ipDataset)
        {
            return this.IndexOfDataset(ipDataset) > -1;
        }

        #endregion

        #region Private Functions

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }

        private IArray m_ipDatasetsArray = null;
        private bool m_bIncludeDefaultItem = false;

        #endregion
    }   
}
