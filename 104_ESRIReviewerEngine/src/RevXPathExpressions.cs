/*
 * Defines a COM-visible, persistable metadata check that holds an element name, check name, error
 * type, status, check type and XPath expression. It can be written as named XML elements through
 * IXMLSerialize, or as a fixed-order binary record through IPersistStream, and copied through
 * IClone. The check type decides the expression text. Custom checks return the stored expression
 * alone, while predefined checks prefix it with the element name. The two subclasses fix that type
 * in their constructors and override GetXPathExprString to match.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Base persistable check. The Guid attribute is what GetClassID reports, both for this class
    /// and for its subclasses.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1D7E6D1D-4D4F-41dd-A432-7A10DFF8FC94")]
    public class RevXPathExpression : IXMLSerialize, IClone, IPersist, IPersistStream
    {
        private const string c_s_xml_element_ElementName = "RevMetadataElementName";

        private const string c_s_xml_element_CheckName = "RevMetadataCheckName";

        private const string c_s_xml_element_RevErrorType = "RevMetadataErrorType";

        private const string c_s_xml_element_RevStatus = "RevMetadataStatus";

        private const string c_s_xml_element_RevMetadataCheckType = "RevMetadataCheckType";

        private const string c_s_xml_element_RevXPathExpression = "RevMetadataXPathExpression";

        /// <summary>
        /// Format version written first by Save; Load reads the record only when the stored version
        /// is zero or greater.
        /// </summary>
        private const int m_iVersion = 0;

        /// <summary>
        /// Created in both constructors and used only by IsEqual and IsIdentical.
        /// </summary>
        private ICloneHelper m_ipCloneHelper;

        /// <summary>
        /// Protected so the subclasses can build the expression string from it.
        /// </summary>
        protected string m_sElementName = "";

        protected string m_sXPathExpression = "";

        private string m_sCheckName = "";

        private ESRI.Production.Engine.reviewerErrorType m_eRevErrorType = ESRI.Production.Engine.reviewerErrorType.revNoError;

        private string m_sRevStatus = "";

        private revMetaDataCheckType m_eRevMetadataCheckType = revMetaDataCheckType.revCustomMetadata;

        public RevXPathExpression()
        {
            m_ipCloneHelper = new CloneHelperClass();
        }

        protected  RevXPathExpression(revMetaDataCheckType eCheckType)
        {
            m_ipCloneHelper = new CloneHelperClass();
            m_eRevMetadataCheckType = eCheckType;
        }
        #region public members

        public string ElementName
        {
            get { return m_sElementName; }
            set { m_sElementName = value; }
        }


        public string CheckName
        {
            get { return m_sCheckName; }
            set { m_sCheckName = value; }
        }

        public ESRI.Production.Engine.reviewerErrorType ErrorType
        {
            get { return m_eRevErrorType; }
            set { m_eRevErrorType = value; }
        }

        public string RevStatus
        {
            get { return m_sRevStatus; }
            set { m_sRevStatus = value; }
        }

        /// <summary>
        /// Write-only; the stored text is exposed only through GetXPathExprString and persistence.
        /// </summary>
        public string XPathPredicate
        {
            set { m_sXPathExpression = value; }
        }

        public virtual string GetXPathExprString()
        {
            if (m_eRevMetadataCheckType == revMetaDataCheckType.revCustomMetadata)
            {
                return m_sXPathExpression;
            }
            else
                return m_sElementName + m_sXPathExpression;
        }

        public revMetaDataCheckType GetMetadataCheckType()
        {
            return m_eRevMetadataCheckType;
        }

        public override string ToString()
        {
            return m_sCheckName;
        }

        #endregion

        #region IXmlSerialize implementation

        /// <summary>
        /// Looks up each element by name. A negative index means the element is absent, and that
        /// field keeps its current value. Enum fields are cast directly from the stored integers.
        /// </summary>
        public void Deserialize(IXMLSerializeData data)
        {
            if (data == null)
            {
                throw new System.NullReferenceException("The XMLSerializeData was null.");
            }

            // deserialize element name
            int iElementNameItemIndex = 0;
            iElementNameItemIndex = data.Find(c_s_xml_element_ElementName);
            if (iElementNameItemIndex >= 0)
            {
                m_sElementName = (string)data.GetString(iElementNameItemIndex);
            }

            // deserialize check name
            int iCheckNameItemIndex = 0;
            iCheckNameItemIndex = data.Find(c_s_xml_element_CheckName);
            if (iCheckNameItemIndex >= 0)
            {
                m_sCheckName = (string)data.GetString(iCheckNameItemIndex);
            }

            // deserialize RevErrorType
            int iRevErrorTypeItemIndex = 0;
            iRevErrorTypeItemIndex = data.Find(c_s_xml_element_RevErrorType);
            if (iRevErrorTypeItemIndex >= 0)
            {
                m_eRevErrorType = (ESRI.Production.Engine.reviewerErrorType)data.GetInteger(iRevErrorTypeItemIndex);
            }

            // deserialize RevMetadataCheckType
            int iRevMetadataCheckTypeItemIndex = 0;
            iRevMetadataCheckTypeItemIndex = data.Find(c_s_xml_element_RevMetadataCheckType);
            if (iRevMetadataCheckTypeItemIndex >= 0)
            {
                m_eRevMetadataCheckType = (revMetaDataCheckType)data.GetInteger(iRevMetadataCheckTypeItemIndex);
            }

            // deserialize RevReviewState
            int iRevReviewStateItemIndex = 0;
            iRevReviewStateItemIndex = data.Find(c_s_xml_element_RevStatus);
            if (iRevReviewStateItemIndex >= 0)
            {
                m_sRevStatus = (string)data.GetString(iRevReviewStateItemIndex);
            }
            
            // deserialize XPath epression
            int iRevXPathExpressionItemIndex = 0;
            iRevXPathExpressionItemIndex = data.Find(c_s_xml_element_RevXPathExpression);
            if (iRevXPathExpressionItemIndex >= 0)
            {
                m_sXPathExpression = (string)data.GetString(iRevXPathExpressionItemIndex);
            }
        }

        /// <summary>
        /// Always writes all six elements, using the same names that Deserialize looks up.
        /// </summary>
        public void Serialize(IXMLSerializeData data)
        {
            if (data == null)
            {
                throw new System.NullReferenceException("The xml serialization data was null.");
            }

            data.TypeName = "RevXPathExpression";
            data.TypeNamespaceURI = "http://www.esri.com/schemas/ArcGIS/10.8";

            // serialize element name
            data.AddString(c_s_xml_element_ElementName, m_sElementName);

            // serialize check name
            data.AddString(c_s_xml_element_CheckName, m_sCheckName);

            data.AddInteger(c_s_xml_element_RevErrorType, (int)m_eRevErrorType);
            data.AddInteger(c_s_xml_element_RevMetadataCheckType, (int)m_eRevMetadataCheckType);

            // serialize review state
            data.AddString(c_s_xml_element_RevStatus, m_sRevStatus);

            // serialize XPath expression
            data.AddString(c_s_xml_element_RevXPathExpression, m_sXPathExpression);


        }

        #endregion 


        #region IClone Members
        /// <summary>
        /// Copies every field from src, which must be a RevXPathExpression or the cast throws.
        /// </summary>
        public void Assign(IClone src)
        { 
            RevXPathExpression other = (RevXPathExpression)src;
            m_sRevStatus = other.RevStatus;
            m_sCheckName= other.CheckName;
            m_sElementName = other.ElementName;
            m_eRevMetadataCheckType = other.GetMetadataCheckType();
            m_eRevErrorType = other.ErrorType;
            m_sXPathExpression = other.m_sXPathExpression;
        }

        /// <summary>
        /// Always creates the base type. Because the base GetXPathExprString follows the copied
        /// check type, a clone of either subclass returns the same expression string.
        /// </summary>
        public IClone Clone()
        {
            RevXPathExpression ret = new RevXPathExpression();
            ((IClone)ret).Assign(this);
            return ret;
        }

        /// <summary>
        /// Delegates to the clone helper, which compares the two objects through their IPersist
        /// implementations.
        /// </summary>
        public bool IsEqual(IClone other)
        {
            return m_ipCloneHelper.IsEqual(this, (IPersist)other);
        }

        public bool IsIdentical(IClone other)
        {
            return m_ipCloneHelper.IsIdentical(this, (IPersist)other);
        }
        #endregion

        #region IPersist Members

        /// <summary>
        /// Reads the GUID from RevXPathExpression itself, not from the runtime type.
        /// </summary>
        public void GetClassID(out Guid pClassID)
        {
            GuidAttribute attr = (GuidAttribute)typeof(RevXPathExpression).GetCustomAttributes(
                    typeof(GuidAttribute), false)[0];
            pClassID = new Guid(attr.Value);
        }

        #endregion


        #region IPersistStream Members

        public void GetSizeMax(out _ULARGE_INTEGER pcbSize)
        {
            throw new NotSupportedException();
        }

        public void IsDirty()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads fields in the exact order Save writes them: check name, element name, status,
        /// error type, check type, expression. Changing one order without the other corrupts every
        /// later field. A negative version leaves all fields unchanged.
        /// </summary>
        public void Load(IStream pstm)
        {
            long lVersion = 0;//default all new files
            IPersistStreamHelper ipHelper = new PersistStreamHelperClass();
            lVersion = ipHelper.ReadInt32(pstm);

            // check for valid version
            if (0 <= lVersion)
            {
                // deserialize CheckName
                m_sCheckName = (string)ipHelper.ReadString(pstm);

                // deserialize element name
                m_sElementName = (string)ipHelper.ReadString(pstm);

                // deserialize RevReviewState
                m_sRevStatus = (string)ipHelper.ReadString(pstm);

                // deserialize RevErrorType
                m_eRevErrorType = (ESRI.Production.Engine.reviewerErrorType)ipHelper.ReadInt32(pstm);

                // deserialize RevMetadataCheckType
                m_eRevMetadataCheckType = (revMetaDataCheckType)ipHelper.ReadInt32(pstm);

                // deserialize XPath epression
                m_sXPathExpression = (string)ipHelper.ReadString(pstm);
            }


        }

        /// <summary>
        /// Writes the version first, then the fields in the order Load expects; fClearDirty is not
        /// used.
        /// </summary>
        public void Save(IStream pstm, int fClearDirty)
        {
            PersistStreamHelperClass ipHelper = new PersistStreamHelperClass();
            ipHelper.SaveInt32(pstm, m_iVersion);
            ipHelper.SaveString(pstm, m_sCheckName);
            ipHelper.SaveString(pstm, m_sElementName);
            ipHelper.SaveString(pstm, m_sRevStatus);
            ipHelper.SaveInt32(pstm, (int)m_eRevErrorType);
            ipHelper.SaveInt32(pstm, (int)m_eRevMetadataCheckType);
            ipHelper.SaveString(pstm, m_sXPathExpression);
        }

        #endregion
    }

    /// <summary>
    /// Custom check: the constructor fixes the type to custom and stores the full expression, and
    /// GetXPathExprString returns it without the element name.
    /// </summary>
    public class RevCustomXPathExpression : RevXPathExpression
    {
        public RevCustomXPathExpression(string sXPathExpression)
            : base(revMetaDataCheckType.revCustomMetadata)
        {
            m_sXPathExpression = sXPathExpression;
        }

        public override string GetXPathExprString()
        {
            return m_sXPathExpression;
        }

    }

    /// <summary>
    /// Predefined check: the stored text is a suffix, and GetXPathExprString always prepends
    /// ElementName to it.
    /// </summary>
    public class RevPreDefinedXPathExpression : RevXPathExpression
    {
        public RevPreDefinedXPathExpression(string sXPathExpression)
            : base(revMetaDataCheckType.revPreDefinedMetadata)
        {
            m_sXPathExpression = sXPathExpression;
        }

        public override string GetXPathExprString()
        {
            return m_sElementName + m_sXPathExpression;
        }

    }
}
