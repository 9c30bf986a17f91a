/*
 * Parses an Atom or RSS feed string into a list of items by walking an XmlReader once. Load marks
 * a new item at each Atom entry or RSS item start element. It hands every later start element to
 * ReadItem, which fills the most recent item and advances the reader. Atom fields must be in the
 * Atom namespace and RSS fields in no namespace. Prefixed elements it does not recognise are kept
 * as raw extension nodes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Esri.ArcGISRuntime.Internal.Syndication
{
    internal class SyndicationFeed
    {
        #region Members

        /// <summary>
        /// Atom elements are matched only in this namespace, while RSS elements are matched with an
        /// empty namespace.
        /// </summary>
        private const string AtomNamespaceUri = "http://www.w3.org/2005/Atom";
        /// <summary>
        /// Stays null until Load runs, so Items returns null before the first call; each Load
        /// replaces the list.
        /// </summary>
        private IList<SyndicationItem> m_Items;
        #endregion

        #region Properties

        public IList<SyndicationItem> Items { get { return m_Items; } }

        #endregion

        #region Methods

        /// <summary>
        /// Start elements met before the first entry or item, such as feed or channel metadata, are
        /// skipped because no item exists yet.
        /// </summary>
        public void Load(string feedString)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(feedString)))
            {
                // Created inside the using block, so an empty feed string, which makes the first
                // Read throw, leaves any earlier list in place.
                m_Items = new List<SyndicationItem>();

                while (reader.Read())
                {
                    bool isItem = reader.IsStartElement("entry", AtomNamespaceUri) || reader.IsStartElement("item", string.Empty);
                    if (isItem)
                    {
                        SyndicationItem item = new SyndicationItem();
                        m_Items.Add(item);
                    }
                    else if (m_Items.Count > 0)
                    {
                        // Every start element after an item has begun goes to the latest item,
                        // including elements that follow it in the document.
                        SyndicationItem item = m_Items[m_Items.Count - 1];
                        // isItem is false on this branch, so the loop runs while the reader rests
                        // on a start element, letting ReadItem consume sibling fields one after
                        // another.
                        while (!isItem && reader.IsStartElement())
                        {
                            ReadItem(reader, item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the element under the reader into item and leaves the reader past it, or one node
        /// further for an element it does not handle.
        /// </summary>
        internal void ReadItem(XmlReader reader, SyndicationItem item)
        {
            string hideHtml;
            if (reader.IsStartElement("id", AtomNamespaceUri) || reader.IsStartElement("guid", string.Empty))
            {
                if (reader.NamespaceURI == string.Empty)
                {
                    hideHtml = reader.GetAttribute("isPermaLink", string.Empty);
                    Convert.ToBoolean(hideHtml, CultureInfo.InvariantCulture);
                }
                // Consumes the whole element, so the reader ends on the node after it.
                item.Id = reader.ReadElementContentAsString();
            }
            else if (reader.IsStartElement("title", AtomNamespaceUri) || reader.IsStartElement("title", string.Empty))
            {
                // RSS titles are read as plain text, but Atom titles keep their inner markup
                // through ReadInnerXml.
                if (reader.NamespaceURI == string.Empty)
                    item.Title = new SyndicationText { Text = reader.ReadElementContentAsString() };
                else
                    item.Title = new SyndicationText { Text = reader.ReadInnerXml() };
            }
            else if (reader.IsStartElement("updated", AtomNamespaceUri) || reader.IsStartElement("pubDate", string.Empty))
            {
                // The start and end tags are read separately so surrounding whitespace can be
                // trimmed before DateFromString parses it; a bad date throws out of Load.
                reader.ReadStartElement();
                item.PublishedDate = DateFromString(reader.ReadContentAsString());
                reader.ReadEndElement();
            }
            else if (reader.IsStartElement("link", AtomNamespaceUri) || reader.IsStartElement("link", string.Empty))
            {
                // For RSS the URI is the element text; text that is not an absolute URI makes the
                // Uri constructor throw.
                if (reader.NamespaceURI == string.Empty)
                    item.Links.Add(new SyndicationLink { Uri = new Uri(reader.ReadElementContentAsString()) });
                else
                {
                    bool advanced = false;
                    // For Atom the URI comes from the href attribute, and a link whose text
                    // matches one already stored is skipped. For example, two link elements with
                    // the same href yield one entry.
                    while (!advanced && reader.MoveToNextAttribute())
                    {
                        if (reader.LocalName == "href" && reader.NamespaceURI == string.Empty)
                        {
                            if (!item.Links.Any(s => s.Uri.OriginalString == reader.Value))
                            {
                                item.Links.Add(new SyndicationLink { Uri = new Uri(reader.Value) });
                            }
                            // Reading from an attribute moves the reader to the node after the
                            // element's start tag.
                            reader.Read();
                            advanced = true;
                        }
                    }
                    // With no href attribute the reader still has to move forward, or the caller's
                    // loop would revisit the same element.
                    if (!advanced)
                        reader.Read();
                }
            }
            else if (reader.IsStartElement("summary", AtomNamespaceUri) || reader.IsStartElement("description", string.Empty))
            {
                if (reader.NamespaceURI == string.Empty)
                    item.Summary = new SyndicationText { Text = reader.ReadElementContentAsString() };
                else
                    item.Summary = new SyndicationText { Text = reader.ReadInnerXml() };
            }
            else if (reader.Name != reader.LocalName)
            {
                // A name that differs from its local name has a prefix; the node constructor
                // consumes the element and keeps its XML.
                ISyndicationNode xUnknown = new SyndicationNode(reader);
                item.ElementExtensions.Add(xUnknown);
            }
            else
            {
                // An unknown element with no prefix steps only one node, so its children are
                // examined on the next passes.
                reader.Read();
            }
        }

        /// <summary>
        /// Trims whitespace, then accepts any form that DateTimeOffset.TryParse parses under the
        /// current culture or the invariant culture.
        /// </summary>
        private DateTimeOffset DateFromString(string dateTimeString)
        {
            dateTimeString = dateTimeString.Trim();
            DateTimeOffset dateTimeVal;
            if (DateTimeOffset.TryParse(dateTimeString, out dateTimeVal)
                || DateTimeOffset.TryParse(dateTimeString, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeVal))
                return dateTimeVal;

            // The message is the parameter name, and the exception ends the whole Load.
            throw new FormatException("dateTimeString");
        }
        #endregion
    }
}
