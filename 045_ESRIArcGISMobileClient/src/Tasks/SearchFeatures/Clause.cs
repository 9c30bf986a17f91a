/*
 * Holds a tree of where-clause parts: conditions and nested clauses, each carrying the connector
 * that joins it to the part before it. ToString joins the non-empty parts' texts with AND or OR
 * and wraps the result in parentheses, so nested clauses produce nested parentheses. Clone copies
 * conditions and nested clauses deeply. The XML and JSON forms write only the Condition parts,
 * each named by its class. Reading recreates each condition by that name from this namespace in
 * this assembly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// A parenthesised part of the where clause: its parts joined by their connectors. Each
    /// part after the first is joined to the one before it with that part's connector.
    /// </summary>
    public class Clause : IClausePart, IEnumerable<IClausePart>, IXmlSerializable, IJsonSerializer
    {
        private readonly List<IClausePart> m_parts = new List<IClausePart>();
        /// <summary>
        /// A new clause joins to the part before it with And until the connector is set otherwise.
        /// </summary>
        private ClauseConnector m_connector = ClauseConnector.And;

        public ClauseConnector Connector
        {
            get { return m_connector; }
            set { m_connector = value; }
        }

        public int Count
        {
            get { return m_parts.Count; }
        }

        public IClausePart this[int index]
        {
            get { return m_parts[index]; }
        }

        public IList<IClausePart> Parts
        {
            // This is a read-only wrapper over the live list, so it reflects later changes.
            // Changes go through AddPart, RemovePart and ReplacePart.
            get { return m_parts.AsReadOnly(); }
        }

        public void AddPart(IClausePart part)
        {
            m_parts.Add(part);
        }

        public void RemovePart(IClausePart part)
        {
            // Removes the first equal part. Removing a part that is not present does nothing.
            m_parts.Remove(part);
        }

        /// <summary>
        /// Puts newPart where oldPart stood; when oldPart is not in the clause newPart is added.
        /// </summary>
        public void ReplacePart(IClausePart oldPart, IClausePart newPart)
        {
            int index = m_parts.IndexOf(oldPart);
            // If oldPart is not found, newPart is appended at the end, and its connector then
            // joins it to the last existing part.
            if (index < 0)
                m_parts.Add(newPart);
            else
                m_parts[index] = newPart;
        }

        internal Clause Clone()
        {
            Clause clone = new Clause();
            clone.m_connector = m_connector;
            foreach (IClausePart part in m_parts)
            {
                // Conditions and nested clauses are copied so that edits to the clone leave this
                // clause unchanged. Parts of any other type are shared.
                if (part is Condition)
                    clone.m_parts.Add(((Condition)part).Clone());
                else if (part is Clause)
                    clone.m_parts.Add(((Clause)part).Clone());
                else
                    clone.m_parts.Add(part);
            }
            return clone;
        }

        /// <summary>
        /// The where-clause text of the parts, or an empty string when the clause has none.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (IClausePart part in m_parts)
            {
                string text = part.ToString();
                // An empty part is skipped and adds no connector. For example, parts a, an empty
                // part, and b with Or give "(a OR b)".
                if (string.IsNullOrEmpty(text))
                    continue;
                // The first text written takes no connector, whatever its own Connector is.
                if (sb.Length > 0)
                    sb.Append(part.Connector == ClauseConnector.And ? " AND " : " OR ");
                sb.Append(text);
            }
            // If every part is empty the result is "" rather than "()", so an enclosing clause
            // skips this one as well.
            if (sb.Length == 0)
                return string.Empty;
            return "(" + sb.ToString() + ")";
        }

        public IEnumerator<IClausePart> GetEnumerator()
        {
            return m_parts.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_parts.GetEnumerator();
        }

        #region IXmlSerializable
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the conditions, one element each named after the condition's class.
        /// </summary>
#pragma warning disable 618
        public void ReadXml(XmlReader reader)
        {
            // IsEmptyElement must be read before ReadStartElement moves past the element. A
            // self-closing element has no end element to read.
            bool isEmpty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (isEmpty)
                return;
            reader.MoveToContent();
            // Each child element is one condition. The loop ends at the clause's end tag, because
            // MoveToContent skips whitespace between elements.
            while (reader.NodeType == XmlNodeType.Element)
            {
                // The element name must be the class name of a Condition in this namespace, as
                // WriteXml writes it; an unknown name throws in CreateCondition.
                Condition condition = CreateCondition(reader.LocalName);
                condition.ReadXml(reader);
                // Conditions read here are appended to any parts already in the clause.
                m_parts.Add(condition);
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            foreach (IClausePart part in m_parts)
            {
                Condition condition = part as Condition;
                if (condition == null)
                    continue;
                // The runtime class name becomes the element name that ReadXml uses to recreate
                // the condition.
                writer.WriteStartElement(condition.GetType().Name);
                condition.WriteXml(writer);
                writer.WriteEndElement();
            }
        }
#pragma warning restore 618
        #endregion

        #region IJsonSerializer
        /// <summary>
        /// Reads the "conditions" array: one object per condition, its class in "type".
        /// </summary>
        public void ReadJson(IDictionary<string, object> readData)
        {
            // A "conditions" value that is not enumerable leaves the clause unchanged.
            IEnumerable conditions = readData["conditions"] as IEnumerable;
            if (conditions == null)
                return;
            // Each array element is cast to a dictionary, so an element of another type throws an
            // invalid cast. Conditions read are appended to the existing parts.
            foreach (IDictionary<string, object> map in conditions)
            {
                Condition condition = CreateCondition(map["type"] as string);
                condition.ReadJson(map);
                m_parts.Add(condition);
            }
        }

        public void WriteJson(IDictionary<string, object> writeData)
        {
            List<object> conditions = new List<object>();
            foreach (IClausePart part in m_parts)
            {
                Condition condition = part as Condition;
                if (condition == null)
                    continue;
                Dictionary<string, object> map = new Dictionary<string, object>();
                // The "type" entry holds the class name that ReadJson passes to CreateCondition.
                map.Add("type", condition.GetType().Name);
                condition.WriteJson(map);
                conditions.Add(map);
            }
            writeData.Add("conditions", conditions);
        }
        #endregion

        private static Condition CreateCondition(string typeName)
        {
            // The lookup throws if no such type exists. For example, "X" is looked up as
            // "ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.X" in this assembly.
            Type type = typeof(Clause).Assembly.GetType(typeof(Clause).Namespace + "." + typeName, true);
            // Passing true allows a non-public parameterless constructor. The cast throws if the
            // type is not a Condition.
            return (Condition)Activator.CreateInstance(type, true);
        }
    }
}
