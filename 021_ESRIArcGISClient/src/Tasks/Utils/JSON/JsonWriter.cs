using System;
using System.Globalization;
using System.IO;
using System.Text;
using ESRI.ArcGIS.Client.Properties;
using ESRI.ArcGIS.Client.Services;
using System.Collections;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks.Utils.JSON {

    // <summary>
    // A JavaScript object notation serializer.
    // Specification available at http://www.ietf.org/rfc/rfc4627.txt
    // </summary>
    internal class JsonWriter : IDisposable {
        #region Private Types
        // <summary>
        // Defines the information that is stored concerning a
        // given level of the current JSON object
        // </summary>
        private class CurrentObjectInfo {
            // The number of items that have been written at the given level
            public int ItemCount;

            // Flag indicating whether the object is an array (or an
            // object or a property
            public bool IsArray;

            // The last item that was written for the given level.
            // Useful for determining whether a separator should be
            // added, before the next item is added.
            public ItemType LastItem;
        }

        // <summary>
        // Defines the types of items that have been written for a given
        // level of the current JSON object.
        // </summary>
        private enum ItemType {
            None,
            Property,
            PropertyValue,
            /// <summary>
            /// Separator records that a comma was just written, so the next item does not add a
            /// second one.
            /// </summary>
            Separator
        }
        #endregion

        #region Private Properties
        // <summary>
        // The current ("top") object that is being written
        // </summary>
        private CurrentObjectInfo Current {
            get {
                // Null only before the first level is pushed, or after the outermost level has
                // been closed.
                return this.CurrentObject.Count == 0 ? null : this.CurrentObject.Peek();
            }
        }
        #endregion

        #region Privare Fields
        // <summary>
        // Stores each 'level' within the current JSON object
        // </summary>
        private Stack<CurrentObjectInfo> CurrentObject = new Stack<CurrentObjectInfo>();

        // Stores the number of unclosed non-array plain objects that have been started
        private int objectCount;

        // Stores the number of unclosed array objects that have been started
        private int arrayCount;

        // Stores the underlying writer that is being used to write JSON
        private TextWriter writer;
        #endregion

        #region Constructor
        // <summary>
        // Initialializes a new instance of the JsonWriter class with the specified writer.
        // </summary>
        // <param name="writer">
        // Underlying TextWriter that is the target for the JSON output.
        // </param>
        public JsonWriter(TextWriter writer) {
            this.writer = writer;
        }

        /// <summary>
        /// With this constructor the JSON accumulates in memory and is read back through ToString.
        /// </summary>
        public JsonWriter() : this(new StringWriter(new StringBuilder())) {}
        #endregion

        #region Factory Methods
        // <summary>
        // Instantiates a JsonWriter instances, writes a single JSON object
        // with the specified callback delegate and returns a string
        // of the written JSON.
        // </summary>
        // <param name="writer">
        // Callback that is used to write the JSON
        // </param>
        //
        public static string WriteObject(Action<JsonWriter> writer) {
            // The builder is kept in its own variable because Dispose closes the StringWriter, and
            // the text is then read from the builder afterwards.
            StringBuilder stringBuilder = new StringBuilder();
            StringWriter stringWriter = new StringWriter(stringBuilder);

            using (JsonWriter jsonWriter = new JsonWriter(stringWriter)) {
                // The callback writes only the contents. The surrounding braces are always
                // supplied here, so the result is one JSON object.
                jsonWriter.StartObject();
                writer(jsonWriter);
                jsonWriter.EndObject();
            }
            return stringBuilder.ToString();
        }
        #endregion

        #region Public Methods
        // <summary>
        // Starts a new JSON object.
        // </summary>
        public void StartObject() {
            this.objectCount++;

            // Commas are added automatically only inside arrays. Inside objects, StartProperty
            // adds the comma before each property name instead.
            if (this.Current != null && this.Current.IsArray && this.Current.ItemCount > 0 && this.Current.LastItem != ItemType.Separator) {
                this.AddSeparator();
            }

            this.writer.Write("{");
            this.CurrentObject.Push(new CurrentObjectInfo());
        }

        // <summary>
        // Appends a new JSON object.
        // </summary>
        public void StartAppendObject() {
            this.StartObject();
        }

        // <summary>
        // Ends the current JSON object.
        // </summary>
        public void EndObject() {
            // objectCount and arrayCount are checked separately from the level stack. They guard
            // only against more End calls than Start calls of the same kind, not against
            // interleaving, such as StartObject followed by EndArray.
            if (this.objectCount < 1)
                throw new Exception(string.Format(Resources.JsonWriter_EndNoMatchingStart, "EndObject", "StartObject"));

            this.objectCount--;

            this.writer.Write("}");

            this.CurrentObject.Pop();

            // The closed object counts as one value of its parent, so a following sibling gets a
            // comma. At top level there is no parent left to update.
            if (this.Current != null) {
                this.Current.ItemCount++;
                this.Current.LastItem = ItemType.PropertyValue;
            }
        }

        // <summary>
        // Starts a new JSON array.
        // </summary>
        public void StartArray() {
            this.arrayCount++;

            if (this.Current != null && this.Current.IsArray && this.Current.ItemCount > 0 && this.Current.LastItem != ItemType.Separator) {
                this.AddSeparator();
            }

            this.writer.Write("[");

            this.CurrentObject.Push(new CurrentObjectInfo {
                IsArray = true
            });
        }

        // <summary>
        // Ends the current JSON array.
        // </summary>
        public void EndArray() {
            if (this.arrayCount < 1)
                throw new Exception(string.Format(Resources.JsonWriter_EndNoMatchingStart, "EndArray", "StartArray"));

            this.arrayCount--;

            this.writer.Write("]");

            this.CurrentObject.Pop();

            // Same as EndObject: the closed array counts as one value of the enclosing level.
            if (this.Current != null) {
                this.Current.ItemCount++;
                this.Current.LastItem = ItemType.PropertyValue;
            }
        }

        // <summary>
        // Starts a JSON property. This can be followed immediately
        // by a call to and of the WriteValue methods, or a StartObject,
        // StartArray or StartProperty call.
        // </summary>
        // <param name="name">
        // Name of the property
        // </param>
        public void StartProperty(string name) {
            // Uses this.Current without a null check. A positive objectCount means at least one
            // level has been pushed.
            if (this.objectCount < 1)
                throw new Exception(string.Format(Resources.JsonWriter_PropertyCalledOutsideObject, "StartProperty"));

            // Every property except the first is preceded by a comma. It is skipped when the
            // caller has just written one explicitly, which LastItem records as Separator.
            if (this.Current.ItemCount > 0 && this.Current.LastItem != ItemType.Separator) {
                this.AddSeparator();
            }

            // The name is written between quotes exactly as given, without going through
            // EncodeString.
            this.writer.Write(string.Format("\"{0}\":", name));

            this.Current.LastItem = ItemType.Property;
        }

        // <summary>
        // Starts appending a JSON property. This can be followed immediately
        // by a call to and of the WriteValue methods, or a StartObject,
        // StartArray or StartProperty call.
        // </summary>
        // <param name="name">
        // Name of the property
        // </param>
        public void StartAppendProperty(string name) {
            this.StartProperty(name);
        }

        // <summary>
        // Writes a JSON property, with the specified string value.
        // </summary>
        // <param name="name">
        // Name of the property.
        // </param>
        // <param name="value">
        // String value for the property.
        // </param>
        public void WriteProperty(string name, object value) {
            this.WriteProperty(name, value, true);
        }

        // <summary>
        // Writes a JSON property, with the specified string value.
        // </summary>
        // <param name="name">
        // Name of the property.
        // </param>
        // <param name="value">
        // String value for the property.
        // </param>
        public void WriteProperty(string name, object value, bool useEmptyStringForNullValue) {
            if (this.objectCount < 1)
                throw new Exception(string.Format(Resources.JsonWriter_PropertyCalledOutsideObject, "WriteProperty"));

            this.StartProperty(name);
            this.WriteValue(value, useEmptyStringForNullValue);
        }

        // <summary>
        // Writes the specified fragment of JSON, without first escaping.
        // Use this to write a JSON value that has already been written.
        // Do not modify the string before using this method.
        // </summary>
        // <param name="json">
        // JSON fragment to write.
        // </param>
        // Writes a string value (quoted and escaped) at the current position.
        public void WriteString(string value) {
            WriteValue(value);
        }

        // Writes the separator before the next array item.
        public void StartAppendArrayValue() {
            AddSeparator();
        }

        public void WriteJsonValue(string json) {
            // The fragment is written verbatim. The caller must pass complete, valid JSON, since
            // nothing here parses or escapes it.
            if (this.Current != null && this.Current.IsArray && this.Current.ItemCount > 0 && this.Current.LastItem != ItemType.Separator) {
                this.AddSeparator();
            }

            this.writer.Write(json);

            this.Current.LastItem = ItemType.PropertyValue;
            this.Current.ItemCount++;
        }

        // <summary>
        // Writes the specified value as a JSON value, this overload is
        // most often used for writing array items.
        // </summary>
        // <<param name="o">
        // Value to write.
        // </param>
        public void WriteValue(object o) {
            WriteValue(o, false);
        }

        // <summary>
        // Writes the specified value as a JSON value, this overload is
        // most often used for writing array items.
        // </summary>
        // <param name="o">
        // Value to write.
        // </param>
        private void WriteValue(object o, bool useEmptyStringForNullValue) {
            // A value written with no open level gets an implicit array level pushed. This lets
            // bare values follow each other with commas. The pushed level is not counted in
            // arrayCount, so EndArray cannot close it.
            if (this.Current == null) {
                // This is a top-level array.

                this.CurrentObject.Push(new CurrentObjectInfo {
                    IsArray = true
                });
            }

            if (this.Current.IsArray && this.Current.ItemCount > 0 && this.Current.LastItem != ItemType.Separator)
                this.AddSeparator();

            if (o == null) {
                // WriteProperty defaults this to true, so a null property value becomes "". The
                // public WriteValue passes false, so a null array item becomes null.
                if (useEmptyStringForNullValue)
                    writer.Write("\"\"");
                else
                    writer.Write("null");
            } else if (o is Guid)
                writer.Write(string.Format(CultureInfo.InvariantCulture, "\"{{{0}}}\"", o));
            else if (o is double || o is float)
                writer.Write(string.Format(CultureInfo.InvariantCulture, "{0:R}", o));
            else if (o is int || o is short || o is long || o is byte || o is decimal)
                writer.Write(string.Format(CultureInfo.InvariantCulture, "{0}", o));
            else if (o is bool) {
                if (((bool)o) == true)
                    writer.Write("true");
                else
                    writer.Write("false");
            } else if (o is DateTime) {
                // Converts to UTC first, so local and UTC DateTime values for the same instant
                // give the same number of milliseconds since MapService.Epoch.
                var dateTime = (DateTime)o;
                writer.Write(((dateTime.ToUniversalTime() - MapService.Epoch).TotalMilliseconds).ToString(CultureInfo.InvariantCulture));
            } else if (o is Array && ((o as Array).Rank == 2)) {
                var array = (Array)o;
                StartArray(); // Array loc, note separator already written
                for (var i = 0; i < array.GetLength(0); i++) {
                    // The explicit comma sets LastItem to Separator, so the following StartArray
                    // sees it and does not add a second one.
                    if (i > 0)
                        AddSeparator(); // Extra separator needed because of StartArray above
                    StartArray(); // Sub-array start (relative to current stack pointer)
                    for (var j = 0; j < array.GetLength(1); j++) {
                        if (j > 0) {
                            AddSeparator(); // Extra separator needed because of StartArray above
                        }
                        WriteValue(array.GetValue(i, j), false);
                    }
                    EndArray(); // Sub-array end
                }
                EndArray(); // Array end
            } else if (o is IDictionary<string, object>) {
                WriteDictionaryValue(o as IDictionary<string, object>);
            } else if (o is string || !(o is IEnumerable))
                writer.Write(string.Format("\"{0}\"", EncodeString(string.Format(CultureInfo.InvariantCulture, "{0}", o))));
            else
                WriteArrayValue(o as IEnumerable);

            // Counting the value on the enclosing level makes the next sibling value or property
            // get a comma first.
            this.Current.LastItem = ItemType.PropertyValue;
            this.Current.ItemCount++;
        }


        // <summary>
        // Writes an array of already serialized JSON values
        // </summary>
        public void WriteJsonArrayValue(IEnumerable<string> jsonValues) {
            WriteArrayValue(jsonValues, true);
        }

        // <summary>
        // Writes an array of values (such as strings, numbers, dates,
        // guids, objects, arrays).
        // </summary>
        // <param name="array">
        // Enumeration of items to write.
        // </param>
        public void WriteArrayValue(IEnumerable array) {
            this.WriteArrayValue(array, false);
        }

        // <summary>
        // Writes an array of values that have been converted to JSON format
        // </summary>
        // <param name="array">
        // Enumeration of items to write.
        // </param>
        private void WriteArrayValue(IEnumerable array, bool dataIsJsonEncoded) {
            StartArray();

            IEnumerator enumerator = array.GetEnumerator();

            while (enumerator.MoveNext()) {
                WriteArrayItem(enumerator.Current, dataIsJsonEncoded);
            }

            EndArray();
        }

        // <summary>
        // Writes a single item into the aray like object that
        // this writer is currently positioned within.
        // </summary>
        // <param name="value">
        // Value to write.
        // </param>
        // <param name="dataIsJsonEncoded">
        // Value is already encoded correctly
        // </param>
        private void WriteArrayItem(object value, bool dataIsJsonEncoded) {
            // The comma is written here, so the WriteValue or WriteJsonValue call that follows
            // sees Separator and does not add another.
            if (this.Current.ItemCount > 0 && this.Current.LastItem != ItemType.Separator)
                this.AddSeparator();

            if (dataIsJsonEncoded)
                WriteJsonValue(value as string);
            else
                WriteValue(value, false);
        }

        // <summary>
        // Writes dictionary key/value pairs into and ojbect.
        // </summary>
        // <param name="dictionary">
        // The collection of key/value pairs to write.
        // </param>
        public void WriteDictionaryValue(IDictionary<string, object> dictionary) {
            this.StartObject();
            bool first = true;
            foreach (KeyValuePair<string, object> pair in dictionary) {
                if (first) {
                    first = false;
                }
                else {
                    // The explicit comma makes StartProperty skip its own, so each pair is
                    // preceded by exactly one comma. An empty dictionary yields {}.
                    this.AddSeparator();
                }
                this.WriteProperty(pair.Key, pair.Value);
            }
            this.EndObject();
        }

        public void AppendProperty(string name, object value, bool useEmptyStringForNullValue = true) {
            WriteProperty(name, value, useEmptyStringForNullValue);
        }

        #endregion

        #region Private Methods
        // <summary>
        // Adds a comma separator.
        // </summary>
        private void AddSeparator() {
            this.writer.Write(",");
            this.Current.LastItem = ItemType.Separator;
        }
        #endregion
        #region IDisposible Members

        // <summary>
        // Closes the internal writer.
        // </summary>
        public void Dispose() {
            // The writer is owned by this instance: disposing flushes and closes it, so it cannot
            // be reused by the caller afterwards.
            writer.Flush();
            writer.Close();
        }

        #endregion


        // <summary>
        // Encodes a string so that it is safe to include within an
        // anonymous script.
        // </summary>
        // <param name="value">
        // String to encode.
        // </param>
        // <returns>
        // Encoded string.
        // </returns>
        internal static string EncodeString(string value) {
            StringBuilder encodedValue = null;

            if (string.IsNullOrEmpty(value))
                return string.Empty;

            int partialStartIndex = 0, partialCopyCount = 0;
            for (int i = 0; i < value.Length; i++) {
                char c = value[i];

                // Scan the value for characters that need to be slash encoded.
                if ((c == '\r') || (c == '\t') || (c == '\"') ||
                    (c == '<') || (c == '>') || (c == '\\') ||
                    (c == '\n') || (c == '\b') || (c == '\f') ||
                    c == '\'' || c < ' ') {
                    // The builder is created lazily on the first escaped character. Every case
                    // that appends below is reached only after this branch has run, so the builder
                    // is never null there.
                    if (encodedValue == null) {
                        // Allocate aditional capacity for additional slashes on this and subsequent chars
                        encodedValue = new StringBuilder(value.Length + 5);
                    }

                    // Any non slash encoded chars preceding this one should be copied
                    if (partialCopyCount > 0)
                        encodedValue.Append(value, partialStartIndex, partialCopyCount);

                    partialCopyCount = 0;
                    // The escaped character itself is written by the switch below, so the next
                    // plain run starts after it.
                    partialStartIndex = i + 1; // This char is encoded, so start cutting after this one
                }

                // Scan to see if the current char can be safely passed through

                switch (c) {
                    case '\r':
                        encodedValue.Append("\\r");
                        break;
                    case '\t':
                        encodedValue.Append("\\t");
                        break;
                    case '\"':
                        encodedValue.Append("\\\"");
                        break;
                    case '\n':
                        encodedValue.Append("\\n");
                        break;
                    case '\b':
                        encodedValue.Append("\\b");
                        break;
                    case '\f':
                        encodedValue.Append("\\f");
                        break;
                    case '\\':
                        encodedValue.Append("\\\\");
                        break;
                    case '\'':
                    case '<':
                    case '>':
                        // Slash encode all of these chars so that the encoded string can be safely embedded in client script
                        // Yes, '<', '>' need to be escaped since some servers will intercept and JSON-style request/form
                        // parameters that look like xml while <,> appear, even though use of these chars is perfectly valid.
                        AppendCharAsUnicode(encodedValue, c);
                        break;
                    default:
                        if (c < ' ') {
                            // Slash encode control chars as \u0000 format, since short formats vary between browsers
                            AppendCharAsUnicode(encodedValue, c);
                        } else {
                            // Keep track of non slash encoded substrings that will need to be copied once a slash encoded char is found
                            partialCopyCount++;
                        }
                        break;
                }
            }

            // Specialized shortcut for when no encoding is required.
            if (encodedValue == null)
                return value;

            // Copy any pending non slash encoded chars
            if (partialCopyCount > 0)
                encodedValue.Append(value, partialStartIndex, partialCopyCount);

            return encodedValue.ToString();
        }

        // <summary>
        // Appends a slash encoded unicode representation of the specified char
        // to the specified StringBuilder.
        // </summary>
        // <param name="builder">
        // StringBuilder to which the encoded character is to be appended.
        // </param>
        // <param name="c">
        // Character to be encoded.
        // </param>
        private static void AppendCharAsUnicode(StringBuilder builder, char c) {
            builder.Append("\\u");
            builder.AppendFormat(CultureInfo.InvariantCulture, "{0:x4}", (int)c);
        }
        public override string ToString() {
            // For a StringWriter this returns all text written so far. For other writer types the
            // result depends on that type.
            return writer.ToString();
        }
    }
}
