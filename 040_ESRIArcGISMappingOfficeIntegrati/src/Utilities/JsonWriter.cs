// Written from its callers.
using System;
using System.IO;
using System.Web.Script.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Utilities
{
    /// <summary>
    /// Writes JSON by hand for the add-ins' answers to the map page. The caller places the commas: the Append
    /// calls start with one, the plain calls do not. The Indented calls break the line first when the writer
    /// indents.
    /// </summary>
    public class JsonWriter : IDisposable
    {
        private readonly JavaScriptSerializer _serializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        private readonly bool _indent;
        private readonly bool _escapeStrings;
        private readonly bool _skipNullValues;
        private readonly int _indentSize;
        private int _level;

        /// <param name="textWriter">Where the JSON goes.</param>
        /// <param name="indent">Whether the Indented calls break lines and indent.</param>
        /// <param name="level">The nesting level the output starts at.</param>
        /// <param name="escapeStrings">Whether string values are JSON-escaped (else written as they are, quoted).</param>
        /// <param name="skipNullValues">Whether properties with a null value are left out.</param>
        /// <param name="indentSize">Spaces per level when indenting.</param>
        public JsonWriter(TextWriter textWriter, bool indent, int level, bool escapeStrings, bool skipNullValues, int indentSize)
        {
            TextWriter = textWriter;
            _indent = indent;
            _level = level;
            _escapeStrings = escapeStrings;
            _skipNullValues = skipNullValues;
            _indentSize = indentSize;
        }

        public TextWriter TextWriter { get; private set; }

        public void StartObject()
        {
            TextWriter.Write("{");
            _level++;
        }

        public void StartAppendObjectIndented()
        {
            TextWriter.Write(",");
            NewLine();
            StartObject();
        }

        public void EndObject()
        {
            _level--;
            TextWriter.Write("}");
        }

        public void EndObjectIndented()
        {
            _level--;
            NewLine();
            TextWriter.Write("}");
        }

        public void StartArray()
        {
            TextWriter.Write("[");
            _level++;
        }

        public void EndArray()
        {
            _level--;
            TextWriter.Write("]");
        }

        /// <summary>Writes "name": ready for the value that follows.</summary>
        public void StartProperty(string name)
        {
            TextWriter.Write(_serializer.Serialize(name));
            TextWriter.Write(":");
        }

        public void StartAppendProperty(string name)
        {
            TextWriter.Write(",");
            StartProperty(name);
        }

        public void WriteProperty(string name, object value)
        {
            if (value == null && _skipNullValues)
                return;
            StartProperty(name);
            WriteValue(value);
        }

        public void AppendProperty(string name, object value)
        {
            if (value == null && _skipNullValues)
                return;
            StartAppendProperty(name);
            WriteValue(value);
        }

        private void WriteValue(object value)
        {
            string text = value as string;
            if (text != null && !_escapeStrings)
                TextWriter.Write("\"" + text + "\"");
            else
                TextWriter.Write(_serializer.Serialize(value));
        }

        private void NewLine()
        {
            if (!_indent)
                return;
            TextWriter.WriteLine();
            TextWriter.Write(new string(' ', Math.Max(0, _level) * _indentSize));
        }

        public void Dispose()
        {
            TextWriter.Flush();
        }
    }
}
