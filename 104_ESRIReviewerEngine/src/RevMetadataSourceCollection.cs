using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// An ordered list of RevMetadataSource objects that can be cloned, compared and persisted both
    /// as XML and as a stream.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D6CE3454-6DD0-4b54-8E71-680D5DDE6215")]
    public class RevMetadataSourceCollection : IXMLSerialize, IClone, IPersist, IPersistStream
    {
        #region private constants

        private const string c_s_xml_element_MetadataSourceCollectionCount = "MetadataSourceCollectionCount";
        private const string c_s_xml_element_MetadataSourceCollectionSet = "MetadataSourceCollectionSet";
        /// <summary>
        /// Stream version 0 holds a count followed by that many persisted source objects.
        /// </summary>
        private const int m_iVersion = 0;

        #endregion

        #region private member variables

        List<RevMetadataSource> m_lstMetadataSources;

        private ICloneHelper m_ipCloneHelper;

        #endregion

        #region constructors and destructors

        /// <summary>
        /// A contructor that sets up an RevMetadataSourcesCollection object
        /// </summary>
        public RevMetadataSourceCollection()
        {
            m_lstMetadataSources = new List<RevMetadataSource>();
            m_ipCloneHelper = new CloneHelperClass() as ICloneHelper;
        }

        #endregion

        #region public properties

        /// <summary>
        /// A read-only property to return the number of RevMetadataSource objects in the collection
        /// </summary>
        public int Size
        {
            get { return m_lstMetadataSources.Count; }
        }
        #endregion

        #region public functions

        /// <summary>
        /// A function that adds an IRevMetadataSource object to the collection
        /// </summary>
        /// <param name="ipRevMetadataSource"></param>
        public void AddRevMetadataSource(RevMetadataSource ipRevMetadataSource)
        {
            m_lstMetadataSources.Add(ipRevMetadataSource);
        }

        /// <summary>
        /// A function that returns an IRevMetadataSource base on an input index
        /// </summary>
        /// <param name="iIndex"></param>
        /// <returns></returns>
        public RevMetadataSource GetRevMetadataSource(int iIndex)
        {
            if (iIndex < 0 || iIndex >= this.Size)
            {
                throw new ArgumentOutOfRangeException();
            }

            return m_lstMetadataSources[iIndex];
        }
        #endregion

        #region IXMLSerialize Members

        /// <summary>
        /// Deserialize the RevMetadataSourceCollection.
        /// </summary>
        /// <param name="data">The serialization data.</param>
        /// <exception cref="T:System.NullReferenceException">thrown when the XMLSerialize Data is null.</exception>
        public void Deserialize(IXMLSerializeData data)
        {
            if (null == data)
            {
                throw new NullReferenceException("The XMLSerialize Data was null.");
            }

            int iPos = 0;
            int iCount = 0;

            //Deserialize count of RevMetadataSource.
            iPos = data.Find(c_s_xml_element_MetadataSourceCollectionCount);

            if (iPos >= 0)
            {
                iCount = data.GetInteger(iPos);
            }

            // A missing or zero count returns before clearing, so loading an empty collection
            // leaves any existing items in place.
            if (0 < iCount)
            {
                this.m_lstMetadataSources.Clear();
            }
            else
            {
                return;
            }

            //Deserialize set of MetadataSources. Use Property set to Deserialize set of RevMetadataSource
            iPos = 0;
            iPos = data.Find(c_s_xml_element_MetadataSourceCollectionSet);

            if (iPos >= 0)
            {
                // Items are stored under keys "0" to count-1; a missing key or a value that is not
                // a RevMetadataSource makes the cast fail.
                IPropertySet ipSet = (IPropertySet)data.GetObject(iPos, "http://www.esri.com/schemas/ArcGIS/10.8", "PropertySet");
                for (int i = 0; i < iCount; ++i)
                {
                    object ipProp = ipSet.GetProperty(i.ToString());
                    this.m_lstMetadataSources.Add((RevMetadataSource)ipProp);
                }
            }
        }

        /// <summary>
        /// Serialize the RevMetadataSourceCollection.
        /// </summary>
        /// <param name="data">The serialization data.</param>
        /// <exception cref="T:System.NullReferenceException">thrown when the xml serialization data is null.</exception>
        public void Serialize(IXMLSerializeData data)
        {
            if (null == data)
            {
                throw new NullReferenceException("The xml serialization data was null.");
            }

            data.TypeName = "RevMetadataSourceCollection";
            data.TypeNamespaceURI = "http://www.esri.com/schemas/ArcGIS/10.8";

            data.AddInteger(c_s_xml_element_MetadataSourceCollectionCount, m_lstMetadataSources.Count);

            IPropertySet ipSet = new PropertySetClass() as IPropertySet;

            for (int i = 0; i < m_lstMetadataSources.Count; ++i)
            {
                // Property set keys are the list indexes as strings, which Deserialize reads back
                // in the same order.
                ipSet.SetProperty(i.ToString(), m_lstMetadataSources[i]);
            }

            data.AddObject(c_s_xml_element_MetadataSourceCollectionSet, ipSet);
		}
        #endregion

        #region IClone Members

        /// <summary>
        /// This operation assigns the property values from the source to this instance.
        /// </summary>
        /// <param name="src">The source object.</param>
        public void Assign(IClone src)
        {
            // Throws InvalidCastException unless the source is also a RevMetadataSourceCollection.
            RevMetadataSourceCollection ipObject = (RevMetadataSourceCollection)src;

            // Assign internal properties
            int iSize = ipObject.Size;
            m_lstMetadataSources.Clear();

            for (int i = 0; i < iSize; ++i)
            {
                // Each item is cloned, so the new collection shares no RevMetadataSource instances
                // with the source.
                RevMetadataSource ipMetadataSource = (RevMetadataSource)ipObject.GetRevMetadataSource(i).Clone();
                m_lstMetadataSources.Add(ipMetadataSource);
            }
        }

        /// <summary>
        /// This operation creates a duplicate of the original object and all of its properties
        /// </summary>
        /// <returns>IClone</returns>
        public IClone Clone()
        {
            RevMetadataSourceCollection cloneObj = new RevMetadataSourceCollection();
            (cloneObj as IClone).Assign(this);
            return cloneObj;
        }

        /// <summary>
        /// This operation determines if the properties on one object are exactly the same as the properties on the other object
        /// </summary>
        /// <param name="other">The other object.</param>
        /// <returns>Boolean</returns>
        public bool IsEqual(IClone other)
        {
            // Compared through the persisted stream, so item order and every item's fields must
            // match.
            return m_ipCloneHelper.IsEqual(this as IPersist, other as IPersist);
        }

        /// <summary>
        /// This operation is used to determine if the properties of the current object represents the same object as the passed in object
        /// </summary>
        /// <param name="other">The other object.</param>
        /// <returns>Boolean</returns>
        public bool IsIdentical(IClone other)
        {
            return m_ipCloneHelper.IsIdentical(this as IPersist, other as IPersist);
        }

        #endregion

        #region IPersist Members
        /// <summary>
        /// This procedure returns the CLSID for this class, which is needed to write out so that the correct object can be
        /// 
        /// instantiated on Load.
        /// </summary>
        /// <param name="pClassID"></param>
        public void GetClassID(out Guid pClassID)
        {
            object[] objCustomAttributes = typeof(RevMetadataSourceCollection).GetCustomAttributes(typeof(GuidAttribute), false);
            GuidAttribute ipGuid = objCustomAttributes[0] as GuidAttribute;
            pClassID = new Guid(ipGuid.Value);
        }
        #endregion

        #region IPersistStream Members
        /// <summary>
        /// This procedure is not supported.
        /// </summary>
        /// <param name="pcbSize"></param>
        public void GetSizeMax(out _ULARGE_INTEGER pcbSize)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This procedure is not supported.
        /// </summary>
        public void IsDirty()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This procedure loads internal member variables from the IStream object.
        /// </summary>
        /// <param name="pstm"></param>
        public void Load(IStream pstm)
        {
            long lVersion = 0;

            IPersistStreamHelper ipPersistStreamHelper = new PersistStreamHelperClass();
            lVersion = ipPersistStreamHelper.ReadInt32(pstm);

            if (0 <= lVersion)
            {
                int iSize = 0;
                iSize = ipPersistStreamHelper.ReadInt32(pstm);
                RevMetadataSource ipMetadataSource = null;
                // The list is emptied before reading, so a loaded stream fully replaces the
                // current contents.
                m_lstMetadataSources.Clear();
                for (int i = 0; i < iSize; ++i)
                {
                    // Each object carries its own class ID in the stream, which is why Save writes
                    // items through SaveObjectSafely.
                    ipMetadataSource = (RevMetadataSource)ipPersistStreamHelper.ReadObjectSafely(pstm);
                    m_lstMetadataSources.Add(ipMetadataSource);
                }
            }
        }

        /// <summary>
        /// This procedure writes to an IStream object all internal member variables that need to be persisted.
        /// </summary>
        /// <param name="pstm"></param>
        /// <param name="fClearDirty"></param>
        public void Save(IStream pstm, int fClearDirty)
        {
            IPersistStreamHelper ipPersistStreamHelper = new PersistStreamHelperClass();
            ipPersistStreamHelper.SaveInt32(pstm, RevMetadataSourceCollection.m_iVersion);

            //Save m_lstMetadataSources.
            int iSize = 0;
            iSize = m_lstMetadataSources.Count;
            ipPersistStreamHelper.SaveInt32(pstm, iSize);

            for (int i = 0; i < iSize; ++i)
            {
                ipPersistStreamHelper.SaveObjectSafely(pstm, m_lstMetadataSources[i] as IPersist);
            }
        }
        #endregion
    }
}
