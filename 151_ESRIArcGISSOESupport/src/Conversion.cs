/*
 * Converts between ArcObjects geometries, spatial references and record sets and JSON by passing
 * text through the esriSystem JSON reader and writer and the Geodatabase serializer and
 * deserializer. The reading methods turn any failure into a null result instead of throwing. The
 * writing methods let exceptions escape. The JsonObject overloads go through text: a JsonObject is
 * serialized to a string before parsing, and written bytes are decoded as UTF-8 and parsed into a
 * new JsonObject.
 */
using esriSys = ESRI.ArcGIS.esriSystem;
using esriGdb = ESRI.ArcGIS.Geodatabase;
using esriGeom = ESRI.ArcGIS.Geometry;
using System.Text;

namespace ESRI.ArcGIS.SOESupport {
  public sealed class Conversion {
    /// <summary>
    /// Parses json as a geometry of the requested type. Any exception from reading or deserializing
    /// is caught and gives null, so malformed JSON and a type mismatch look the same to the caller.
    /// </summary>
    public static esriGeom.IGeometry ToGeometry(string json, esriGeom.esriGeometryType geometryType) {
      esriGeom.IGeometry geometry = null;
      try {
        esriSys.IJSONReader ojsonReader = new esriSys.JSONReaderClass();
        ojsonReader.ReadFromString(json);

        var jsonConverter = new esriGdb.JSONDeserializerGdbClass();
        // The deserializer must be bound to a reader that already holds the text before
        // ReadGeometry is called; null passes no extra options.
        jsonConverter.InitDeserializer(ojsonReader, null);

        geometry = ((esriGdb.IExternalDeserializerGdb)jsonConverter).ReadGeometry(geometryType);
      }
      catch {
        //just swallow...
      }

      return geometry;
    }

    public static esriGeom.ISpatialReference ToSpatialReference(string json) {
      esriGeom.ISpatialReference spatialReference = null;
      try {
        esriSys.IJSONReader ojsonReader = new esriSys.JSONReaderClass();
        ojsonReader.ReadFromString(json);

        var jsonConverter = new esriGdb.JSONDeserializerGdbClass();
        jsonConverter.InitDeserializer(ojsonReader, null);

        spatialReference = ((esriGdb.IExternalDeserializerGdb)jsonConverter).ReadSpatialReference();
      }
      catch {
        //just swallow...
      }

      return spatialReference;
    }

    /// <summary>
    /// If jsonGeometry cannot be turned into text (for example when it is null) the result is null;
    /// otherwise the string overload's null-on-failure rule applies.
    /// </summary>
    public static esriGeom.IGeometry ToGeometry(JsonObject jsonGeometry, esriGeom.esriGeometryType geometryType) {
      string json = null;
      try {
        json = jsonGeometry.ToJson();
      }
      catch {
        return null;
      }

      return ToGeometry(json, geometryType);
    }

    public static byte[] ToJson(esriGeom.IGeometry geometry) {
      // The spatial reference is included by default.
      return ToJson(geometry, true);
    }

    public static JsonObject ToJsonObject(esriGeom.IGeometry geometry) {
      byte[] jsonBytes = ToJson(geometry, true);
      return new JsonObject(Encoding.UTF8.GetString(jsonBytes));
    }

    public static byte[] ToJson(esriGeom.IGeometry geometry, bool writeSpRef) {
      esriSys.IJSONWriter writer = new esriSys.JSONWriterClass();
      // WriteToString makes the writer collect output in memory; GetStringBuffer later returns
      // those bytes.
      writer.WriteToString();

      var serializer = new esriGdb.JSONSerializerGdbClass();
      esriSys.IPropertySet props = new esriSys.PropertySetClass();
      // The flag is inverted: writeSpRef true sets SkipSpatialRef false, so the spatial reference
      // is written.
      props.SetProperty("SkipSpatialRef", !writeSpRef);
      serializer.InitSerializer(writer, props);
      ((esriGdb.IExternalSerializerGdb)serializer).WriteGeometry(null, geometry);

      return writer.GetStringBuffer();
    }

    public static JsonObject ToJsonObject(esriGeom.IGeometry geometry, bool writeSpRef) {
      byte[] jsonBytes = ToJson(geometry, writeSpRef);
      return new JsonObject(Encoding.UTF8.GetString(jsonBytes));
    }

    /// <summary>
    /// Generalize and densify options travel in the property set given to WriteObject, while the
    /// serializer itself is initialized with no properties.
    /// </summary>
    public static byte[] ToJson(esriGdb.IRecordSet recordset) {
      esriGdb.IGeometryResultOptions gro = new esriGdb.GeometryResultOptionsClass();
      gro.GeneralizeGeometries = true;
      gro.DensifyGeometries = true;
      esriSys.IPropertySet ps = new esriSys.PropertySetClass();
      ps.SetProperty("GeometryResultOptions", gro);
      esriSys.IJSONWriter writer = new esriSys.JSONWriterClass();
      writer.WriteToString();

      var serializer = new esriGdb.JSONSerializerGdbClass();
      serializer.InitSerializer(writer, null);
      serializer.WriteObject(recordset, ps);
      return writer.GetStringBuffer();
    }
  }
}
