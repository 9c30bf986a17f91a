/*
 * Holds and persists the source of one geometry: a label, a dataset name, the object ID of a
 * feature in that dataset, and two identifier strings. The values are exposed as properties,
 * flattened into a property set by ListProperties, and written or read by Save and Load in one
 * fixed stream order. IsValidMatch and GetFeature open the dataset on demand and look up the
 * feature by object ID, answering false or null on any failure.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Framework Builder geometry source class (defines the source for each geometry in the tree view)
    /// </summary>
    [Guid("FFC67361-FDDE-41a0-9843-09EE50604CBF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class FBGeometrySourceProperties : StorableObject, IFBGeometrySourceProperties
    {
        /// <summary>
        /// An object ID of -1 marks that no feature is set, and GetFeature treats it as nothing to
        /// fetch; both identifier strings start as the text of Guid.Empty.
        /// </summary>
        public FBGeometrySourceProperties()
        {
            // default constructor
            m_strLabel = "";
            m_intOID = -1;
            m_uidGFID = System.Guid.Empty.ToString();
            m_guidInterpreterCLSID = System.Guid.Empty.ToString();
            m_lngVersion = 1;
            m_lngLoadedVersion = 1;

            m_lngVersion = 1;
            // Records the value of this class's Guid attribute as its class identifier.
            m_guidCLSID = this.GetType().GUID;
        }

        #region IFBGeometrySourceProperties Members

        public string Label
        {
            get
            {
                return m_strLabel;
            }
            set
            {
                m_strLabel = value;
            }
        }

        public IName SourceDataset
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

        public int OID
        {
            get
            {
                return m_intOID;
            }
            set
            {
                m_intOID = value;
            }
        }

        public string GFID
        {
            get
            {
                return m_uidGFID;
            }
            set
            {
                m_uidGFID = value;
            }
        }

        public string InterpreterCLSID
        {
            get
            {
                return m_guidInterpreterCLSID;
            }
            set
            {
                m_guidInterpreterCLSID = value;
            }
        }


        /// <summary>
        /// indicates wether the source can hydrate the properties required for the feature.
        /// </summary>
        public bool IsValidMatch
        {
            // True only when the dataset opens as a feature class that holds a feature with the
            // stored object ID; an unset dataset or any exception gives false.
            get
            {
                try
                {
                    IFeatureClass pFC = m_ipDatasetName.Open() as IFeatureClass;
                    if (pFC != null && pFC.GetFeature(m_intOID) != null)
                        return true;
                }
                catch (Exception) { return false; }

                return false;
            }
        }

        /// <summary>
        /// Creates a property set with properties required for reproducing the source
        /// </summary>
        public IPropertySet ListProperties()
        {
            // Keys are the property names, and the dataset is listed by its IDatasetName name only
            // when one is set. If a step fails, the error is reported and the entries added so far
            // are still converted.
            System.Collections.Hashtable AttributesList = new System.Collections.Hashtable();
            try
            {
                AttributesList.Add("Label", Label);
                if (SourceDataset != null)
                {
                    string DatasetName = ((IDatasetName)SourceDataset).Name;
                    AttributesList.Add("SourceDataset", DatasetName);
                }
                AttributesList.Add("OID", OID.ToString());
                AttributesList.Add("InterpreterCLSID", InterpreterCLSID.ToString());
                AttributesList.Add("GFID", GFID.ToString());
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("FBGeometrySourceProperties", ex);
            }
            return FBPropertySetHelper.GetPropertySet(AttributesList);
        }

        #region Overriden Functions
        public override void Load(IStream pstm)
        {
            try
            {
                // Reads fields in the exact order Save writes them: version, label, a flag for the
                // dataset name, the name if flagged, object ID, GFID and interpreter identifier.
                // The stored version goes into the loaded-version field, not the current one.
                m_lngLoadedVersion = m_oPersistStreamHelper.ReadInt64(pstm);
                m_strLabel = m_oPersistStreamHelper.ReadString(pstm);

                // The flag tells whether a dataset name object follows in the stream.
                if (m_oPersistStreamHelper.ReadBoolean(pstm))
                {
                    m_ipDatasetName = m_oPersistStreamHelper.ReadObjectSafely(pstm) as IName;
                }
                else
                {
                    m_ipDatasetName = null;
                }
                m_intOID = m_oPersistStreamHelper.ReadInt32(pstm);
                m_uidGFID = m_oPersistStreamHelper.ReadString(pstm);
                m_guidInterpreterCLSID = m_oPersistStreamHelper.ReadString(pstm);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("FBGeometrySourceProperties", ex);
            }
        }

        public override void Save(IStream pstm, int fClearDirty)
        {
            try
            {
                // Writes the version first so that Load can read it before the rest; errors are
                // reported rather than thrown.
                m_oPersistStreamHelper.SaveInt64(pstm, m_lngVersion);
                m_oPersistStreamHelper.SaveString(pstm, m_strLabel);

                if (m_ipDatasetName != null)
                {
                    m_oPersistStreamHelper.SaveBoolean(pstm, true);
                    // The dataset name is saved as a persistable object, so it must implement
                    // IPersist.
                    m_oPersistStreamHelper.SaveObjectSafely(pstm, (IPersist)m_ipDatasetName);
                }
                else
                {
                    m_oPersistStreamHelper.SaveBoolean(pstm, false);
                }
                m_oPersistStreamHelper.SaveInt32(pstm, m_intOID);
                m_oPersistStreamHelper.SaveString(pstm, m_uidGFID);
                m_oPersistStreamHelper.SaveString(pstm, m_guidInterpreterCLSID);
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException("FBGeometrySourceProperties", ex);
            }
        }
        #endregion

        /// <summary>
        /// Returns the feature with the stored object ID, or null when no dataset is set, the
        /// object ID is -1, the dataset is not a feature class, the feature is missing, or an
        /// exception occurs.
        /// </summary>
        public IFeature GetFeature()
        {

            try
            {
                if (m_ipDatasetName != null && -1 != m_intOID)
                {
                    IFeatureClass pFC = m_ipDatasetName.Open() as IFeatureClass;
                    if (pFC != null && pFC.GetFeature(m_intOID) != null)
                        return pFC.GetFeature(m_intOID);
                }
                return null;
            }
            catch (Exception) { return null; }
        }
        #endregion

        #region Members

        private string m_strLabel;
        private IName m_ipDatasetName;
        private int m_intOID;
        private string m_uidGFID;
        private string m_guidInterpreterCLSID;

        /// <summary>
        /// Version written by Save; m_lngLoadedVersion keeps the value that Load read.
        /// </summary>
        private System.Int64 m_lngVersion;
        private System.Int64 m_lngLoadedVersion;
        #endregion
    }
}
