/*
 * Wraps a native feature cache layer that pulls feature data from managed code and holds
 * selection, visibility, renderer and filter state. When a request callback is given, the
 * constructor builds a DataCallback that decodes native byte buffers of table names and row ids.
 * It forwards these, with extent, spatial reference, scale and wrap-around, to
 * ICoreFeatureCacheLayerRequestDataCallback.RequestData. The other members each call one native
 * entry point with the layer handle and hand its success flag to Interop.HandleException. Selected
 * ids come back as a length-prefixed buffer that GetSelectedIDs decodes. Of these members, only
 * SelectionColor checks for a zero handle before calling native code.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
	class CoreFeatureCacheLayer : CoreLayer
	{
		/// <summary>
		/// Native code calls this when it needs data; outFields and ids are buffers whose layout
		/// the constructor's lambda decodes.
		/// </summary>
		public delegate void DataCallback(CoreEnvelope2D extent, IntPtr pNativeSpatialReference, double scale,
		                                  [In, MarshalAs(UnmanagedType.U1)]bool wrapAround,
		                                  [In]NativeByteBuffer outFields,
		                                  [In]NativeByteBuffer ids);

		/// <summary>
		/// Held in a field so the delegate given to native code stays reachable for this layer's
		/// lifetime; it remains null when no callback is supplied.
		/// </summary>
		private DataCallback dataCallback;

		#region Native methods

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_Create")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreFeatureCacheLayer_Create(
				out IntPtr pNativeFeatureCacheLayer,
				IntPtr pNativeFeatureSource,
				DataCallback dataCallback,
				[MarshalAs(UnmanagedType.U1)]bool is3d);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_HitTest")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
		CoreFeatureCacheLayer_HitTest(
			IntPtr pNativeFeatureCacheLayer,
			double x,
			double y,
			int width,
			int height,
			int maxHits,
			out NativeByteBuffer resultBuffer);

		/// <summary>
		/// Colors cross the boundary as a single packed 32-bit value.
		/// </summary>
		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_GetSelectionColor")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreFeatureCacheLayer_GetSelectionColor(IntPtr pNativeFeatureCacheLayer, out UInt32 ppSelectionColor);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_SetSelectionColor")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreFeatureCacheLayer_SetSelectionColor(IntPtr pNativeFeatureCacheLayer, UInt32 ppSelectionColor);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_GetRenderer")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreFeatureCacheLayer_GetRenderer(
			IntPtr pNativeFeatureCacheLayer, out IntPtr pNativeRenderer, out CoreRendererType coreRendererType);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_SetRenderer")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreFeatureCacheLayer_SetRenderer(
			IntPtr pNativeFeatureCacheLayer, IntPtr pNativeRenderer);

		/// <summary>
		/// Definition expressions are marshaled as UTF-16 strings in both directions.
		/// </summary>
		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_GetDefinitionExpression")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
		CoreFeatureCacheLayer_GetDefinitionExpression(
			IntPtr pNativeFeatureCacheLayer, [MarshalAs(UnmanagedType.LPWStr)] out string definitionExpression);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_SetDefinitionExpression")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
		CoreFeatureCacheLayer_SetDefinitionExpression(
			IntPtr pNativeFeatureCacheLayer, [MarshalAs(UnmanagedType.LPWStr)] string definitionExpression);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_ClearSelection")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreFeatureCacheLayer_ClearSelection(IntPtr pNativeFeatureCacheLayer);

		/// <summary>
		/// Id arrays go to native code as a plain array plus an explicit count; Unselect uses the
		/// same shape.
		/// </summary>
		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_Select")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreFeatureCacheLayer_Select(IntPtr pNativeFeatureCacheLayer,
												[In, Out, MarshalAs(UnmanagedType.LPArray)] Int64[] rowIds, int idCount);


		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_Unselect")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreFeatureCacheLayer_Unselect(IntPtr pNativeFeatureCacheLayer,
												[In, Out, MarshalAs(UnmanagedType.LPArray)] Int64[] rowIds, int idCount);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_SetFeatureVisibility")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreFeatureCacheLayer_SetFeatureVisibility(IntPtr pNativeFeatureCacheLayer,
																Int64 rowID, [MarshalAs(UnmanagedType.U1)]bool isVisible);


		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_ResetFeatureVisibility")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreFeatureCacheLayer_ResetFeatureVisibility(IntPtr pNativeFeatureCacheLayer);

		/// <summary>
		/// The visibility result comes back as a single byte mapped to a bool.
		/// </summary>
		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_IsFeatureVisible")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreFeatureCacheLayer_IsFeatureVisible(IntPtr pNativeFeatureCacheLayer,
																Int64 rowID, [MarshalAs(UnmanagedType.U1)] out bool isVisible);


		/// <summary>
		/// Fills resultBuffer with the selected ids in the layout that GetSelectedIDs decodes.
		/// </summary>
		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreFeatureCacheLayer_GetSelectedIDs")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreFeatureCacheLayer_GetSelectedIDs(IntPtr pNativeFeatureCacheLayer,
			                                     out NativeByteBuffer resultBuffer);
		#endregion

		internal CoreFeatureCacheLayer(CoreFeatureSource featureSource, ICoreFeatureCacheLayerRequestDataCallback callback, bool is3d)
		{
			// Without a callback, dataCallback stays null and a null delegate is passed to native
			// creation.
			if (callback != null)
			{
				dataCallback = (extent, pNativeSpatialReference, scale, wrapAround, outFields, Ids) =>
				{
					CoreSpatialReference spatialReference = (pNativeSpatialReference != IntPtr.Zero) ? new CoreSpatialReference(pNativeSpatialReference) : null;
					string[] requestedTables = null;
					// The table buffer is an Int32 count followed by that many UTF-8 strings, so a
					// count of 2 yields a two-element array from the next two strings. A zero
					// pointer or empty buffer leaves requestedTables null, not empty.
					if (outFields.Buffer != IntPtr.Zero && !outFields.IsEmpty)
					{
						var reader = outFields.GetReader();
						var num_tables = reader.ReadInt32();
						requestedTables = new string[num_tables];
						for (var i = 0; i < num_tables; i++)
						{
							requestedTables[i] = reader.ReadUTF8String();
						}
					}
					Int64[] requestedIds = null;
					// The id buffer is an Int32 count followed by that many Int64 row ids; an
					// absent or empty buffer gives null, and a count of 3 reads three ids.
					if (Ids.Buffer != IntPtr.Zero && !Ids.IsEmpty)
					{
						var reader = Ids.GetReader();
						var num_ids = reader.ReadInt32();
						requestedIds = new Int64[num_ids];
						for (var i = 0; i < num_ids; i++)
						{
							requestedIds[i] = reader.ReadInt64();
						}
					}
					callback.RequestData(extent, spatialReference, scale, wrapAround, requestedTables, requestedIds);
				};
			}

			// A null feature source is sent to native creation as a zero pointer.
			var nfeatureSource = (featureSource == null) ? IntPtr.Zero : featureSource.GetPtr();
			Interop.HandleException(
				CoreFeatureCacheLayer_Create(
				out m_NativeLayer, nfeatureSource, dataCallback, is3d));
		}

		/// <summary>
		/// The selection color.
		/// </summary>
		internal uint SelectionColor
		{
			get
			{
				// Returns 0 when there is no native layer to ask.
				uint value = 0x00000000;
				if (m_NativeLayer != IntPtr.Zero)
				{
					Interop.HandleException(CoreFeatureCacheLayer_GetSelectionColor(m_NativeLayer, out value));
				}
				return value;
			}
			set
			{
				if (m_NativeLayer != IntPtr.Zero)
				{
					Interop.HandleException(CoreFeatureCacheLayer_SetSelectionColor(m_NativeLayer, value));
				}
			}
		}

		/// <summary>
		/// Renderer of the layer.
		/// </summary>
		public ICoreRenderer Renderer
		{
			get
			{
				var pRenderer = IntPtr.Zero;
				CoreRendererType coreRendererType;
				Interop.HandleException(CoreFeatureCacheLayer_GetRenderer(m_NativeLayer, out pRenderer, out coreRendererType));
				// A zero renderer pointer maps to null; otherwise the native type tag decides
				// which managed renderer CoreSymbolHelper builds.
				return (pRenderer == IntPtr.Zero) ? null : CoreSymbolHelper.CreateRenderer(pRenderer, coreRendererType);
			}
			set
			{
				// Setting null passes a zero pointer to the native setter.
				var pRenderer = (value == null) ? IntPtr.Zero : value.GetPtr();
				Interop.HandleException(CoreFeatureCacheLayer_SetRenderer(m_NativeLayer, pRenderer));
			}
		}

		public string DefinitionExpression
		{
			get
			{
				string definitionExpression;
				// The result is whatever string the native call writes to the out parameter.
				Interop.HandleException(CoreFeatureCacheLayer_GetDefinitionExpression(m_NativeLayer, out definitionExpression));
				return definitionExpression;
			}
			set
			{
				Interop.HandleException(CoreFeatureCacheLayer_SetDefinitionExpression(m_NativeLayer, value));
			}

		}

		/// <summary>
		/// Clear all selected features.
		/// </summary>
		internal void ClearSelection()
		{
			// Clears every selected feature in a single native call.
			Interop.HandleException(CoreFeatureCacheLayer_ClearSelection(m_NativeLayer));
		}

		internal Int64[] GetSelectedIDs()
		{
			NativeByteBuffer numIds_buffer;

			Interop.HandleException(
				CoreFeatureCacheLayer_GetSelectedIDs(
					m_NativeLayer,
					out numIds_buffer));

			// Returns null rather than an empty array when the native buffer is absent or empty.
			if (numIds_buffer.Buffer != IntPtr.Zero && !numIds_buffer.IsEmpty)
			{
				var reader = numIds_buffer.GetReader();
				// Here the leading count is read as an Int64, unlike the Int32 counts in the data
				// callback. The buffer is therefore an 8-byte count followed by that many Int64
				// ids, so a count of 3 is followed by three ids.
				var num_ids = reader.ReadInt64();
				var selected = new Int64[num_ids];
				for (Int64 i = 0; i < num_ids; i++)
				{
					selected[i] = reader.ReadInt64();
				}

				return selected;
			}

			return null;
		}

		/// <summary>
		/// Select the features of a layer using their unique ids.
		/// </summary>
		internal void Select(Int64[] rowIds)
		{
			// A null array is passed with a count of 0 instead of throwing.
			Interop.HandleException(CoreFeatureCacheLayer_Select(m_NativeLayer, rowIds, rowIds != null ? rowIds.Length : 0));
		}

		/// <summary>
		/// Unselect the features of a layer using their unique ids
		/// </summary>
		internal void Unselect(Int64[] rowIds)
		{
			// Same shape as Select: a null array goes out with a count of 0.
			Interop.HandleException(CoreFeatureCacheLayer_Unselect(m_NativeLayer, rowIds, rowIds != null ? rowIds.Length : 0));
		}

		/// <summary>
		/// Explicitly override whether a feature is visible in the map.
		/// </summary>
		internal void SetFeatureVisibility(Int64 rowID, bool isVisible)
		{
			Interop.HandleException(
				CoreFeatureCacheLayer_SetFeatureVisibility(
					m_NativeLayer,
					rowID, isVisible));
		}

		/// <summary>
		/// Clear all override of visibility made by calling SetFeatureVisibility
		/// </summary>
		internal void ResetFeatureVisibility()
		{
			// Clears every per-feature override in a single native call.
			Interop.HandleException(CoreFeatureCacheLayer_ResetFeatureVisibility(m_NativeLayer));
		}

		/// <summary>
		/// Whether a feature is visible in the map.
		/// </summary>
		internal bool IsFeatureVisible(Int64 rowID)
		{
			bool isVisible;

			Interop.HandleException(
				CoreFeatureCacheLayer_IsFeatureVisible(
					m_NativeLayer,
					rowID, out isVisible));
			// Returns the flag exactly as the native call wrote it.
			return isVisible;
		}


    }
}
