using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.ArcGISServices;

namespace RuntimeCoreNet
{
  /// <summary>
  /// Encoding format for image textures.
  /// </summary>
  internal enum ImageEncoding
  {
    /// <summary>
    ///  Joint Photographic Experts Group (JPEG)
    /// </summary>
    JPEG,
    /// <summary>
    /// Portable Network Graphics (PNG)
    /// </summary>
    PNG,
    /// <summary>
    /// High Efficiency Image File Format (HEIF)
    /// </summary>
    HEIF,
    /// <summary>
    /// Khronos TEXture 2.0 (KTX2)
    /// </summary>
    KTX2,
    /// <summary>
    /// None
    /// </summary>
    None = 5
  }

  /// <summary>
  /// Index geometry subtree level-of-detail selection scheme. 
  /// </summary>
  internal enum LodType
  {
    /// <summary>
    /// Mesh pyramid. Defined in SLPK 1.0.
    /// </summary>
    MeshPyramid,
    /// <summary>
    /// Full per node resource. Defined in SLPK 1.1. 
    /// </summary>
    FullPerNode,
    /// <summary>
    /// Unknown
    /// </summary>
    Unknown = 3
  }
  /// <summary>
  /// Represents the 3D scene layer version.
  /// </summary>
  internal enum Version
  {
    /// <summary>
    /// Version 1.1 SLPK
    /// </summary>
    V11,
    /// <summary>
    /// Version 1.2 SLPK
    /// </summary>
    V12,
    /// <summary>
    /// Version 1.3 SLPK
    /// </summary>
    V13,
    /// <summary>
    /// Version 1.4 SLPK
    /// </summary>
    V14,
    /// <summary>
    /// Unknown
    /// </summary>
    Unknown
  }
  /// <summary>
  /// Wraps a native scene store parameter object built from scene-service metadata. The handle is
  /// released only by the finalizer.
  /// </summary>
  internal class CoreSceneStoreParam : IHandleWrapper
  {
    #region native methods
    /// <summary>
    /// Creates an empty store structure.
    /// </summary>
    /// <param name="pNativeSceneStoreParam">The handle of the created object.</param>
    /// <param name="profile_type">The type of profile.</param>
    /// <param name="root_node">The URI reference to the root node, if it is not index.json.</param>
    /// <param name="version"> The SLPK version (V11 or V12). 
    ///  SLPK V11 extends SLPK V10 by defining a similar structure with different naming and capabilities.
    ///SLPK V12 extends SLPK V11 by defining scene resource compression.</param>
    /// <param name="lod_type">Index geometry LOD selection scheme.</param>
    /// <param name="textureEncodings">A ImageEncoding array identifying the encodings in which textures might be stored.</param>
    /// <param name="textureEncodingsCount">The number of encoding formats in the array.</param>
    /// <note>description> For aggregated geometries, tree nodes have the following resources: 3dSceneLayer.json.gz which describes the scene layer information, textures, geometries, shared resources.</note>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSceneStoreParam_Create(out IntPtr pNativeSceneStoreParam,
      SceneProfile profile_type,
      [MarshalAs(UnmanagedType.LPWStr)]string root_node,
      Version version,
      LodType lod_type,
      [Out, In]
    [MarshalAs(UnmanagedType.LPArray)] byte[] textureEncodings, uint textureEncodingsCount);

    /// <summary>
    /// Each byte array is passed with its byte length and, for most arrays, an entry count as well.
    /// The two differ whenever an entry takes more than one byte.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSceneStoreParam_SetGeometrySchema(IntPtr pNativeSceneStoreParam,
      [Out, In]
    [MarshalAs(UnmanagedType.LPArray)] byte[] headers, uint headersByteCount, uint headersCount,
      GeometryTopology topology,
      [Out, In]
  [MarshalAs(UnmanagedType.LPArray)] byte[] ordering, uint orderingLength,
      [Out, In]
    [MarshalAs(UnmanagedType.LPArray)] byte[] attributes, uint byteCount, uint attributeCount,
      [Out, In]
    [MarshalAs(UnmanagedType.LPArray)] byte[] facesAttributes, uint facesByteCount, uint facesAttributeCount,
      [Out, In]
    [MarshalAs(UnmanagedType.LPArray)] byte[] featureAttributeOrder, uint featureAttributeOrderLength,
      [Out, In]
  [MarshalAs(UnmanagedType.LPArray)] byte[] featureAttributes, uint featureAttributesByteCount, uint featureAttributesCount
  );


    /// <summary>
    /// Releases a handle made by CoreSceneStoreParam_Create. The finalizer calls it.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSceneServiceParam_Dispose(IntPtr pNativeSceneServiceParam);
    # endregion


    internal SceneProfile ProfileType { get; private set; }//NULL or "mesh-pyramid" for mesh pyramids, or "point" for point clouds. Urban layers will have this value defined as NULL while for CM layers it will be set to either "mesh-pyramid" or "point" depending on the SLPK contents.
    internal string RootNode { get; private set; }
    /// <summary>
    /// The SLPK version (V11 or V12). 
    /// SLPK V11 extends SLPK V10 by defining a similar structure with different naming and capabilities.
    /// SLPK V12 extends SLPK V11 by defining scene resource compression.
    /// </summary>
    internal Version Version { get; private set; }
    internal LodType LodType { get; private set; }
    /// <summary>
    /// Packed by NativeBufferUtils.TextureEncodingToBytes. It stays null when the service gives no
    /// texture encoding, and native code then gets a null array with count 0.
    /// </summary>
    internal byte[] TextureEncodings { get; private set; }
    internal int TextureEncodingCount { get; private set; }
    /// <summary>
    /// Defines the geometry binary buffer format for each index geometry, the topology which will be reconstructed by the C++ SDK upon reading the .bin.gz files and the attribute order used for each geometry.
    /// </summary>
    internal GeometryHeader GeometryHeader { get; private set; }
    # region private methods

    /// <summary>
    /// Builds a managed copy of the store settings without calling native code, for the constructor
    /// to forward. Returns null only for null info. With no Store, every setting keeps its default
    /// value.
    /// </summary>
    private static CoreSceneStoreParam FromServiceInfo(SceneServiceInfo info)
    {
      if (info == null) return null;
      var storeParams = new CoreSceneStoreParam();
      if (info.Store != null)
      {
        // Hyphens are removed before a case-insensitive parse, so a hyphenated profile name
        // matches a member written without the hyphen. A name matching no member makes Enum.Parse
        // throw ArgumentException.
        storeParams.ProfileType = (!string.IsNullOrWhiteSpace(info.Store.Profile)
                                     ? (SceneProfile)Enum.Parse(typeof(SceneProfile), info.Store.Profile.Replace("-", string.Empty), true)
                                     : SceneProfile.Unknown);
        // RootNode is never null after this, so native code receives an empty string when the
        // store names no root node.
        storeParams.RootNode = !string.IsNullOrWhiteSpace(info.Store.RootNode) ? info.Store.RootNode : string.Empty;
        storeParams.Version = RuntimeCoreNet.Version.Unknown;
        // Only values equal to 1.1, 1.2, 1.3 or 1.4 are mapped. Any other value, such as 1.0 or
        // 1.5, stays Unknown.
        if (info.Store.Version.Equals(1.1))
          storeParams.Version = RuntimeCoreNet.Version.V11;
        else if (info.Store.Version.Equals(1.2))
          storeParams.Version = RuntimeCoreNet.Version.V12;
        else if (info.Store.Version.Equals(1.3))
          storeParams.Version = RuntimeCoreNet.Version.V13;
        else if(info.Store.Version.Equals(1.4))
          storeParams.Version = RuntimeCoreNet.Version.V14;


        // Parsed case-insensitively as given. A missing or blank value becomes Unknown, and a name
        // matching no member throws.
        storeParams.LodType = !string.IsNullOrWhiteSpace(info.Store.LodType)
                                ? (LodType)Enum.Parse(typeof(LodType), info.Store.LodType, true)
                                : LodType.Unknown;
        #region textures encodings
        if (info.Store.TextureEncoding != null)
        {
          var texencodings = new List<ImageEncoding>();
          // TextureEncoding is either a single string or a list of values. Any other type leaves
          // the list empty, so the count is 0.
          if (info.Store.TextureEncoding is string)
          {
            var encoding = (string)info.Store.TextureEncoding;
            // Strips the MIME prefix, hyphens and dots before parsing. For example, "image/jpeg"
            // becomes "jpeg", which parses case-insensitively to JPEG. A blank result maps to
            // None; a name matching no member is skipped.
            encoding = encoding.Replace("image/", string.Empty).Replace("-", string.Empty).Replace(".", string.Empty);
            ImageEncoding et;
            if (string.IsNullOrWhiteSpace(encoding))
              texencodings.Add(ImageEncoding.None);
            else if (Enum.TryParse(encoding, true, out et))
              texencodings.Add(et);
          }
          else if (info.Store.TextureEncoding is IEnumerable<object>)
          {
            var encodings = (IEnumerable<object>)info.Store.TextureEncoding;
            foreach (var encodingobj in encodings)
            {
              // Entries are turned into text with the invariant culture, so entries that are not
              // strings give the same name on every machine.
              var encoding = Convert.ToString(encodingobj, CultureInfo.InvariantCulture);
              encoding = encoding.Replace("image/", string.Empty).Replace("-", string.Empty).Replace(".", string.Empty);
              // An entry whose name matches no member is skipped, so the other entries still apply.
              ImageEncoding et;
              if (string.IsNullOrWhiteSpace(encoding))
                et = ImageEncoding.None;
              else if (!Enum.TryParse(encoding, true, out et))
                continue;
              texencodings.Add(et);
            }

          }
          // The list keeps the service's order, and duplicates are kept too.
          storeParams.TextureEncodings = NativeBufferUtils.TextureEncodingToBytes(texencodings);
          storeParams.TextureEncodingCount = texencodings.Count();
        }
        #endregion
        
        // Returns null when the store has no default geometry schema, and the constructor then
        // skips the schema call.
        storeParams.GeometryHeader = GeometryHeader.FromServiceInfo(info.Store.DefaultGeometrySchema);
      }
      
      return storeParams;
    }

    /// <summary>
    /// Leaves the native handle zero. FromServiceInfo uses this to hold settings only.
    /// </summary>
    internal CoreSceneStoreParam()  //for internal use only
    {

    }
    #endregion
    # region public methods
    /// <summary>
    /// With null info the handle stays zero and no native object exists. Every int length and count
    /// is cast to uint for the native calls.
    /// </summary>
    internal CoreSceneStoreParam(SceneServiceInfo info)
    {
      var storeParams = FromServiceInfo(info);
      m_NativeSceneStoreParam = IntPtr.Zero;
      if (storeParams != null)
      {
        // The schema can only be attached to an object that already exists, so Create must come
        // first.
        Interop.HandleException(CoreSceneStoreParam_Create(out m_NativeSceneStoreParam, storeParams.ProfileType, storeParams.RootNode, storeParams.Version, storeParams.LodType,
          storeParams.TextureEncodings, (uint)storeParams.TextureEncodingCount));

        if (storeParams.GeometryHeader != null)
        {
          Interop.HandleException(CoreSceneStoreParam_SetGeometrySchema(m_NativeSceneStoreParam,
                                                                        storeParams.GeometryHeader.Headers,
                                                                        (uint)storeParams.GeometryHeader.HeadersLengthInBytes,
                                                                        (uint)storeParams.GeometryHeader.HeadersCount,
                                                                        storeParams.GeometryHeader.Topology,
                                                                        storeParams.GeometryHeader.Ordering,
                                                                        (uint)storeParams.GeometryHeader.OrderingCount,
                                                                        storeParams.GeometryHeader.Attributes,
                                                                        (uint)storeParams.GeometryHeader.LengthInBytes,
                                                                        (uint)storeParams.GeometryHeader.AttributeCount,
                                                                        storeParams.GeometryHeader.FacesAttributes,
                                                                        (uint)storeParams.GeometryHeader.FacesLengthInBytes,
                                                                        (uint)storeParams.GeometryHeader.FacesAttributeCount,
                                                                        storeParams.GeometryHeader.FeatureAttributeOrder,
                                                                        (uint)storeParams.GeometryHeader.FeatureAttributeOrderCount,
                                                                        storeParams.GeometryHeader.FeatureAttributes,
                                                                        (uint)storeParams.GeometryHeader.FeatureAttributesLengthInBytes,
                                                                        (uint)storeParams.GeometryHeader.FeatureAttributesCount
                                                                        ));
        }
      }
    }
 	# endregion   

    private IntPtr m_NativeSceneStoreParam = IntPtr.Zero;
    #region internal methods
    /// <summary>
    /// Takes over an existing handle, which the finalizer will later release.
    /// </summary>
    internal CoreSceneStoreParam(IntPtr pNativeSceneStoreParam)
    {
      m_NativeSceneStoreParam = pNativeSceneStoreParam;
    }

    public IntPtr GetPtr()
    {
      return m_NativeSceneStoreParam;
    }

    #endregion		 
    # region destructor

    /// <summary>
    /// This is the only place the handle is released. The field is zeroed afterwards.
    /// </summary>
    ~CoreSceneStoreParam()
    {
      if (m_NativeSceneStoreParam != System.IntPtr.Zero)
      {
        Interop.HandleException(CoreSceneServiceParam_Dispose(m_NativeSceneStoreParam));
      }
      m_NativeSceneStoreParam = IntPtr.Zero;
    }
    #endregion


  }
}
