using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using Esri.ArcGISRuntime.ArcGISServices;

namespace RuntimeCoreNet
{
	/// <summary>
	/// Layer drawing a scene service or a local scene package natively. For a service, native asks
	/// for each tile by its sub-URL through the tile callback and is handed the bytes back with
	/// SetTile; selection and the selection color live in native state.
	/// Written from its callers (SceneLayer, LocalSceneLayer), in the form of its sibling
	/// CoreFeatureCacheLayer.
	/// </summary>
	class CoreSceneLayer : CoreLayer
	{
		public delegate void TileCallback([MarshalAs(UnmanagedType.LPWStr)] string url);

		/// <summary>
		/// Kept in fields so the delegates outlive the native layer's use of them.
		/// </summary>
		private TileCallback getTileCallback;
		private TileCallback cancelTileCallback;

		#region Native methods

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSceneLayer_Create")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreSceneLayer_Create(out IntPtr pNativeSceneLayer, TileCallback getTile, TileCallback cancelTile, float dpi);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSceneLayer_CreateFromPath")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreSceneLayer_CreateFromPath(out IntPtr pNativeSceneLayer, [MarshalAs(UnmanagedType.LPWStr)] string path, float dpi);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSceneLayer_GetLocalSceneLayerInfo")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreSceneLayer_GetLocalSceneLayerInfo([MarshalAs(UnmanagedType.LPWStr)] string path, out NativeByteBuffer jsonBuffer);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSceneLayer_Initialize")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreSceneLayer_Initialize(IntPtr pNativeSceneLayer, IntPtr pNativeSpatialReference, IntPtr pNativeStoreParam,
			                          [MarshalAs(UnmanagedType.LPWStr)] string layerType);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSceneLayer_SetTile")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreSceneLayer_SetTile(IntPtr pNativeSceneLayer, [MarshalAs(UnmanagedType.LPWStr)] string subUrl,
			                       [In, MarshalAs(UnmanagedType.LPArray)] byte[] data, int length);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSceneLayer_SetSelectionColor")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreSceneLayer_SetSelectionColor(IntPtr pNativeSceneLayer, UInt32 selectionColor);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSceneLayer_GetFeatureAttributes")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreSceneLayer_GetFeatureAttributes(IntPtr pNativeSceneLayer, Int64 featureID, out IntPtr pNativeAttributes);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSceneLayer_ClearSelection")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreSceneLayer_ClearSelection(IntPtr pNativeSceneLayer);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSceneLayer_Select")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreSceneLayer_Select(IntPtr pNativeSceneLayer,
			                      [In, Out, MarshalAs(UnmanagedType.LPArray)] Int64[] featureIds, int idCount);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSceneLayer_Unselect")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreSceneLayer_Unselect(IntPtr pNativeSceneLayer,
			                        [In, Out, MarshalAs(UnmanagedType.LPArray)] Int64[] featureIds, int idCount);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSceneLayer_GetSelectedIDs")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreSceneLayer_GetSelectedIDs(IntPtr pNativeSceneLayer, out NativeByteBuffer resultBuffer);

		#endregion

		/// <summary>
		/// A scene layer over a service: tiles are asked for through the callback.
		/// </summary>
		internal CoreSceneLayer(ICoreSceneLayerCallback callback, float dpi)
		{
			if (callback != null)
			{
				getTileCallback = url => callback.GetTile(url);
				cancelTileCallback = url => callback.Cancel(url);
			}
			Interop.HandleException(CoreSceneLayer_Create(out m_NativeLayer, getTileCallback, cancelTileCallback, dpi));
		}

		/// <summary>
		/// A scene layer over a local scene package.
		/// </summary>
		internal CoreSceneLayer(string path, float dpi)
		{
			Interop.HandleException(CoreSceneLayer_CreateFromPath(out m_NativeLayer, path, dpi));
		}

		/// <summary>
		/// Reads the description of a local scene package (the scene service JSON it holds).
		/// </summary>
		internal static SceneServiceInfo GetLocalSceneLayerInfo(string path)
		{
			NativeByteBuffer jsonBuffer;
			Interop.HandleException(CoreSceneLayer_GetLocalSceneLayerInfo(path, out jsonBuffer));
			var bytes = jsonBuffer.GetBytes();
			if (bytes == null || bytes.Length == 0)
				return null;
			using (var stream = new MemoryStream(bytes))
				return new DataContractJsonSerializer(typeof(SceneServiceInfo)).ReadObject(stream) as SceneServiceInfo;
		}

		internal void Initialize(CoreSceneLayerInitInfo initInfo)
		{
			if (initInfo == null)
				throw new ArgumentNullException("initInfo");
			Interop.HandleException(CoreSceneLayer_Initialize(m_NativeLayer,
				initInfo.SpatialReference != null ? initInfo.SpatialReference.GetPtr() : IntPtr.Zero,
				initInfo.Parameters != null ? initInfo.Parameters.GetPtr() : IntPtr.Zero,
				initInfo.LayerType));
		}

		/// <summary>
		/// Hands native the bytes of a tile it asked for (null bytes: the tile has no data).
		/// </summary>
		internal void SetTile(string subUrl, byte[] data)
		{
			Interop.HandleException(CoreSceneLayer_SetTile(m_NativeLayer, subUrl, data, data != null ? data.Length : 0));
		}

		internal void SetSelectionColor(UInt32 selectionColor)
		{
			Interop.HandleException(CoreSceneLayer_SetSelectionColor(m_NativeLayer, selectionColor));
		}

		/// <summary>
		/// The attributes of a feature, or null when the layer does not hold it.
		/// </summary>
		internal CoreAttributes GetFeatureAttributes(Int64 featureID)
		{
			IntPtr pAttributes;
			Interop.HandleException(CoreSceneLayer_GetFeatureAttributes(m_NativeLayer, featureID, out pAttributes));
			return pAttributes != IntPtr.Zero ? new CoreAttributes(pAttributes) : null;
		}

		internal void ClearSelection()
		{
			Interop.HandleException(CoreSceneLayer_ClearSelection(m_NativeLayer));
		}

		internal void Select(Int64[] featureIds)
		{
			Interop.HandleException(CoreSceneLayer_Select(m_NativeLayer, featureIds, featureIds != null ? featureIds.Length : 0));
		}

		internal void Unselect(Int64[] featureIds)
		{
			Interop.HandleException(CoreSceneLayer_Unselect(m_NativeLayer, featureIds, featureIds != null ? featureIds.Length : 0));
		}

		/// <summary>
		/// The selected feature ids: an Int64 count, then that many Int64 ids (the layout of the
		/// feature cache layer's selection).
		/// </summary>
		internal Int64[] GetSelectedIDs()
		{
			NativeByteBuffer buffer;
			Interop.HandleException(CoreSceneLayer_GetSelectedIDs(m_NativeLayer, out buffer));
			if (buffer.Buffer != IntPtr.Zero && !buffer.IsEmpty)
			{
				var reader = buffer.GetReader();
				var count = reader.ReadInt64();
				var selected = new Int64[count];
				for (Int64 i = 0; i < count; i++)
					selected[i] = reader.ReadInt64();
				return selected;
			}
			return null;
		}
	}
}
