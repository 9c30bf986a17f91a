/*
 * Converts geocoding requests to and from the flat binary buffers exchanged with the native
 * locator core, using BinaryReader and BinaryWriter extension methods. Write methods lay out
 * request fields in a fixed order. Read methods must consume reply fields in exactly the order
 * they were produced, because nothing in the stream marks where one field ends apart from the
 * counts and lengths it carries. Collections are written and read as an Int32 count followed by
 * that many items, and strings go through the UTF-8 helpers. Spatial references travel as an
 * integer WKID in requests and as a string in replies.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    static class BinaryExtensions
    {
        /// <summary>
        /// Reads the locator description as four field lists (address, candidate, intersection
        /// candidate, single-line), then the description string, then the spatial reference;
        /// swapping any two reads would misalign every later value.
        /// </summary>
        internal static LocatorServiceInfo ReadGeocodingServiceInfo(this BinaryReader reader)
        {
            LocatorServiceInfo result = new LocatorServiceInfo();

            result.AddressFields = new ReadOnlyCollection<LocatorFieldInfo>(ReadFields(reader));
            result.CandidateFields = new ReadOnlyCollection<LocatorFieldInfo>(ReadFields(reader));
            result.IntersectionCandidateFields = new ReadOnlyCollection<LocatorFieldInfo>(ReadFields(reader));
            IList<LocatorFieldInfo> singleline = ReadFields(reader);
            // Only a non-empty single-line list sets SingleLineAddressField; an empty list leaves
            // it null.
            if (singleline.Count > 0)
                result.SingleLineAddressField = singleline.FirstItem();
            result.ServiceDescription = ReadGeocoderDescription(reader);
            result.SpatialReference = ReadSpatialReference(reader);               

            return result;
        }

        /// <summary>
        /// Request layout: address pairs, candidate field names, the optional envelope, then the
        /// output WKID as an Int32, with 0 written when no output spatial reference is given.
        /// </summary>
        internal static void WriteGeocodeAddressParameters(this BinaryWriter writer, IDictionary<string, string> address, IList<string> candidateFields, Envelope searchEnvelope, SpatialReference outputSpatialReference)
        {
            WriteAddress(writer, address);
            WriteCandidateFields(writer, candidateFields);
            WriteEnvelope(writer, searchEnvelope);
            writer.Write(outputSpatialReference == null ? 0 : outputSpatialReference.Wkid);
        }

        internal static void WriteEnvelope(this BinaryWriter writer, Envelope envelope)
        {
            
            // A one-byte presence flag comes before the bounds so the reader knows whether four
            // doubles follow; a null envelope costs just the false byte.
            writer.Write(envelope != null);
            if (envelope != null)
            {
                writer.Write(envelope.XMin);
                writer.Write(envelope.YMin);
                writer.Write(envelope.XMax);
                writer.Write(envelope.YMax);
            }
        }

        internal static void WriteCoordinate(this BinaryWriter writer, MapPoint coordinate)
        {
            writer.Write(coordinate.X);
            writer.Write(coordinate.Y);
        }

        internal static void WriteReverseGeocodeParameters(this BinaryWriter writer, MapPoint location, double distance, SpatialReference outputSpatialReference)
        {
            WriteCoordinate(writer, location);
            // The input point's WKID (0 when it has none) goes between the coordinates and the
            // search distance, so the whole request is X, Y, WKID, distance, output WKID.
            writer.Write(location.SpatialReference == null ? 0 : location.SpatialReference.Wkid);
            writer.Write(distance);
            writer.Write(outputSpatialReference == null ? 0 : outputSpatialReference.Wkid);
        }

        internal static IList<LocatorGeocodeResult> ReadLocatorGeocodeResult(this BinaryReader reader)
        {
            // Reply layout: Int32 count, then one spatial reference shared by all candidates
            // (present only when the count is above zero), then for each candidate the address,
            // point geometry, score and attributes.
            int count = reader.ReadInt32();
            IList<LocatorGeocodeResult> results = new List<LocatorGeocodeResult>(count);
            if (count > 0)
            {
                SpatialReference spatialReference = ReadSpatialReference(reader);
                for (int i = 0; i < count; i++)
                {
                    string address = reader.ReadUTF8String();
                    MapPoint location = reader.ReadGeometryByReference(spatialReference) as MapPoint;
                    double score = reader.ReadDouble();
                    IReadOnlyDictionary<string, string> attributes = new ReadOnlyDictionary<string, string>(ReadAttributes(reader));
                    // The score arrives as a double and Convert.ToInt32 rounds it to the nearest
                    // integer, with halves going to the even neighbour, so 87.5 becomes 88 and
                    // 86.5 becomes 86.
                    LocatorGeocodeResult geocodeResult = new LocatorGeocodeResult() 
                    {
                        Address = address,
                        Attributes = attributes,
                        Location = location,
                        Extent = location.Extent,
                        Score = System.Convert.ToInt32(score),
                    };
                    results.Add(geocodeResult);
                }
            }
            return results;
        }

        internal static LocatorReverseGeocodeResult ReadLocatorReverseGeocodeResult(this BinaryReader reader)
        {
            int count = reader.ReadInt32();
            LocatorReverseGeocodeResult reverseResult = null;
            // Only a count of exactly 1 is decoded; any other count returns null and leaves the
            // rest of the buffer unread.
            if (count == 1)
            {
                SpatialReference spatialReference = ReadSpatialReference(reader);
                MapPoint location = reader.ReadGeometryByReference(spatialReference) as MapPoint;
                IReadOnlyDictionary<string, string> addressFields = new ReadOnlyDictionary<string, string>(ReadAttributes(reader));
                reverseResult = new LocatorReverseGeocodeResult()
                {
                   Location = location,
                   AddressFields = addressFields
                };
            }
            return reverseResult;
        }

        private static void WriteAddress(this BinaryWriter writer, IDictionary<string, string> address)
        {
            // A null address is sent the same way as an empty one, as a count of 0 with no pairs.
            if (address != null)
            {
                writer.Write(address.Count);
                foreach (var pair in address)
                {
                    writer.WriteUTF8String(pair.Key);
                    writer.WriteUTF8String(pair.Value);
                }
            }
            else
            {
                writer.Write(0);
            }
        }

        private static void WriteCandidateFields(this BinaryWriter writer, IList<string> candidateFields)
        {
            // Null is encoded as an empty list, so the receiver sees no difference between the
            // two.
            if (candidateFields != null)
            {
                writer.Write(candidateFields.Count);
                foreach(string field in candidateFields)
                    writer.WriteUTF8String(field);
            }
            else
            {
                writer.Write(0);
            }
        }

        private static IDictionary<string, string> ReadAttributes(this BinaryReader reader)
        {
            int count = reader.ReadInt32();
            // Dictionary.Add throws on a repeated field name, so a reply with duplicate keys fails
            // instead of keeping one value; a negative count makes the capacity constructor throw.
            IDictionary<string, string> addressFields = new Dictionary<string, string>(count);
            for (int i = 0; i < count; i++)
            {
                string fieldname = reader.ReadUTF8String();
                string fieldvalue = reader.ReadUTF8String();
                addressFields.Add(fieldname, fieldvalue);
            }
            return addressFields;
        }

        private static IList<LocatorFieldInfo> ReadFields(this BinaryReader reader)
        {
            int count = reader.ReadInt32();
            IList<LocatorFieldInfo> fields = new List<LocatorFieldInfo>(count);
            for (int i = 0; i < count; ++i)
            {
                LocatorFieldInfo field = ReadField(reader);
                fields.Add(field);
            }
            return fields;
        }

        private static LocatorFieldInfo ReadField(this BinaryReader reader)
        {
            string fieldName = reader.ReadUTF8String();
            string fieldAlias = reader.ReadUTF8String();
            // The field type travels as an Int32 code mapped through the table below, and the
            // required flag is a single byte.
            FieldType fieldType = Convert(reader.ReadInt32());
            bool fieldRequired = reader.ReadBoolean();
            return new LocatorFieldInfo()
            {
                FieldName = fieldName,
                Alias = fieldAlias,
                FieldType = fieldType,
                Required = fieldRequired,
            };
        }

        /// <summary>
        /// Pairs each FieldType with its wire code; Convert searches it in order and takes the
        /// first match, so the codes must stay unique.
        /// </summary>
        private static List<Tuple<FieldType, int>> _fieldTypeConvert = new List<Tuple<FieldType, int>>()
        {
            new Tuple<FieldType, int>(FieldType.Unknown, 0),
            new Tuple<FieldType, int>(FieldType.String, 1),
            new Tuple<FieldType, int>(FieldType.Integer, 2),
            new Tuple<FieldType, int>(FieldType.Double, 3),
            new Tuple<FieldType, int>(FieldType.Date, 4),
            new Tuple<FieldType, int>(FieldType.Oid, 5),
            new Tuple<FieldType, int>(FieldType.GlobalID, 6),
            new Tuple<FieldType, int>(FieldType.Geometry, 7)
        };

        /// <summary>
        /// Returns the FieldType whose code matches, so 3 yields FieldType.Double; a code missing
        /// from the table, such as 8, raises InvalidDataException with the generic internal-error
        /// resource text.
        /// </summary>
        private static FieldType Convert(int fieldType)
        {
            Tuple<FieldType, int> result = _fieldTypeConvert
                .Find(item =>
                {
                    return (item.Item2 == fieldType);
                });
            if (result == null)
                throw new System.IO.InvalidDataException(Properties.Resources.GetString("Generic_InternalError"));
            return result.Item1;
        }

        private static string ReadGeocoderDescription(this BinaryReader reader)
        {
            return reader.ReadUTF8String();
        }

        private static SpatialReference ReadSpatialReference(this BinaryReader reader)
        {       
            // The spatial reference is read as one UTF-8 string and handed to
            // SpatialReference.Create.
            return SpatialReference.Create(reader.ReadUTF8String());
        }
    }
}
