/*
 * An XmlTextWriter that puts each attribute on its own line, indented one level below its element,
 * and drops xmlns:xsd and xmlns:xsi declarations. In fragment mode it also suppresses the XML
 * declaration. It reads two non-public fields of the base writer by reflection. The underlying
 * TextWriter lets it write line breaks and indentation directly, and the element-stack top gives
 * the indent depth.
 */
using System.Xml;
using System.IO;
using System.Reflection;
using System.Text;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    /// <summary>
    /// An XmlTextWriter subclass with better indentation behaviour.
    /// </summary>
    class XmlTextWriterPlus : XmlTextWriter
    {
        private const bool _omitXsiSchemaMess = true; // xsd and xsi namespaces won't be written as attributes on Begin root element
        /// <summary>
        /// Text written here goes straight to the output, ahead of whatever the base writer writes
        /// next.
        /// </summary>
        private TextWriter _textWriter;
        private FieldInfo _topField;
        private readonly bool _writeFragment;
        /// <summary>
        /// True between the start and end of a dropped attribute; it makes WriteString and
        /// WriteEndAttribute do nothing for that attribute.
        /// </summary>
        private bool _skip;

        public XmlTextWriterPlus(
            TextWriter w, bool writeFragment, char indentChar, int indentation)
            : base(w)
        {
            _writeFragment = writeFragment;

            Init(indentChar, indentation);
        }

        public XmlTextWriterPlus(
            Stream w, Encoding encoding, bool writeFragment, char indentChar, int indentation)
            : base(w, encoding)
        {
            _writeFragment = writeFragment;

            Init(indentChar, indentation);
        }

        public XmlTextWriterPlus(
            string filename, Encoding encoding, bool writeFragment, char indentChar, int indentation)
            : base(new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None), encoding)
        {
            _writeFragment = writeFragment;

            Init(indentChar, indentation);
        }

        /// <summary>
        /// Indented formatting lets the base class lay out elements, while attribute breaks are
        /// added separately below.
        /// </summary>
        private void Init(char indentChar, int indentation)
        {
            this.Indentation = indentation;
            this.IndentChar = indentChar;
            this.Formatting = Formatting.Indented;
            FieldInfo textWriterField = this.GetType().BaseType.GetField(
                "textWriter", BindingFlags.NonPublic | BindingFlags.Instance);
            _topField = this.GetType().BaseType.GetField(
               "top", BindingFlags.NonPublic | BindingFlags.Instance);
            _textWriter = (TextWriter)textWriterField.GetValue(this);
        }

        private int GetTop()
        {
            return (int)_topField.GetValue(this);
        }

        public override void WriteStartAttribute(string prefix, string localName, string ns)
        {
            // XmlSerializer declares the xsi and xsd prefixes on the root element by default;
            // these two declarations are swallowed.
            if (prefix == "xmlns")
            {
                if (localName == "xsd" || localName == "xsi")
                {
                    _skip = true;
                    return;
                }
            }
            // Writes a newline plus (top + 1) × Indentation indent characters. For example,
            // Indentation 2 with top 1 gives 4 spaces.
            _textWriter.WriteLine();
            _textWriter.Write(new string(IndentChar, Indentation * (GetTop() + 1)));
            base.WriteStartAttribute(prefix, localName, ns);
        }

        public override void WriteString(string text)
        {
            // Drops the value text of a swallowed attribute.
            if (_skip)
                return;
            base.WriteString(text);
        }

        public override void WriteEndAttribute()
        {
            if (_skip)
            {
                // Resets the flag so the next attribute is written normally.
                _skip = false;
                return;
            }
            base.WriteEndAttribute();
        }

        public override void WriteStartElement(string prefix, string localName, string ns)
        {
            base.WriteStartElement(prefix, localName, ns);
        }

        public override void WriteEndElement()
        {
            base.WriteEndElement();
        }

        public override void WriteFullEndElement()
        {
            base.WriteFullEndElement();
        }

        /// <summary>
        /// Fragment output gets no XML declaration; full documents pass the call through to the
        /// base writer.
        /// </summary>
        public override void WriteStartDocument()
        {
            if (!_writeFragment)
            {
                base.WriteStartDocument();
            }
        }
    }
}
