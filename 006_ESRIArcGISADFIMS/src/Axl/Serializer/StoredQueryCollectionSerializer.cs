/*
 * Reads a service's stored queries from AXL. Each STOREDQUERY descendant becomes a StoredQuery
 * holding its QUERY settings and one StoredQueryVariable built from its SQVAR element. A null
 * element yields null.
 */
using System;
using System.Xml;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
    class StoredQueryCollectionSerializer
    {
        public static StoredQueryCollection ReadAxl(XmlElement axl)
        {
            if (axl == null)
                return null;
            StoredQueryCollection sqc = new StoredQueryCollection();
            XmlNodeList sqNodes = axl.GetElementsByTagName("STOREDQUERY");
            for (int i = 0; i < sqNodes.Count; i++)
            {
                StoredQuery sq = new StoredQuery();
                XmlElement sqNode = sqNodes[i] as XmlElement;
                sq.setName(sqNode.GetAttribute("name"));
                // QUERY and SQVAR must both be present; a missing one leaves a null element, and
                // the next attribute read throws.
                XmlElement queryNode = (XmlElement)sqNode.GetElementsByTagName("QUERY")[0];
                if (queryNode.GetAttribute("accuracy") != "")
                {
                    // Accuracy is parsed with the invariant culture, so "0.5" works in any locale.
                    // featurelimit and position use Convert.ToInt32 with the current culture.
                    sq.setAccuracy(Convert.ToDouble(queryNode.GetAttribute("accuracy"), System.Globalization.CultureInfo.InvariantCulture));
                }
                if (queryNode.GetAttribute("featurelimit") != "")
                {
                    sq.setFeatureLimit(Convert.ToInt32(queryNode.GetAttribute("featurelimit")));
                }
                // Absent where and join attributes become empty strings. jointables and subfields
                // are split with a single space as the separator.
                sq.setWhereExpression(queryNode.GetAttribute("where"));
                sq.setJoinExpression(queryNode.GetAttribute("joinexpression"));
                sq.setJoinTables(new StringCollection(queryNode.GetAttribute("jointables"),' '));
                sq.setSubFields(new StringCollection(queryNode.GetAttribute("subfields"),' '));
                XmlElement sqvarNode = sqNode.GetElementsByTagName("SQVAR")[0] as XmlElement;
                StoredQueryVariable sqvar = new StoredQueryVariable();
                sq.setVariable(sqvar);
                sqvar.setName(sqvarNode.GetAttribute("name"));
                if (sqvarNode.GetAttribute("position") != "")
                {
                    sqvar.setPosition(Convert.ToInt32(sqvarNode.GetAttribute("position")));
                }
                sqvar.setFields(AxlHelper.CreateFields(sqvarNode));
                sqc.Add(sq);
            }
            return sqc;
        }
    }
}
