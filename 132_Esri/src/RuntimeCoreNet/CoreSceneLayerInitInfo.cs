using System;
using Esri.ArcGISRuntime.ArcGISServices;

namespace RuntimeCoreNet
{
    /// <summary>
    /// geometry headers (needed at the top of each index geometry binary buffer).
    /// Attributes buffers are order independent (the presence of headers defines attributes).
    /// Values that are not defined are represented as count 0, storage type "unknown" (setting the headers to 0 as well).
    /// All values correspond with slpk 1.3 specs.
    /// </summary>
    internal enum HeaderValues
    {
        /// <summary>
        /// Count of vertices in the index tile
        /// </summary>
        VertexCount = 0,
        /// <summary>
        /// Count of faces to be rendered for this index tile
        /// </summary>
        FaceCount = 1,
        /// <summary>
        /// Embedded vertex attributes at the top of the node's geometry
        /// </summary>
        EmbeddedAttributes = 2,
        /// <summary>
        /// The format of the embedded IndexGeometry header : bit 0-4 (mandatory)
        /// </summary>
        FormatBits04 = 3,
        /// <summary>
        /// The format of the embedded IndexGeometry header : bit 5-7 (mandatory)
        /// </summary>
        FormatBits57 = 4,
        /// <summary>
        /// The format of the embedded IndexGeometry header
        /// </summary>
        FormatReserved = 5
    }
    /// <summary>
    /// attribute: vertex attribute type.
    /// each type allows for all kind of content as they come from the geometry processor of the client side: a "position" type could also include color information e.g.)
    /// valuespervertex: count of values per index geometry vertex
    /// type: datatype of the respective attributes (signed/unsigned/float/double/normalized...)
    /// values per vertex syntax is checked against invalid combinations with type (e.g. "int count of values per attribute which exceed the size of the given ValueType")
    /// </summary>
    internal enum ValueType
    {
        /// <summary>
        /// UInt8
        /// </summary>
        Unsigned8Bit,
        /// <summary>
        /// normalized UInt8
        /// </summary>

          NormUnsigned8Bit,
        /// <summary>
        /// Int8
        /// </summary>
         Signed8Bit,
        /// <summary>
        /// UInt16
        /// </summary>

          Unsigned16Bit,
        /// <summary>
        /// normalized UInt16
        /// </summary>
          NormUnsigned16Bit,
        /// <summary>
        /// Int16
        /// </summary>
          UInt16,
        /// <summary>
        /// UInt32
        /// </summary>
          Unsigned32Bit,
        /// <summary>
        /// normalized UInt32
        /// </summary>
          NormUnsigned32Bit,
        /// <summary>
        /// Int32
        /// </summary>
         Signed32Bit,
        /// <summary>
        /// float
        /// </summary>
          Float,
        /// <summary>
        /// UInt64
        /// </summary>

          Unsigned64Bit,
        /// <summary>
        /// Int64
        /// </summary>
        Signed64Bit,
        /// <summary>
        /// double
        /// </summary>
         Double,
        /// <summary>
        /// Count of the elements, used in headers
        /// </summary>
         Count,
        /// <summary>
        /// The following settings are sufficient to describe the Position of points.
        /// </summary>
         Position=Double,
        /// <summary>
        /// The following settings are sufficient to describe the Normal channel in an array format.
        /// </summary>
         Normal=Float,
        /// <summary>
        /// The following settings are sufficient to describe the Occupancy channel in an array format.
        /// </summary>
         Occupancy=NormUnsigned32Bit,
        /// <summary>
        /// The following settings are sufficient to describe the Color channel in an array format.
        /// </summary>
         RGB=NormUnsigned8Bit,
        /// <summary>
        /// The following settings are sufficient to describe the Color channel in an array format.
        /// </summary>
         RGBA,
        /// <summary>
        /// The following settings are sufficient to describe the UV channel in an array format (0)
        /// </summary>
         UV0=Float,
        /// <summary>
        /// The following settings are sufficient to describe a texture coordinate channel (T)
        /// </summary>
         UVT=Float,
        /// <summary>
        /// The following settings are sufficient to describe texture coordinates in an array format (RST)
        /// </summary>
         UVRST=Float,
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown
    }

    /// <summary>
    /// draw parameters to modify the content type for streaming content - streams may change the features inside, these parameters allow the definition of feature attribute blocks to be added to the streaming blocks
    /// </summary>
    public enum FeatureAttributeUsage
    {
        /// <summary>
        /// Unknown
        /// </summary>
          Unknown,
        /// <summary>
        /// feature attribute block containing ArrayOfUint64 ids, one per vertex
        /// </summary>
        ArrayOfUint64_vertexID,
        /// <summary>
        /// feature attribute block containing ArrayOfUint64 ids, one per face
        /// </summary>
        ArrayOfUint64_faceID,
        /// <summary>
          /// feature attribute block containing an array of [ID, faceStartIndex(Uint32), FaceCount(Uint32)]
        /// </summary>
        ArrayOfUint64U32_U32_featureID
    }
    /// <summary>
    /// Configuration for the data visualized in the scene.
    /// </summary>
    internal class CoreSceneLayerInitInfo
    {
        /// <summary>
        /// Layer initialization spatial reference.
        /// </summary>
        internal CoreSpatialReference SpatialReference { get; private set; }
        /// <summary>
        /// Null when the service info has no Store. Otherwise it wraps a native store object that
        /// is created while FromServiceInfo runs and freed only when that wrapper is finalized.
        /// </summary>
        internal CoreSceneStoreParam Parameters { get; private set; }
        /// <summary>
        /// Copied from the service info as given, so it may be null.
        /// </summary>
        internal string LayerType { get; private set; }

        /// <summary>
        /// Returns null only for null info. The spatial reference is stored exactly as passed and
        /// may be null.
        /// </summary>
        internal static CoreSceneLayerInitInfo FromServiceInfo(SceneServiceInfo info, CoreSpatialReference spatialReference)
        {
            if (info == null) return null;
            var sinfo = new CoreSceneLayerInitInfo {SpatialReference = spatialReference};
            // This check keeps native objects with default settings from being made. The
            // CoreSceneStoreParam constructor would still create a native store object for a
            // service with no Store, because its FromServiceInfo returns settings for any non-null
            // info.
            if (info.Store != null)
            {
                // Building this allocates the native store object at once, including its geometry
                // schema when one exists.
                sinfo.Parameters = new CoreSceneStoreParam(info);
            }
            // Set whether or not a store exists.
            sinfo.LayerType = info.LayerType;
            return sinfo;
        }
    }
}
