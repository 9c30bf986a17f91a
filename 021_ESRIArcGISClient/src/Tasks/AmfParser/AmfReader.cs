/*
 * Decodes an AMF3 byte stream into dictionaries, arrays and plain values. ReadValue dispatches on
 * a one-byte marker to a reader per type. Strings, complex values and object traits each have
 * their own reference table, filled in stream order. A header whose low bit is 0 is an index into
 * the matching table instead of inline data, so an instance must read one stream from its start,
 * in byte order. Parse is the entry point.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ESRI.ArcGIS.Client.Tasks.AmfParser
{
    /// <summary>
    /// Reads an AMF3 answer (f=amf) into the same shape the JSON parser gives: objects become
    /// Dictionary&lt;string, object&gt;, dense arrays object[], numbers int or double, dates
    /// DateTime (UTC).
    /// </summary>
    internal sealed class AmfReader
    {
        /// <summary>
        /// Describes an object's class layout: sealed member names in order, whether dynamic
        /// key/value pairs follow them, and whether the object is externalizable.
        /// </summary>
        private sealed class Traits
        {
            public bool Dynamic;
            public bool Externalizable;
            public string[] Members;
        }

        private readonly BinaryReader reader;
        private readonly List<string> strings = new List<string>();
        private readonly List<object> objects = new List<object>();
        private readonly List<Traits> traits = new List<Traits>();

        public AmfReader(Stream stream)
        {
            reader = new BinaryReader(stream);
        }

        /// <summary>
        /// Reads the root value, which must be an object.
        /// </summary>
        public IDictionary<string, object> Parse()
        {
            var root = ReadValue() as IDictionary<string, object>;
            if (root == null) throw new InvalidDataException("The AMF root value is not an object.");
            return root;
        }

        /// <summary>
        /// Reads a variable-length integer of up to 29 bits. Each of the first three bytes gives 7
        /// bits, and its high bit says whether another byte follows; a fourth byte gives all 8
        /// bits. Example: bytes 0x81 0x00 give (1 &lt;&lt; 7) | 0 = 128.
        /// </summary>
        private int ReadU29()
        {
            int result = 0;
            for (int i = 0; i < 4; i++)
            {
                int b = reader.ReadByte();
                if (i == 3) return (result << 8) | b;
                result = (result << 7) | (b & 0x7F);
                if ((b & 0x80) == 0) return result;
            }
            return result;
        }

        private int ReadInt29()
        {
            int v = ReadU29();
            // Sign-extends from 29 bits: when bit 28 is set, the value is negative, so 0x1FFFFFFF
            // becomes -1.
            return (v & 0x10000000) != 0 ? v - 0x20000000 : v;
        }

        private double ReadDouble()
        {
            var bytes = reader.ReadBytes(8);
            // AMF doubles are big-endian, so the bytes are reversed on little-endian machines
            // before BitConverter reads them.
            if (BitConverter.IsLittleEndian) Array.Reverse(bytes);
            return BitConverter.ToDouble(bytes, 0);
        }

        private string ReadString()
        {
            int header = ReadU29();
            // A low bit of 0 makes the rest an index of an earlier string; otherwise the rest is
            // the byte length. The empty string returns before the table add, so table indexes
            // count only non-empty strings.
            if ((header & 1) == 0) return strings[header >> 1];
            int length = header >> 1;
            if (length == 0) return string.Empty;
            var s = Encoding.UTF8.GetString(reader.ReadBytes(length));
            strings.Add(s);
            return s;
        }

        private object ReadValue()
        {
            int marker = reader.ReadByte();
            switch (marker)
            {
                case 0x00:
                // Markers 0x00 and 0x01 both become null.
                case 0x01: return null;
                case 0x02: return false;
                case 0x03: return true;
                case 0x04: return ReadInt29();
                case 0x05: return ReadDouble();
                case 0x06: return ReadString();
                case 0x07:
                case 0x0B: return ReadXml();
                case 0x08: return ReadDate();
                case 0x09: return ReadArray();
                case 0x0A: return ReadObject();
                case 0x0C: return ReadByteArray();
                default: throw new InvalidDataException("Unsupported AMF3 marker " + marker + ".");
            }
        }

        private object ReadXml()
        {
            int header = ReadU29();
            if ((header & 1) == 0) return objects[header >> 1];
            var s = Encoding.UTF8.GetString(reader.ReadBytes(header >> 1));
            objects.Add(s);
            return s;
        }

        private object ReadDate()
        {
            int header = ReadU29();
            if ((header & 1) == 0) return objects[header >> 1];
            // A date is milliseconds since 1970-01-01 UTC stored as a double; it joins the objects
            // table so that later references can reuse it.
            var date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(ReadDouble());
            objects.Add(date);
            return date;
        }

        private object ReadByteArray()
        {
            int header = ReadU29();
            if ((header & 1) == 0) return objects[header >> 1];
            var bytes = reader.ReadBytes(header >> 1);
            objects.Add(bytes);
            return bytes;
        }

        private object ReadArray()
        {
            int header = ReadU29();
            if ((header & 1) == 0) return objects[header >> 1];
            int count = header >> 1;
            int index = objects.Count;
            // Reserves the array's table index before any nested value is read, so nested values
            // get the following indexes. The slot holds null while the associative keys are read
            // and holds the final container before the dense elements are read.
            objects.Add(null);
            Dictionary<string, object> associative = null;
            // Associative keys and their values come first and end at an empty key.
            for (string key = ReadString(); key.Length > 0; key = ReadString())
            {
                if (associative == null) associative = new Dictionary<string, object>();
                associative[key] = ReadValue();
            }
            var dense = new object[count];
            objects[index] = associative ?? (object)dense;
            for (int i = 0; i < count; i++) dense[i] = ReadValue();
            if (associative == null) return dense;
            // For a mixed array, the dense elements are copied into the dictionary under the keys
            // "0", "1" and so on: count 2 with key "a" gives keys "a", "0" and "1".
            for (int i = 0; i < count; i++) associative[i.ToString(System.Globalization.CultureInfo.InvariantCulture)] = dense[i];
            return associative;
        }

        private object ReadObject()
        {
            int header = ReadU29();
            // In the header, bit 1 at 0 means a traits reference at index header >> 2. Otherwise,
            // bit 2 marks externalizable, bit 3 marks dynamic and header >> 4 is the sealed member
            // count. The class name that follows is read and discarded.
            if ((header & 1) == 0) return objects[header >> 1];
            Traits t;
            if ((header & 2) == 0)
                t = traits[header >> 2];
            else
            {
                t = new Traits { Externalizable = (header & 4) != 0, Dynamic = (header & 8) != 0 };
                ReadString(); // class name
                t.Members = Enumerable.Range(0, header >> 4).Select(_ => ReadString()).ToArray();
                traits.Add(t);
            }
            if (t.Externalizable) throw new InvalidDataException("Externalizable AMF3 objects are not supported.");
            var result = new Dictionary<string, object>();
            // The dictionary joins the table before its members are read, so a member referring
            // back to this object resolves to the same dictionary.
            objects.Add(result);
            foreach (var member in t.Members) result[member] = ReadValue();
            // Dynamic objects carry extra key/value pairs after the sealed members, ending at an
            // empty key.
            if (t.Dynamic)
                for (string key = ReadString(); key.Length > 0; key = ReadString())
                    result[key] = ReadValue();
            return result;
        }
    }
}
