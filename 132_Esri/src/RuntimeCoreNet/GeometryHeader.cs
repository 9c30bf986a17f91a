using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.ArcGISServices;

namespace RuntimeCoreNet
{
  /// <summary>
  /// Defines the meaning of vertex and face attribute channels.
  /// </summary>
  internal enum AttributeUsage
  {
    /// <summary>
    /// Vertex position (3D, float32).
    /// </summary>
    VertexPosition,
    /// <summary>
    /// Vertex normal (3D, float32).
    /// </summary>
    Normal,
    /// <summary>
    /// Occupancy data (1D, unsigned integer 8-bit).
    /// </summary>
    Occupancy,
    /// <summary>
    /// Color data (1D, nommalized unsigned integer 8-bit).
    /// </summary>
    Color,
    /// <summary>
    /// UV texture coordinates (2D, float32).
    /// </summary>
    UV,
    /// <summary>
    /// Unknown.
    /// </summary>
    Unknown
  }

  /// <summary>
  /// Topological structure of the geometry.
  /// </summary>
  internal enum GeometryTopology
  {
    /// <summary>
    /// Point cloud: each vertex defines a glyph to be displayed at the location described by the vertex position property.
    /// </summary>
    Point,
    /// <summary>
    /// Triangle strip
    /// </summary>
    Triangle
  }
  /// <summary>
  /// Header properties for defining the geometry 
  /// </summary>
  internal enum HeaderProperty
  {
    /// <summary>
    /// This property is the count of the total number of vertices, represented as an unsigned integer. This is the count of the entire vertex attributes and thus represents the entire geometry in the index node.
    /// </summary>
    VertexCount,
    /// <summary>
    /// This property is the count of the total number of faces, represented as an unsigned integer.
    /// </summary>
    FaceCount,
    /// <summary>
    /// This property is the formatting of the vertex attributes and feature attributes with respect to alignment, padding based on the alignment, and the offsets for each section of the buffer.
    /// </summary>
    EmbeddedAttributes,
    /// <summary>
    /// This is a fixed value. With future releases of the I3S specification, multiple formats can be supported.
    /// </summary>
    BinaryFormat,
    /// <summary>
    /// Unknown property.
    /// </summary>
    Unknown
  }

  /// <summary>
  /// One header entry: which property it describes and the value type it is stored as.
  /// </summary>
  internal sealed class Header
  {
    /// <summary>
    /// This property defines the meaning of the channel
    /// </summary>
    internal HeaderProperty Property { get; set; }
    /// <summary>
    /// The meaning of the value attached with property
    /// </summary>
    internal ValueType Type { get; set; }
  }
  /// <summary>
  /// Used while requesting an index node resource.
  /// </summary>
  internal sealed class GeometryHeader
  {
    /// <summary>
    /// Header at the beginning of the buffer defines the data types.
    /// </summary>
    internal byte[] Headers { get; private set; }
    /// <summary>
    /// HeadersLengthInBytes is the size of the packed Headers array, and HeadersCount is the number
    /// of Header entries in it.
    /// </summary>
    internal int HeadersLengthInBytes { get; private set; }
    internal int HeadersCount { get; private set; }

    /// <summary>
    /// Topology of the geometry.
    /// </summary>
    internal GeometryTopology Topology { get; private set; }

    /// <summary>
    /// Geometry attributes, ordered by the way they appear in the buffer.
    /// </summary>
    internal byte[] Ordering { get; private set; }
    /// <summary>
    /// Number of usages kept after blank and Unknown entries are dropped, not the number of entries
    /// in the schema.
    /// </summary>
    internal int OrderingCount { get; private set; }

    /// <summary>
    /// An order independent buffer, with attributes VertexPosition (required), normal, uvt, color (optional) for each vertex.
    /// This buffer has no header.
    /// </summary>
    internal byte[] Attributes { get; private set; }
    /// <summary>
    /// LengthInBytes is the size of the packed Attributes array, and AttributeCount is the number
    /// of channels it describes.
    /// </summary>
    internal int LengthInBytes { get; private set; }
    internal int AttributeCount { get; private set; }

    /// <summary>
    /// A face attributes where each face attribute lives in a separate bin.gz.
    /// Currently only supports an index.
    /// </summary>
    internal byte[] FacesAttributes { get; private set; }
    /// <summary>
    /// Same pairing as for the vertex attributes, but for the faces buffer.
    /// </summary>
    internal int FacesLengthInBytes { get; private set; }
    internal int FacesAttributeCount { get; private set; }

    /// <summary>
    /// according to the new spec, "faces attributes" contain the "feature attributes" as well.
    /// order matters, e.g. for the binaries per buffer which need to be created in a dedicated sequence for each of the attribures.
    /// no headers / no types, any non-positive offsets will be ignored during the buffer creation.
    /// </summary>
    internal byte[] FeatureAttributeOrder { get; private set; }
    internal int FeatureAttributeOrderCount { get; private set; }

    /// <summary>
    /// binary array of the respective "FeatureAttributes"/"Faces" attributes
    /// </summary>
    internal byte[] FeatureAttributes { get; private set; }
    internal int FeatureAttributesLengthInBytes { get; private set; }
    /// <summary>
    /// count of feature attributes, not count of individual attributes.
    /// </summary>
    internal int FeatureAttributesCount { get; private set; }
    /// <summary>
    /// Converts a service geometry schema into packed byte arrays with their sizes and counts.
    /// Returns null for a null schema. A section missing from the schema leaves its array null and
    /// its counts 0. Enum names are parsed case-insensitively, and a name matching no member throws
    /// ArgumentException.
    /// </summary>
    internal static GeometryHeader FromServiceInfo(DefaultGeometrySchema geometrySchema)
    {
      if (geometrySchema == null) return null;
      var gh = new GeometryHeader();
      if (geometrySchema.Header != null)
      {
        List<Header> headers = new List<Header>();
        foreach (var h in geometrySchema.Header)
        {
          var hh = new Header();
          // A blank property defaults to VertexCount, and a blank type defaults to Count.
          hh.Property = (!string.IsNullOrWhiteSpace(h.Property)) ? (HeaderProperty)Enum.Parse(typeof(HeaderProperty), h.Property, true) : HeaderProperty.VertexCount;
          hh.Type = (!string.IsNullOrWhiteSpace(h.Type)) ? (ValueType)Enum.Parse(typeof(ValueType), h.Type, true) : ValueType.Count;
          headers.Add(hh);
        }
        long bytecount;
        gh.Headers = NativeBufferUtils.HeadersToBytes(headers, out bytecount);
        gh.HeadersLengthInBytes = (int)bytecount;
        gh.HeadersCount = headers.Count;
      }
      // A missing topology defaults to Point.
      gh.Topology = (!string.IsNullOrWhiteSpace(geometrySchema.Topology)) ? (GeometryTopology)Enum.Parse(typeof(GeometryTopology), geometrySchema.Topology, true) : 
        GeometryTopology.Point;

      if (geometrySchema.Ordering != null)
      {
        List<AttributeUsage> ordering = new List<AttributeUsage>();
        foreach (var o in geometrySchema.Ordering)
        {
          // Blank entries and entries naming Unknown are dropped. For example, ["Normal", "",
          // "UV"] gives two usages.
          var au = (!string.IsNullOrWhiteSpace(o)) ? (AttributeUsage)Enum.Parse(typeof(AttributeUsage), o, true) : AttributeUsage.Unknown;
          if (au != AttributeUsage.Unknown)
            ordering.Add(au);
        }
        gh.Ordering = NativeBufferUtils.AttributeUsagesToBytes(ordering);
        gh.OrderingCount = ordering.Count;
      }
      if (geometrySchema.VertexAttributes != null)
      {
        // Keyed by fixed channel names, and only channels present in the schema are added, so
        // AttributeCount is between 0 and 5.
        Dictionary<string, VertexAttribute> attributes = new Dictionary<string, VertexAttribute>();
        if (geometrySchema.VertexAttributes.Position != null)
          attributes["position"] = VertexAttribute.FromServiceInfo(geometrySchema.VertexAttributes.Position);
        if (geometrySchema.VertexAttributes.Normal != null)
          attributes["normal"] = VertexAttribute.FromServiceInfo(geometrySchema.VertexAttributes.Normal);
        if (geometrySchema.VertexAttributes.Uv0 != null)
          attributes["uv0"] = VertexAttribute.FromServiceInfo(geometrySchema.VertexAttributes.Uv0);
        if (geometrySchema.VertexAttributes.Color != null)
          attributes["color"] = VertexAttribute.FromServiceInfo(geometrySchema.VertexAttributes.Color);
        if (geometrySchema.VertexAttributes.Region != null)
          attributes["region"] = VertexAttribute.FromServiceInfo(geometrySchema.VertexAttributes.Region);
        long bytecount;
        gh.Attributes = NativeBufferUtils.VertexAttributesToBytes(attributes, out bytecount);
        gh.LengthInBytes = (int)bytecount;
        gh.AttributeCount = attributes.Count;
      }

      if (geometrySchema.Faces != null)
      {
        // Uses the same five channel names as the vertex attributes and packs them the same way
        // into the faces buffer.
        Dictionary<string, VertexAttribute> attributes = new Dictionary<string, VertexAttribute>();
        if (geometrySchema.Faces.Position != null)
          attributes["position"] = VertexAttribute.FromServiceInfo(geometrySchema.Faces.Position);
        if (geometrySchema.Faces.Normal != null)
          attributes["normal"] = VertexAttribute.FromServiceInfo(geometrySchema.Faces.Normal);
        if (geometrySchema.Faces.Uv0 != null)
          attributes["uv0"] = VertexAttribute.FromServiceInfo(geometrySchema.Faces.Uv0);
        if (geometrySchema.Faces.Color != null)
          attributes["color"] = VertexAttribute.FromServiceInfo(geometrySchema.Faces.Color);
        if (geometrySchema.Faces.Region != null)
          attributes["region"] = VertexAttribute.FromServiceInfo(geometrySchema.Faces.Region);
        long bytecount;
        gh.FacesAttributes = NativeBufferUtils.VertexAttributesToBytes(attributes, out bytecount);
        gh.FacesLengthInBytes = (int)bytecount;
        gh.FacesAttributeCount = attributes.Count;
      }
      if (geometrySchema.FeatureAttributeOrder != null)
      {
        List<FeatureAttributeUsage> ordering = new List<FeatureAttributeUsage>();
        foreach (var foa in geometrySchema.FeatureAttributeOrder)
        {
          // Nullable so that blank names are skipped. Unlike the geometry ordering, an entry
          // naming Unknown is kept.
          FeatureAttributeUsage? attributeUsage = null;
          if (!string.IsNullOrWhiteSpace(foa))
            attributeUsage = (FeatureAttributeUsage)Enum.Parse(typeof(FeatureAttributeUsage), foa, true);
          if (attributeUsage != null)
            ordering.Add(attributeUsage.Value);
        }
        gh.FeatureAttributeOrder = NativeBufferUtils.FeatureAttributeUsagesToBytes(ordering);
        gh.FeatureAttributeOrderCount = ordering.Count;
      }
      if (geometrySchema.FeatureAttributes != null)
      {
        // Only "id" and "faceRange" are read, so FeatureAttributesCount is 0, 1 or 2.
        Dictionary<string, FeatureAttribute> attributes = new Dictionary<string, FeatureAttribute>();
        if (geometrySchema.FeatureAttributes.ID != null)
          attributes["id"] = FeatureAttribute.FromServiceInfo(geometrySchema.FeatureAttributes.ID);
        if (geometrySchema.FeatureAttributes.FaceRange != null)
          attributes["faceRange"] = FeatureAttribute.FromServiceInfo(geometrySchema.FeatureAttributes.FaceRange);
        long bytecount;
        gh.FeatureAttributes = NativeBufferUtils.FeatureAttributesToBytes(attributes, out bytecount);
        gh.FeatureAttributesLengthInBytes = (int)bytecount;
        gh.FeatureAttributesCount = attributes.Count;
      }
      return gh;
    }
  }
  /// <summary>
  /// Per-vertex interleaved, packed vertex attributes
  /// info about the header settings for attribute types can be found in the c++ header VertexAttributeHeaderTypes.h
  /// </summary>
  internal sealed class VertexAttribute
  {
    /// <summary>
    /// The settings for each attribute is described by a matching buffer. The type is a list of independent settings, corresponding to the following VertexAttribute.
    /// </summary>
    internal ValueType ValueType { get; private set; }

    /// <summary>
    /// The settings for each attribute is described by a matching buffer. The type is a list of independent settings, corresponding to the following VertexAttribute.
    /// </summary>
    internal int ValuesPerElement { get; private set; }

    /// <summary>
    /// Maps one service attribute. A blank value type becomes Count, and ValuesPerElement is copied
    /// as given.
    /// </summary>
    internal static VertexAttribute FromServiceInfo(Esri.ArcGISRuntime.ArcGISServices.VertexAttribute attribute)
    {
      if (attribute == null) return null;
      var va = new VertexAttribute
      {
        ValueType = !string.IsNullOrWhiteSpace(attribute.ValueType) ? (ValueType)Enum.Parse(typeof(ValueType), attribute.ValueType, true) : RuntimeCoreNet.ValueType.Count,
        ValuesPerElement = attribute.ValuesPerElement,
      };
      return va;
    }
  }

  /// <summary>
  /// Per-vertex interleaved, packed vertex attributes
  /// info about the header settings for attribute types can be found in the c++ header VertexAttributeHeaderTypes.h
  /// </summary>
  internal sealed class FeatureAttribute
  {
    /// <summary>
    /// The settings for each attribute is described by a matching buffer. The type is a list of independent settings, corresponding to the following VertexAttribute.
    /// </summary>
    internal ValueType ValueType { get; private set; }

    /// <summary>
    /// The settings for each attribute is described by a matching buffer. The type is a list of independent settings, corresponding to the following VertexAttribute.
    /// </summary>
    internal int ValuesPerElement { get; private set; }
    /// <summary>
    /// Same mapping as VertexAttribute.FromServiceInfo, but for feature attributes.
    /// </summary>
    internal static FeatureAttribute FromServiceInfo(Esri.ArcGISRuntime.ArcGISServices.FeatureAttribute attribute)
    {
      if (attribute == null) return null;
      var va = new FeatureAttribute
      {
        ValueType = !string.IsNullOrWhiteSpace(attribute.ValueType) ? (ValueType)Enum.Parse(typeof(ValueType), attribute.ValueType, true) : RuntimeCoreNet.ValueType.Count,
        ValuesPerElement = attribute.ValuesPerElement
      };
      return va;
    }
  }


}
