#region ArcGIS NameSpaces
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
#endregion

namespace ESRI.Production.Reviewer.Engine
{
    public class RevCustomXPathExpression : RevXPathExpression
    {
        /// <summary>
        /// Initializes the new instance of thr custom xpath expression
        /// </summary>
        /// <param name="sXPathExpression">the input xpaht expression</param>
        public RevCustomXPathExpression(string sXPathExpression): base(revMetaDataCheckType.revCustomMetadata)
        {
            // Holds the whole expression; ElementName is not used by this type.
            m_sXPathExpression = sXPathExpression;
        }

        public override string GetXPathExprString()
        {
            return m_sXPathExpression;
        }
    }
}
