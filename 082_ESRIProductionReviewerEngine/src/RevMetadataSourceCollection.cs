/*
 * Holds an ordered list of RevMetadataSource objects and persists it in two forms. In XML it
 * writes a count plus a PropertySet keyed by the indexes "0", "1" and so on; in a stream it writes
 * a version number, a count and each element as an object. Assign deep-copies the list through
 * each element's Clone, and IsEqual and IsIdentical go through the clone helper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using CloneHelper = ESRI.PLTS.Framework.COM.CloneHelper;
using ICloneHelper = ESRI.PLTS.Framework.COM.ICloneHelper;

namespace ESRI.Production.Reviewer.Engine
{
    [ComVisible(true)]
    [Guid("D6CE3454-6DD0-4b54-8E71-680D5DDE6215")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class RevMetadataSourceCollection : IXMLSerialize, IClone, IPersistStream, IPersist
    {
        #region Private Data Members
        /// <summary>
        /// Insertion order is kept; it is the index used by GetRevMetadataSource and the key and
        /// write order used by both serializers.
        /// </summary>
        private List<RevMetadataSource> m_lstMetadataSources;
        private const string c_s_xml_element_MetadataSourceCollectionCount = "MetadataSourceCollectionCount";
        private const string c_s_xml_element_MetadataSourceCollectionSet = @"MetadataSourceCollectionSet";

        private const int m_iVersion = 0;
        private ICloneHelper m_ipCloneHelper;
        #endregion

        #region Constructor

        public RevMetadataSourceCollection()
        {
            m_lstMetadataSources = new List<RevMetadataSource>();
            m_ipCloneHelper = new CloneHelper();
        }
        #endregion

        #region "Property Accessors"

        public int Size
        {
            get
            {
                return m_lstMetadataSources.Count;
            }
        }

        #endregion

        #region "Public Methods"

        /// <summary>
        /// No null or duplicate check is made, so the same source can be added twice and is then
        /// persisted twice.
        /// </summary>
        public void AddRevMetadataSource(RevMetadataSource ipRevMetadataSource)
        {
            m_lstMetadataSources.Add(ipRevMetadataSource);
        }

        /// <summary>
        /// Valid indexes run from 0 to Size - 1; with three entries, index 3 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public RevMetadataSource GetRevMetadataSource(int iIndex)
        {
            if (iIndex < 0 || iIndex >= Size)
            {
                throw new ArgumentOutOfRangeException();
            }

            return (m_lstMetadataSources[iIndex]);
        }

        #endregion

        #region IXMLSerialize Implementation

        /// <summary>
        /// Reads the count first; a missing or zero count returns at once and keeps the existing
        /// entries, while a positive count clears the list before the set is read.
        /// </summary>
        public void Deserialize(IXMLSerializeData data)
        {
            if (data == null)
            {
                throw new NullReferenceException("The XMLSerialize Data was null.");
            }

            int iIndex = 0;
            int iCount = 0;

            iIndex = data.Find(c_s_xml_element_MetadataSourceCollectionCount);
            if (iIndex >= 0)
            {
                iCount = data.GetInteger(iIndex);
            }

            if (iCount > 0)
            {
                m_lstMetadataSources.Clear();
            }
            else
            {
                return;
            }

            iIndex = 0;
            iIndex = data.Find(c_s_xml_element_MetadataSourceCollectionSet);
            if (iIndex >= 0)
            {
                IPropertySet ipPropertySet;
                // Entry i is taken from key i.ToString(), matching the keys Serialize writes; each
                // value must be a RevMetadataSource or the cast throws.
                object ipObject = data.GetObject(iIndex, "http://www.esri.com/schemas/ArcGIS/10.3", "PropertySet");
                ipPropertySet = (IPropertySet)ipObject;
                for (int i = 0; i < iCount; i++)
                {
                    ipObject = ipPropertySet.GetProperty(i.ToString());
                    m_lstMetadataSources.Add((RevMetadataSource)ipObject);
                }
            }
        }
        #endregion

        #region IXMLSerialize Implementation

        /// <summary>
        /// The count is written before the set because Deserialize needs it to know how many keys
        /// to read.
        /// </summary>
        public void Serialize(IXMLSerializeData data)
        {
            if (data == null)
            {
                throw new NullReferenceException("The xml serialization data was null.");
            }

            data.TypeName = "RevMetadataSourceCollection";
            data.TypeNamespaceURI = "http://www.esri.com/schemas/ArcGIS/10.3";

            data.AddInteger(c_s_xml_element_MetadataSourceCollectionCount, m_lstMetadataSources.Count);

            // Load the IPropertySet.
            IPropertySet ipPropertySet = new PropertySet();
            for (int i = 0; i < m_lstMetadataSources.Count; i++)
            {
                ipPropertySet.SetProperty(i.ToString(), m_lstMetadataSources[i]);
            }
            data.AddObject(c_s_xml_element_MetadataSourceCollectionSet, ipPropertySet);
        }
        #endregion

        #region IClone Implementation

        /// <summary>
        /// Replaces the current entries with clones of the source's entries, so the two collections
        /// hold separate element objects.
        /// </summary>
        public void Assign(IClone src)
        {
            var aRevMetaSrcCol = (RevMetadataSourceCollection)src;

            var iSize = aRevMetaSrcCol.Size;
            m_lstMetadataSources.Clear();
            for (int i = 0; i < iSize; i++)
            {
                var aMetaSrc = aRevMetaSrcCol.GetRevMetadataSource(i).Clone();
                var aRevMetaSrc = (RevMetadataSource)aMetaSrc;
                m_lstMetadataSources.Add(aRevMetaSrc);
            }
        }

        public IClone Clone()
        {
            IClone ipNewObject = new RevMetadataSourceCollection();
            ipNewObject.Assign(this);
            return ipNewObject;
        }

        public bool IsEqual(IClone other)
        {
            return m_ipCloneHelper.IsEqual(this, other as IPersist);
        }

        public bool IsIdentical(IClone other)
        {
            return m_ipCloneHelper.IsIdentical(this, other as IPersist);
        }

        #endregion

        #region IPersist Implementation

        public void GetClassID(out Guid pClassID)
        {
            var ipRevMetadataSourceColType = typeof(RevMetadataSourceCollection);
            var guidAttributeArray = ipRevMetadataSourceColType.GetCustomAttributes(typeof(GuidAttribute), false);
            GuidAttribute guidAttribute = (GuidAttribute)guidAttributeArray[0];
            pClassID = new Guid(guidAttribute.Value);
        }

        #endregion

        #region IPersistStream Implementation

        public void GetSizeMax(out _ULARGE_INTEGER pcbSize)
        {
            throw new System.NotSupportedException();
        }

        public void IsDirty()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Reads the version, the count and then that many objects; the list is cleared before
        /// reading, so a stream with a count of 0 leaves it empty.
        /// </summary>
        public void Load(IStream pstm)
        {
            long lRevMetadataSourceColVersion = 0;
            IPersistStreamHelper ipPSHelper = new PersistStreamHelperClass();

            lRevMetadataSourceColVersion = ipPSHelper.ReadInt32(pstm);

            if (lRevMetadataSourceColVersion >= 0)
            {
                int lSize = 0;
                lSize = ipPSHelper.ReadInt32(pstm);
                RevMetadataSource ipRevMetadataSource = null;
                m_lstMetadataSources.Clear();

                for (int i = 0; i < lSize; i++)
                {
                    ipRevMetadataSource = (RevMetadataSource)ipPSHelper.ReadObjectSafely(pstm);
                    m_lstMetadataSources.Add(ipRevMetadataSource);
                }
            }
        }

        /// <summary>
        /// Writes version 0, the count and each element in list order, the exact sequence Load
        /// reads.
        /// </summary>
        public void Save(IStream pstm, int fClearDirty)
        {
            IPersistStreamHelper ipPSHelper = new PersistStreamHelperClass();
            ipPSHelper.SaveInt32(pstm, 0);

            int lSize = 0;
            lSize = m_lstMetadataSources.Count;

            ipPSHelper.SaveInt32(pstm, lSize);
            for (int i = 0; i < lSize; i++)
            {
                ipPSHelper.SaveObjectSafely(pstm, m_lstMetadataSources[i]);
            }
        }
        #endregion
    }
}
