/*
 * Keeps an ordered list of Reviewer metadata XPath expressions and persists it together with its
 * items. XML serialization writes a count plus a property set keyed by the indices "0", "1" and so
 * on, and deserialization reads back that many keys in order. Stream persistence writes a version,
 * the count and then each item as an object. Cloning copies deeply by cloning each item, and
 * equality checks are handed to a clone helper.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ICloneHelper = ESRI.PLTS.Framework.COM.ICloneHelper;
using CloneHelperClass = ESRI.PLTS.Framework.COM.CloneHelperClass;

namespace ESRI.Production.Reviewer.Engine
{
    [Guid("356C43A8-49F4-40e7-9235-30E50C48E31C")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevXPathExpressionCollection : IXMLSerialize, IClone, IPersistStream 
    {
        #region IXMLSerialize Members

        /// <summary>
        /// A missing count element leaves count at 0, which still clears the list. A negative count
        /// returns with the list unchanged. The property set is read only when its element is
        /// present; otherwise the list stays empty.
        /// </summary>
        public void Deserialize(ESRI.ArcGIS.esriSystem.IXMLSerializeData data)
        {
            if (data == null)
                throw new NullReferenceException("The XMLSerialize Data was null.");

            int position = -1;
            int count = 0;

            // Find the count
            position = data.Find(c_s_xml_element_XPathCollectionCount);

            if (position >= 0)
            {
                count = data.GetInteger(position);
            }

            if (count >= 0)
            {
                m_lstRevXPathExpressions.Clear();
            }
            else
                return;

            position = 0;

            // Find all properties
            position = data.Find(c_s_xml_element_XPathCollectionSet);
            if (position >= 0)
            {
                IPropertySet propertySetLocal;
                object obj = data.GetObject(position, "http://www.esri.com/schemas/ArcGIS/10.3", "PropertySet");
                propertySetLocal = (IPropertySet)obj;
                for (int i = 0; i < count; i++)
                {
                    // Keys are the decimal index strings written by Serialize. A count of 3 reads
                    // "0", "1" and "2" and appends the items in that order, so the list order is
                    // preserved.
                    obj = propertySetLocal.GetProperty(i.ToString());
                    m_lstRevXPathExpressions.Add((RevXPathExpression)obj);
                }
            }
        }

        public void Serialize(ESRI.ArcGIS.esriSystem.IXMLSerializeData data)
        {
            if (data == null)
                throw new NullReferenceException("The xml serialization data was null.");

            data.TypeName = "RevXPathExpressionCollection";
            data.TypeNamespaceURI = "http://www.esri.com/schemas/ArcGIS/10.3";

            // The count is written separately so Deserialize knows how many index keys to read
            // from the property set.
            data.AddInteger(c_s_xml_element_XPathCollectionCount, m_lstRevXPathExpressions.Count);

            IPropertySet PropertySet = new PropertySetClass();
            for (int i = 0; i < m_lstRevXPathExpressions.Count; i++)
            {
                PropertySet.SetProperty(i.ToString(), m_lstRevXPathExpressions[i]);
            }
            data.AddObject(c_s_xml_element_XPathCollectionSet, PropertySet);
        } 

        #endregion

        public RevXPathExpressionCollection()
        {
            m_lstRevXPathExpressions = new List<RevXPathExpression>();
            m_ipCloneHelper = new CloneHelperClass();
        }

        /// <summary>
        /// Adds the new xpath expression to the collection
        /// </summary>
        /// <param name="revXPathExpression"></param>
        public void AddRevXPathExpression(RevXPathExpression revXPathExpression)
        {
            // Items are appended as given, with no check for null or duplicates.
            m_lstRevXPathExpressions.Add(revXPathExpression);
        }

        /// <summary>
        /// REturns the XPathExpression at the position
        /// </summary>
        /// <param name="iPosition"></param>
        /// <returns></returns>
        public RevXPathExpression GetRevXPathExpression(int iPosition)
        {
            // Valid positions run from 0 to Size-1. With 3 items, position 3 or -1 throws
            // ArgumentOutOfRangeException.
            if (iPosition < 0 || iPosition >= this.Size)
                throw new ArgumentOutOfRangeException();
            else
                return (m_lstRevXPathExpressions[iPosition]);
        }

        /// <summary>
        /// retruns the size of the collection
        /// </summary>
        public int Size { get { return m_lstRevXPathExpressions.Count; } }

        #region IClone Members

        public void Assign(ESRI.ArcGIS.esriSystem.IClone src)
        {
            // Clears this list, then fills it with clones of each source item, so later changes to
            // the source items don't reach this collection. A src that is not a
            // RevXPathExpressionCollection fails on the cast.
            RevXPathExpressionCollection revXPathExpressionCollection = (RevXPathExpressionCollection)src;

            int iSize = revXPathExpressionCollection.Size;
            m_lstRevXPathExpressions.Clear();

            for (int i = 0; i < iSize; i++)
            {
                IClone clone = revXPathExpressionCollection.GetRevXPathExpression(i);
                // Each item's Clone returns a base RevXPathExpression. Its copied check type keeps
                // the original item's way of building the XPath string.
                RevXPathExpression revXPathExp = (RevXPathExpression)clone.Clone();

                m_lstRevXPathExpressions.Add(revXPathExp);
            }
        }

        public ESRI.ArcGIS.esriSystem.IClone Clone()
        {
            IClone retObj = (IClone)new RevXPathExpressionCollection();
            retObj.Assign(this);
            return retObj;
        }

        public bool IsEqual(ESRI.ArcGIS.esriSystem.IClone other)
        {
            // Both objects are passed to the clone helper as IPersist. This class implements
            // IPersistStream, which derives from IPersist.
            return m_ipCloneHelper.IsEqual(this, (IPersist)other);
        }

        public bool IsIdentical(ESRI.ArcGIS.esriSystem.IClone other)
        {
            return m_ipCloneHelper.IsIdentical(this, (IPersist)other);
        }
        #endregion

        #region IPersistStream Members

        public void GetClassID(out Guid pClassID)
        {
            // The class ID comes from this type's own Guid attribute.
            System.Reflection.MemberInfo memberInfo = typeof(RevXPathExpressionCollection);
            object[] attributes = memberInfo.GetCustomAttributes(typeof(GuidAttribute), false);
            GuidAttribute guidAttribute = (GuidAttribute)attributes[0];
            pClassID = new Guid(guidAttribute.Value);
        }

        public void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize)
        {
            throw new System.NotSupportedException();
        }

        public void IsDirty()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Reads the version, then the count, then that many objects. The list is cleared only
        /// after a non-negative version is read, so a negative version leaves the current items in
        /// place.
        /// </summary>
        public void Load(ESRI.ArcGIS.esriSystem.IStream pstm)
        {
            long lVersion = 0;
            IPersistStreamHelper ipIPersistStreamHelper = new PersistStreamHelperClass();

            lVersion = ipIPersistStreamHelper.ReadInt32(pstm);
            if (0 <= lVersion)
            {
                int iSize = 0;
                iSize = ipIPersistStreamHelper.ReadInt32(pstm);

                RevXPathExpression revXPathExpression = null;
                m_lstRevXPathExpressions.Clear();
                for (int i = 0; i < iSize; i++)
                {
                    // Each object is read by the persist helper and cast to RevXPathExpression. An
                    // object of another type makes the cast throw partway through, leaving the
                    // items read so far in the list.
                    revXPathExpression = (RevXPathExpression)ipIPersistStreamHelper.ReadObjectSafely(pstm);
                    m_lstRevXPathExpressions.Add(revXPathExpression);
                }
            }
        }

        public void Save(ESRI.ArcGIS.esriSystem.IStream pstm, int fClearDirty)
        {
            IPersistStreamHelper ipIPersistStreamHelper = new PersistStreamHelperClass();

            // Writes the version, then the count, then each item in list order, which is the order
            // Load reads them back.
            ipIPersistStreamHelper.SaveInt32(pstm, m_iVersion);

            int iSize = 0;
            iSize = m_lstRevXPathExpressions.Count;
            ipIPersistStreamHelper.SaveInt32(pstm, iSize);
            for (int i = 0; i < iSize; i++)
            {
                ipIPersistStreamHelper.SaveObjectSafely(pstm, m_lstRevXPathExpressions[i]);
            }
        }
        #endregion

        #region Private members

        const string c_s_xml_element_XPathCollectionCount = "RevXPathCollectionCount";
        const string c_s_xml_element_XPathCollectionSet = "RevXPathCollectionSet";
        const int m_iVersion = 0;

        private List<RevXPathExpression> m_lstRevXPathExpressions;
        private ICloneHelper m_ipCloneHelper;
        #endregion
    }
}
