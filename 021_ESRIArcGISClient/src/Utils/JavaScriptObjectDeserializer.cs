/*
 * Parses JSON text by recursive descent over one string, with one cursor that every Read method
 * advances past what it consumes. ReadValue chooses a reader by the first non-space character, and
 * ReadObject and ReadArray call back into it with the depth raised by one, so nesting beyond the
 * limit throws. Besides plain JSON it accepts single-quoted strings, bare member names and NaN.
 * Parse errors are ArgumentExceptions whose message ends with the cursor position. The static
 * converters then coerce parsed values to the types of attribute fields, and keep the value
 * unchanged when a conversion fails.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.Client.Properties;
using ESRI.ArcGIS.Client.Services;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// A small JSON parser, and the conversions of parsed values to the types of attribute fields.
    /// </summary>
    internal sealed class JavaScriptObjectDeserializer
    {
        private readonly string s;
        /// <summary>
        /// The top value has depth 0, so a limit of 0 still accepts a scalar, {} or [], but {a:1}
        /// throws because its member is read at depth 1.
        /// </summary>
        private readonly int depthLimit;
        /// <summary>
        /// Index of the next unread character, shared by all Read methods. BasicDeserialize creates
        /// a fresh instance for each parse, so the cursor always starts at 0.
        /// </summary>
        private int pos;

        private JavaScriptObjectDeserializer(string input, int depthLimit)
        {
            s = input;
            this.depthLimit = depthLimit;
        }

        /// <summary>
        /// Parses the text into dictionaries, arrays and primitive values.
        /// </summary>
        internal static object BasicDeserialize(string input, int depthLimit)
        {
            var d = new JavaScriptObjectDeserializer(input, depthLimit);
            object result = d.ReadValue(0);
            d.SkipWhite();
            // Only whitespace may follow the value. For "1 2" the first value ends at index 1,
            // SkipWhite moves to index 2, and the leftover 2 is rejected.
            if (d.pos < d.s.Length) throw d.Error(Resources.JavaScriptObjectDeserializer_IllegalPrimitive);
            return result;
        }

        private ArgumentException Error(string message)
        {
            // Appends the cursor position in parentheses, formatted invariantly, for example
            // "message (5)".
            return new ArgumentException(string.Format(CultureInfo.InvariantCulture, "{0} ({1})", message, pos));
        }

        private void SkipWhite()
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++;
        }

        private object ReadValue(int depth)
        {
            if (depth > depthLimit) throw Error(Resources.JavaScriptObjectDeserializer_DepthLimitExceeded);
            SkipWhite();
            // Reached when the input ends where a value is expected, for example after a colon.
            if (pos >= s.Length) throw Error(Resources.JavaScriptObjectDeserializer_IllegalPrimitive);
            char c = s[pos];
            if (c == '{') return ReadObject(depth);
            if (c == '[') return ReadArray(depth);
            if (c == '"' || c == '\'') return ReadString();
            // Anything else, including numbers and the words null, true and false, is read as a
            // bare token.
            return ReadPrimitive();
        }

        private Dictionary<string, object> ReadObject(int depth)
        {
            var result = new Dictionary<string, object>();
            // Steps over the opening brace. A closing brace right after it gives an empty
            // dictionary.
            pos++;
            SkipWhite();
            if (pos < s.Length && s[pos] == '}') { pos++; return result; }
            while (true)
            {
                SkipWhite();
                if (pos >= s.Length) throw Error(Resources.JavaScriptObjectDeserializer_InvalidObject);
                string name;
                // A member name may be quoted with either quote character, or bare and made of
                // letters, digits, '_' and '$'. For example, {a1:2} gives the key "a1".
                if (s[pos] == '"' || s[pos] == '\'') name = ReadString();
                else
                {
                    int start = pos;
                    while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '_' || s[pos] == '$')) pos++;
                    if (pos == start) throw Error(Resources.JavaScriptObjectDeserializer_InvalidMemberName);
                    name = s.Substring(start, pos - start);
                }
                SkipWhite();
                if (pos >= s.Length || s[pos] != ':') throw Error(Resources.JavaScriptObjectDeserializer_InvalidMemberName);
                pos++;
                // A repeated name overwrites the earlier value instead of throwing, so {a:1,a:2}
                // yields a=2.
                result[name] = ReadValue(depth + 1);
                SkipWhite();
                if (pos >= s.Length) throw Error(Resources.JavaScriptObjectDeserializer_InvalidObject);
                // After a comma the loop reads another member, so in {a:1,} the '}' fails the
                // member-name check.
                if (s[pos] == ',') { pos++; continue; }
                if (s[pos] == '}') { pos++; return result; }
                throw Error(Resources.JavaScriptObjectDeserializer_InvalidObject);
            }
        }

        private List<object> ReadArray(int depth)
        {
            var result = new List<object>();
            pos++;
            SkipWhite();
            // For [1,] the token after the comma is empty and is rejected as an illegal primitive.
            if (pos < s.Length && s[pos] == ']') { pos++; return result; }
            while (true)
            {
                result.Add(ReadValue(depth + 1));
                SkipWhite();
                if (pos >= s.Length) throw Error(Resources.JavaScriptObjectDeserializer_InvalidArrayEnd);
                if (s[pos] == ',') { pos++; continue; }
                if (s[pos] == ']') { pos++; return result; }
                throw Error(Resources.JavaScriptObjectDeserializer_InvalidArrayExpectComma);
            }
        }

        private string ReadString()
        {
            // The opening quote, double or single, is the only character that ends the string. The
            // other quote character is kept as a literal.
            char quote = s[pos++];
            var sb = new StringBuilder();
            while (pos < s.Length)
            {
                char c = s[pos++];
                if (c == quote) return sb.ToString();
                if (c != '\\') { sb.Append(c); continue; }
                // A backslash as the last character of the input falls through to the
                // unterminated-string error.
                if (pos >= s.Length) break;
                char e = s[pos++];
                switch (e)
                {
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'u':
                        int code;
                        if (pos + 4 > s.Length || !int.TryParse(s.Substring(pos, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
                            throw Error(Resources.JavaScriptObjectDeserializer_BadEscape);
                        sb.Append((char)code);
                        pos += 4;
                        break;
                    // Any other escaped character stands for itself. This covers \" \\ and \/, and
                    // also unknown escapes, so \q gives q.
                    default: sb.Append(e); break;
                }
            }
            // Reached when the input ends before the closing quote.
            throw Error(Resources.JavaScriptObjectDeserializer_UnterminatedString);
        }

        private object ReadPrimitive()
        {
            int start = pos;
            while (pos < s.Length && "{}[],:".IndexOf(s[pos]) < 0 && !char.IsWhiteSpace(s[pos])) pos++;
            string token = s.Substring(start, pos - start);
            switch (token)
            {
                case "null": return null;
                case "true": return true;
                case "false": return false;
                case "NaN": return double.NaN;
            }
            int i;
            // Numbers try int, then long, then double. So 5 is an int, 3000000000 is a long, and
            // 1.5 or 1e3 is a double; an integer too large for long also becomes a double.
            if (int.TryParse(token, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
            long l;
            if (long.TryParse(token, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return l;
            double d;
            if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            throw Error(Resources.JavaScriptObjectDeserializer_IllegalPrimitive);
        }

        /// <summary>
        /// Converts a parsed value to the .NET type of a field: dates (milliseconds since the
        /// epoch) to DateTime, small integers to short, integers and ids to int, singles to float,
        /// doubles to double, strings to string; other types pass through.
        /// </summary>
        internal static object ConvertToExpectedType(object value, Field.FieldType fieldType)
        {
            // A null value stays null for every field type.
            if (value == null) return null;
            try
            {
                switch (fieldType)
                {
                    case Field.FieldType.Date:
                        if (value is DateTime) return value;
                        // A date is read as milliseconds after MapService.Epoch and converted to
                        // local time; a value that is already a DateTime passes through unchanged.
                        return MapService.Epoch.AddMilliseconds(Convert.ToDouble(value, CultureInfo.InvariantCulture)).ToLocalTime();
                    // Convert rounds non-integral numbers to the nearest integer, with ties going
                    // to the even neighbour, so 2.5 gives 2.
                    case Field.FieldType.SmallInteger: return Convert.ToInt16(value, CultureInfo.InvariantCulture);
                    case Field.FieldType.Integer:
                    case Field.FieldType.OID: return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                    case Field.FieldType.Single: return Convert.ToSingle(value, CultureInfo.InvariantCulture);
                    case Field.FieldType.Double: return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    case Field.FieldType.String:
                    case Field.FieldType.GUID:
                    case Field.FieldType.GlobalID: return Convert.ToString(value, CultureInfo.InvariantCulture);
                    default: return value;
                }
            }
            catch (FormatException) { return value; }
            catch (InvalidCastException) { return value; }
            catch (OverflowException) { return value; }
        }

        /// <summary>
        /// Converts each attribute that has a field to the field's type.
        /// </summary>
        internal static void CorrectDataTypes(IDictionary<string, object> attributes, IEnumerable<Field> fields)
        {
            // Changes the dictionary in place. A null attributes dictionary or a null fields list
            // makes the call do nothing.
            if (attributes == null || fields == null) return;
            foreach (var field in fields)
            {
                // Fields that are null or have no name are skipped, as are attributes with no
                // matching field and null values.
                if (field == null || field.Name == null) continue;
                object value;
                if (attributes.TryGetValue(field.Name, out value) && value != null)
                {
                    var converted = ConvertToExpectedType(value, field.Type);
                    // Writes back only when the converted value differs. A string for a String
                    // field is left alone, but an int 5 for a Double field is replaced by 5.0,
                    // because a boxed double never equals a boxed int.
                    if (!Equals(converted, value)) attributes[field.Name] = converted;
                }
            }
        }
    }
}
