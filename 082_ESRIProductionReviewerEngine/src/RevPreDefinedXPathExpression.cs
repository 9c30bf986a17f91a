/*
 * Predefined metadata check expression. The constructor fixes the check type to predefined, and
 * the full XPath string is the element name followed by the stored expression.
 */
#region Arcobject namespace
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
#endregion

namespace ESRI.Production.Reviewer.Engine
{
    public class RevPreDefinedXPathExpression : RevXPathExpression 
    {
        public RevPreDefinedXPathExpression(string sXPathExpression): base(revMetaDataCheckType.revPreDefinedMetadata)
        {
            m_sXPathExpression = sXPathExpression;
        }

        public override string GetXPathExprString()
        {
            return m_sElementName + m_sXPathExpression;
        }
    }
}
