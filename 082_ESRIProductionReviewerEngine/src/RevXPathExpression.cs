/*
 * Holds one Reviewer metadata check (a check name, status, error type, check type, element name
 * and XPath expression) and builds the full XPath string from them. The same six values move
 * through three paths: XML serialization by named elements, binary stream persistence in a fixed
 * order after a version integer, and cloning by field copy. Subclasses only set the check type and
 * the expression in their constructors. A base-class copy therefore still yields the same string,
 * because GetXPathExprString branches on the stored check type.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ICloneHelper = ESRI.PLTS.Framework.COM.ICloneHelper;
using CloneHelperClass = ESRI.PLTS.Framework.COM.CloneHelperClass;

namespace ESRI.Production.Reviewer.Engine
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1D7E6D1D-4D4F-41dd-A432-7A10DFF8FC94")]
    [ComVisible(true)]
    public class RevXPathExpression : IXMLSerialize, IClone, IPersistStream
    {
        #region constructors and destructors

        /// <summary>
        /// Used by subclasses to fix the check type. The public parameterless constructor leaves
        /// the check type at custom, the field's default, and is the one Clone uses.
        /// </summary>
        protected RevXPathExpression(revMetaDataCheckType eCheckType)
        {
            m_ipCloneHelper = new CloneHelperClass();
            m_eRevMetadataCheckType = eCheckType;
        }

        public RevXPathExpression()
        {
            m_ipCloneHelper = new CloneHelperClass();
        }

        #endregion

        #region Public methods

        public string ElementName { set { m_sElementName = value; } get { return m_sElementName; } }
        public string CheckName { set { m_sCheckName = value; } get { return m_sCheckName; } }
        public reviewerErrorType ErrorType { set { m_eRevErrorType = value; } get { return m_eRevErrorType; } }
        public string RevStatus { set { m_sRevStatus = value; } get { return m_sRevStatus; } }
        /// <summary>
        /// Write-only. The stored expression is read back only through GetXPathExprString, Assign
        /// and the serializers.
        /// </summary>
        public string XPathPredicate { set { m_sXPathExpression = value; } }

        /// <summary>
        /// Custom checks return the expression exactly as given. Any other check type puts the
        /// element name in front with no separator, so element "idinfo" and expression "/citation"
        /// give "idinfo/citation". Both strings default to empty, so a part that was never set
        /// simply drops out.
        /// </summary>
        public virtual string GetXPathExprString()
        {
            if (m_eRevMetadataCheckType == revMetaDataCheckType.revCustomMetadata)
                return m_sXPathExpression;
            else
                return m_sElementName + m_sXPathExpression;
        }

        public revMetaDataCheckType GetMetadataCheckType() { return m_eRevMetadataCheckType; }

        public override string ToString()
        {
            // Returns the check name, so anything that displays this object as text shows that
            // name, which is empty until it is set.
            return (m_sCheckName);
        }
        #endregion

        #region IXMLSerialize Members

        /// <summary>
        /// Each element is looked up by name and applied only when Find returns a non-negative
        /// position, so elements absent from the XML leave the current field values untouched. The
        /// two integers are cast straight back to their enums without range checks.
        /// </summary>
        public void Deserialize(ESRI.ArcGIS.esriSystem.IXMLSerializeData data)
        {
            if (data == null)
                throw new NullReferenceException("The XMLSerializeData was null.");

            int position = -1;
            position = data.Find(c_s_xml_element_ElementName);
            if (position >= 0)
                m_sElementName = data.GetString(position);

            position = data.Find(c_s_xml_element_CheckName);
            if (position >= 0)
                m_sCheckName = data.GetString(position);

            position = data.Find(c_s_xml_element_RevErrorType);
            if (position >= 0)
                m_eRevErrorType = (reviewerErrorType)data.GetInteger(position);

            position = data.Find(c_s_xml_element_RevMetadataCheckType);
            if (position >= 0)
                m_eRevMetadataCheckType = (revMetaDataCheckType)data.GetInteger(position);

            position = data.Find(c_s_xml_element_RevStatus);
            if (position >= 0)
                m_sRevStatus = data.GetString(position);

            position = data.Find(c_s_xml_element_RevXPathExpression);
            if (position >= 0)
                m_sXPathExpression = data.GetString(position);
        }

        public void Serialize(ESRI.ArcGIS.esriSystem.IXMLSerializeData data)
        {
            if (data == null)
                throw new NullReferenceException("The xml serialization data was null.");

            // The type name and namespace label the written data. All six values are always
            // written, including empty strings.
            data.TypeName = "RevXPathExpression";
            data.TypeNamespaceURI = "http://www.esri.com/schemas/ArcGIS/10.3";

            data.AddString(c_s_xml_element_ElementName, m_sElementName);
            data.AddString(c_s_xml_element_CheckName, m_sCheckName);
            data.AddInteger(c_s_xml_element_RevErrorType, (int)m_eRevErrorType);
            data.AddInteger(c_s_xml_element_RevMetadataCheckType, (int)m_eRevMetadataCheckType);
            data.AddString(c_s_xml_element_RevStatus, m_sRevStatus);
            data.AddString(c_s_xml_element_RevXPathExpression, m_sXPathExpression);
        } 
        #endregion

        #region IClone methods 

        /// <summary>
        /// Copies all six values field by field. The cast throws InvalidCastException if src is not
        /// a RevXPathExpression or a subclass. The expression is read from the field because
        /// XPathPredicate has no getter.
        /// </summary>
        public void Assign(ESRI.ArcGIS.esriSystem.IClone src)
        {
            RevXPathExpression revXPathExp = (RevXPathExpression)src;

            m_sRevStatus = revXPathExp.RevStatus;
            m_sCheckName = revXPathExp.CheckName;
            m_sElementName = revXPathExp.ElementName;
            m_eRevMetadataCheckType = revXPathExp.GetMetadataCheckType();
            m_eRevErrorType = revXPathExp.ErrorType;
            m_sXPathExpression = revXPathExp.m_sXPathExpression;
        }
        public ESRI.ArcGIS.esriSystem.IClone Clone()
        {
            // Always creates a base RevXPathExpression, even when this is a subclass. The copied
            // check type keeps GetXPathExprString's result the same as the original's.
            IClone retObj = (IClone)new RevXPathExpression();
            retObj.Assign(this);
            return retObj;
        }

        public bool IsEqual(ESRI.ArcGIS.esriSystem.IClone other)
        {
            // Comparison is handed to the clone helper with both objects typed as IPersist; the
            // cast succeeds here because IPersistStream derives from IPersist.
            return m_ipCloneHelper.IsEqual(this, (IPersist)other);
        }

        public bool IsIdentical(ESRI.ArcGIS.esriSystem.IClone other)
        {
            return m_ipCloneHelper.IsIdentical(this, (IPersist)other);
        }
        #endregion

        #region IPersistStream members 

        public void GetClassID(out Guid pClassID)
        {

            // Reads the Guid attribute of RevXPathExpression itself rather than of the runtime
            // type, so every subclass reports this same class ID.
            System.Reflection.MemberInfo memberInfo = typeof(RevXPathExpression);
            object[] attributes = memberInfo.GetCustomAttributes(typeof(GuidAttribute), false);
            GuidAttribute guidAttribute = (GuidAttribute)attributes[0];
            pClassID = new Guid(guidAttribute.Value);
        }
        public void GetSizeMax(out _ULARGE_INTEGER pcbSize)
        {
            throw new System.NotSupportedException();
        }

        public void IsDirty()
        {
            throw new System.NotSupportedException();
        }
        /// <summary>
        /// Reads a version integer, then the fields in exactly the order Save writes them, so any
        /// change to the order in one method must be made in the other. A negative version skips
        /// all reads and leaves the fields unchanged.
        /// </summary>
        public void Load(IStream pstm)
        {
            long lversion = 0;
            IPersistStreamHelper ipIPersistStreamHelper = new PersistStreamHelperClass();
            lversion = ipIPersistStreamHelper.ReadInt32(pstm);
            if (0 <= lversion)
            {
                m_sCheckName = ipIPersistStreamHelper.ReadString(pstm);
                m_sElementName = ipIPersistStreamHelper.ReadString(pstm);
                m_sRevStatus = ipIPersistStreamHelper.ReadString(pstm);
                m_eRevErrorType = (reviewerErrorType)ipIPersistStreamHelper.ReadInt32(pstm);
                m_eRevMetadataCheckType = (revMetaDataCheckType)ipIPersistStreamHelper.ReadInt32(pstm);
                m_sXPathExpression = ipIPersistStreamHelper.ReadString(pstm);
            }
        }
        public void Save(IStream pstm, int fClearDirty)
        {
            IPersistStreamHelper ipIPersistStreamHelper = new PersistStreamHelperClass();

            // Writes version 0 first, then check name, element name, status, error type, check
            // type and expression, matching the order Load reads.
            ipIPersistStreamHelper.SaveInt32(pstm, m_iVersion);
            ipIPersistStreamHelper.SaveString(pstm, m_sCheckName);
            ipIPersistStreamHelper.SaveString(pstm, m_sElementName);
            ipIPersistStreamHelper.SaveString(pstm, m_sRevStatus);
            ipIPersistStreamHelper.SaveInt32(pstm, (int)m_eRevErrorType);
            ipIPersistStreamHelper.SaveInt32(pstm, (int)m_eRevMetadataCheckType);
            ipIPersistStreamHelper.SaveString(pstm, m_sXPathExpression);
        }
        #endregion

        #region Private members
        protected string m_sElementName = "";
        protected string m_sXPathExpression = "";

        // Xml elements
        private const string c_s_xml_element_ElementName = "RevMetadataElementName";
        private const string c_s_xml_element_CheckName = "RevMetadataCheckName";
        private const string c_s_xml_element_RevErrorType = "RevMetadataErrorType";
        private const string c_s_xml_element_RevStatus = "RevMetadataStatus";
        private const string c_s_xml_element_RevMetadataCheckType = "RevMetadataCheckType";
        private const string c_s_xml_element_RevXPathExpression = "RevMetadataXPathExpression";
        /// <summary>
        /// The version Save writes first; Load accepts any non-negative value.
        /// </summary>
        private const int m_iVersion = 0;

        private ICloneHelper m_ipCloneHelper;

        private string m_sCheckName = "";
        /// <summary>
        /// These defaults hold until a value is set, assigned or loaded, and remain when the XML
        /// lacks the matching element.
        /// </summary>
        private reviewerErrorType m_eRevErrorType = reviewerErrorType.flagError;
        private string m_sRevStatus = "";
        private revMetaDataCheckType m_eRevMetadataCheckType = revMetaDataCheckType.revCustomMetadata;

        #endregion
    }
}
