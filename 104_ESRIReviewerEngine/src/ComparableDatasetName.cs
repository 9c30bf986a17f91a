/*
 * Holds a dataset name object together with its name and dataset type, and orders values by name
 * ignoring case, then by type.
 */
using System;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// This is a utility struct used to help in sorting datasets by name right before they are put into a set.
    /// It handles a possible null being passed into the name attribute
    /// </summary>
    public struct ComparableDatasetName : IComparable<ComparableDatasetName>
    {
        private IDatasetName m_ipDatasetName;
        private esriDatasetType m_eDatasetType;
        private string m_strName;

        public ComparableDatasetName(string name, IDatasetName ipDatasetName, esriDatasetType eDatasetType)
        {
            m_ipDatasetName = ipDatasetName;
            // Both null and empty become an empty string, so an unnamed dataset sorts before any
            // named one.
            if (String.IsNullOrEmpty(name))
            {
                m_strName = "";
            }
            else
            {
                m_strName = name;
            }
            m_eDatasetType = eDatasetType;
        }
        public string Name
        {
            get
            {
                return m_strName;
            }
            // The setter stores the value as given, without the constructor's null-to-empty step.
            set
            {
                m_strName = value;
            }
        }
        public IDatasetName DatasetName
        {
            get
            {
                return m_ipDatasetName;
            }
            set
            {
                m_ipDatasetName = value;
            }
        }
        public esriDatasetType DatasetType
        {
            get
            {
                return m_eDatasetType;
            }
        }

        #region IComparable<ComparableDatasetName> Members

        public int CompareTo(ComparableDatasetName other)
        {
            // Names are compared after upper-casing, so "Roads" and "ROADS" tie; a tie falls
            // through to the numeric values of the dataset types, with the lower value first.
            int iRetVal = m_strName.ToUpper().CompareTo(other.Name.ToUpper());
            if (iRetVal == 0)
            {
                return ((int)m_eDatasetType).CompareTo((int)other.DatasetType);
            }
            else
            {
                return iRetVal;
            }
        }

        #endregion
    }
}
