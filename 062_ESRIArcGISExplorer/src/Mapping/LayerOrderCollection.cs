/*
 * Keeps a map's layers in draw order as a list of items and keeps each layer's draw index, plus a
 * separate internal index for drawable layers, in step with that list while a map control is
 * attached. Layer add, remove, connect and reconnect notices arrive through LayerChanged and
 * LayerChangedInternal. The Move methods reorder layers by list position. SetMapControl takes the
 * layers off the old view before switching controls and puts them on the new one. Public members
 * go through EntryPoint, which rejects calls from any thread but the one that built the
 * collection.
 */
#define TRACE
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;
using Environment = ESRI.ArcGISExplorer.Internal.Environment;
namespace ESRI.ArcGISExplorer.Mapping
{
	public sealed partial class LayerOrderCollection : IEnumerable<Layer>
	{
		/// <summary>
		/// Pairs a layer with its ordering state in this collection. Each accessor runs
		/// Environment.Init and the STA check before it touches the field.
		/// </summary>
		private class LayerOrderItem
		{
			private uint threadId;

			private Layer layer;

			/// <summary>
			/// Position among the layers that count for drawing, or -1 for a layer that
			/// SyncDrawIndices leaves out; unlike the layer's own _drawIndex, it skips items.
			/// </summary>
			private int internalDrawIndex;

			/// <summary>
			/// A floating item gets internal index -1 from SyncDrawIndices even when its layer is
			/// connected.
			/// </summary>
			private bool isFloating;

			public Layer Layer
			{
				get
				{
					Environment.Init();
					ComHelpers.CheckSTAThread();
					Layer result = this.layer;
					return result;
				}
			}

			public int InternalDrawIndex
			{
				get
				{
					Environment.Init();
					ComHelpers.CheckSTAThread();
					int result = this.internalDrawIndex;
					return result;
				}
				set
				{
					Environment.Init();
					ComHelpers.CheckSTAThread();
					this.internalDrawIndex = value;
				}
			}

			public bool IsFloating
			{
				[return: MarshalAs(UnmanagedType.U1)]
				get
				{
					Environment.Init();
					ComHelpers.CheckSTAThread();
					bool result = this.isFloating;
					return result;
				}
				[param: MarshalAs(UnmanagedType.U1)]
				set
				{
					Environment.Init();
					ComHelpers.CheckSTAThread();
					this.isFloating = value;
				}
			}

			internal LayerOrderItem(Layer layer)
			{
				OnConstruction();
				this.layer = layer;
			}

			private LayerOrderItem()
			{
				OnConstruction();
			}

			private void OnConstruction()
			{
				this.threadId = Module1.GetCurrentThreadId();
				Environment.Init();
				ComHelpers.CheckSTAThread();
			}
		}

		/// <summary>
		/// Walks the collection's own list by position, so it reads the list as it stands at each
		/// MoveNext rather than a snapshot.
		/// </summary>
		private class LayerOrderCollectionEnumerator : IEnumerator<Layer>
		{
			private List<LayerOrderCollection.LayerOrderItem> orderedLayers;

			private int index;

			public Layer Current
			{
				get
				{
					return this.orderedLayers[this.index].Layer;
				}
			}

			object IEnumerator.Current
			{
				get
				{
					return this.Current;
				}
			}

			internal LayerOrderCollectionEnumerator(List<LayerOrderCollection.LayerOrderItem> orderedLayers)
			{
				this.Init();
				this.orderedLayers = orderedLayers;
			}

			private LayerOrderCollectionEnumerator()
			{
				this.Init();
			}

			private void Init()
			{
				// -1 puts the cursor before the first item; reading Current at this point indexes
				// -1, and the list indexer throws.
				this.index = -1;
			}

			private void ReleaseResources()
			{
			}

			[return : MarshalAs(UnmanagedType.U1)]
			public virtual bool MoveNext()
			{
				bool result;
				// Advances only while a next item exists: with three items the index goes -1, 0,
				// 1, 2, and the fourth call returns false and leaves the index at 2.
				if (this.index < this.orderedLayers.Count - 1)
				{
					this.index++;
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}

			public virtual void Reset()
			{
				this.index = -1;
			}

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					this.ReleaseResources();
				}
			}

			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// The truth test on this handle says whether a control is attached; SetMapControl and
		/// SyncDrawIndices branch on it.
		/// </summary>
		private readonly MapControlHandle _iE3MapControl = new MapControlHandle();
		/// <summary>
		/// Id of the creating thread, compared by EntryPoint; 0 means OnConstruction never ran.
		/// </summary>
		private uint threadId;

		/// <summary>
		/// Index 0 is where MoveToTop places a layer, and Count-1 is where MoveToBottom places it.
		/// </summary>
		private List<LayerOrderCollection.LayerOrderItem> orderedLayers;

		/// <summary>
		/// Becomes true on a LayerReconnected notice, just before AddLayer runs.
		/// </summary>
		private bool layerReconnect;

		private Map map;

		public int Count
		{
			get
			{
				this.EntryPoint();
				int count = this.orderedLayers.Count;
				return count;
			}
		}

		internal LayerOrderCollection()
		{
			this.OnConstruction();
			this.orderedLayers = new List<LayerOrderCollection.LayerOrderItem>();
			this.layerReconnect = false;
			this.map = null;
		}

		private void OnConstruction()
		{
			this.threadId = Module1.GetCurrentThreadId();
			Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		/// <summary>
		/// Any other thread is rejected; a zero id is reported as an internal error instead,
		/// because it means construction skipped OnConstruction.
		/// </summary>
		private void EntryPoint()
		{
			if (Module1.GetCurrentThreadId() != this.threadId)
			{
				if (this.threadId == 0u)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		internal unsafe void SetMapControl(esriE3.IE3MapControl* pE3MapControl)
		{
			if (Logger.IsEnabled(LogSource.Default))
			{
				string suffix = (pE3MapControl == null) ? "pE3MapControl == 0" : "";
				Logger.Log("LayerOrderCollection::SetMapControl() " + suffix, LogSource.Default);
			}
			// Layers must leave the old view while its control is still held, because Assign
			// replaces it.
			if (this._iE3MapControl)
			{
				this.RemoveLayersFromView();
			}
			this._iE3MapControl.Assign(pE3MapControl);
			// A null pointer leaves the collection detached, so no layers are added to any view.
			if (this._iE3MapControl)
			{
				this.AddLayersToView();
			}
		}

		internal void LayerChanged(MapItemChangeStatus status, Layer layer)
		{
			if (layer == null)
			{
				return;
			}
			// While the root map is moving items, these notices are ignored, so neither the list
			// nor the view changes in the middle of a move.
			if (layer.RootMap != null && layer.RootMap.SuppressViewChangesForMoving)
			{
				return;
			}
			// Add-type and connect statuses add the layer; removing and disconnect statuses remove
			// it; any other status does nothing.
			if (status == MapItemChangeStatus.Added || status == MapItemChangeStatus.AddedChild || status == MapItemChangeStatus.LayerConnected)
			{
				this.AddLayer(layer);
			}
			else if (status == MapItemChangeStatus.Removing || status == MapItemChangeStatus.RemovingChild || status == MapItemChangeStatus.LayerDisconnected)
			{
				this.RemoveLayer(layer, status);
			}
		}

		internal void LayerChangedInternal(MapItemChangeStatusInternal status, Layer layer)
		{
			if (layer == null)
			{
				return;
			}
			// Only LayerReconnected is acted on, and the flag is set first so that it is already
			// true during AddLayer.
			if (status == MapItemChangeStatusInternal.LayerReconnected)
			{
				this.layerReconnect = true;
				this.AddLayer(layer);
			}
		}

		internal void SetMap(Map map)
		{
			this.map = map;
		}

		/// <summary>
		/// A disconnect keeps the item in the list, so the layer keeps its slot; only Removing and
		/// RemovingChild drop it. Either way the indices are resynced and the layer leaves the
		/// view.
		/// </summary>
		private void RemoveLayer(Layer layer, MapItemChangeStatus status)
		{
			if (layer == null)
			{
				return;
			}
			if (this.OrderedLayersContains(layer) && (status == MapItemChangeStatus.Removing || status == MapItemChangeStatus.RemovingChild))
			{
				this.OrderedLayersRemove(layer);
			}
			this.SyncDrawIndices();
			this.RemoveLayerFromView(layer);
		}

		/// <summary>
		/// Takes each listed layer off the view but leaves the list unchanged.
		/// </summary>
		private void RemoveLayersFromView()
		{
			foreach (LayerOrderCollection.LayerOrderItem item in this.orderedLayers)
			{
				this.RemoveLayerFromView(item.Layer);
			}
		}

		/// <summary>
		/// Sorts ascending by _drawIndex. An item compared with itself gives 0, but two distinct
		/// items with the same index give -1 in either order, so they never compare as equal.
		/// </summary>
		private static int CompareLayersByDrawIndex(LayerOrderCollection.LayerOrderItem lOI1, LayerOrderCollection.LayerOrderItem lOI2)
		{
			int result;
			if (object.ReferenceEquals(lOI1, lOI2) || lOI1.Layer._drawIndex != lOI2.Layer._drawIndex)
			{
				result = lOI1.Layer._drawIndex.CompareTo(lOI2.Layer._drawIndex);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Moves items whose _drawIndex is negative to the front and keeps the relative order
		/// inside both groups: indices [2, -1, 0, -1] become [-1, -1, 2, 0].
		/// </summary>
		private void Presort(List<LayerOrderCollection.LayerOrderItem> layers)
		{
			if (layers == null)
			{
				return;
			}
			List<LayerOrderCollection.LayerOrderItem> list = new List<LayerOrderCollection.LayerOrderItem>();
			foreach (LayerOrderCollection.LayerOrderItem item in layers)
			{
				if (item.Layer._drawIndex < 0)
				{
					list.Add(item);
				}
			}
			foreach (LayerOrderCollection.LayerOrderItem unplaced in list)
			{
				layers.Remove(unplaced);
			}
			layers.InsertRange(0, list);
		}

		[return : MarshalAs(UnmanagedType.U1)]
		private bool OrderedLayersContains(Layer layer)
		{
			bool result;
			foreach (LayerOrderCollection.LayerOrderItem item in this.orderedLayers)
			{
				if (item.Layer == layer)
				{
					result = true;
					return result;
				}
			}
			result = false;
			return result;
		}

		/// <summary>
		/// Returns -1 for a null or absent layer; once the loop finds the matching item, IndexOf
		/// searches the list again for its position.
		/// </summary>
		private int OrderedLayersIndexOf(Layer layer)
		{
			int result;
			if (layer == null)
			{
				result = -1;
			}
			else
			{
				foreach (LayerOrderCollection.LayerOrderItem item in this.orderedLayers)
				{
					if (item.Layer == layer)
					{
						result = this.orderedLayers.IndexOf(item);
						return result;
					}
				}
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Removes only the first matching item; the break right after Remove stops the foreach
		/// before it reads the changed list.
		/// </summary>
		private void OrderedLayersRemove(Layer layer)
		{
			foreach (LayerOrderCollection.LayerOrderItem item in this.orderedLayers)
			{
				if (item.Layer == layer)
				{
					this.orderedLayers.Remove(item);
					break;
				}
			}
		}

		/// <summary>
		/// Gives every item its list position as _drawIndex, then numbers only connected,
		/// non-floating layers that are not elevation sources. For A connected, B floating, C
		/// connected, the draw indices are 0, 1, 2 and the internal indices are 0, -1, 1.
		/// </summary>
		private void SyncDrawIndices()
		{
			// With no control attached, neither index changes, so older values stay in place.
			if (!this._iE3MapControl)
			{
				return;
			}
			int drawIndex = 0;
			foreach (LayerOrderCollection.LayerOrderItem item in this.orderedLayers)
			{
				item.Layer._drawIndex = drawIndex;
				drawIndex++;
			}
			int internalDrawIndex = 0;
			foreach (LayerOrderCollection.LayerOrderItem item in this.orderedLayers)
			{
				if (item.Layer.IsConnected && !item.IsFloating && item.Layer.Behavior3D != LayerBehavior3D.ElevationSource)
				{
					item.InternalDrawIndex = internalDrawIndex;
					internalDrawIndex++;
				}
				else
				{
					item.InternalDrawIndex = -1;
				}
			}
		}

		/// <summary>
		/// TRACE is defined at the top of the file, so these Trace calls are compiled in; a
		/// floating third layer prints as "2(-1) name".
		/// </summary>
		private void WriteLayerOrder()
		{
			foreach (LayerOrderCollection.LayerOrderItem item in this.orderedLayers)
			{
				Trace.WriteLine(string.Format("{0}({1}) {2}", item.Layer._drawIndex, item.InternalDrawIndex, item.Layer.Name));
			}
		}

		/// <summary>
		/// Gives the layer's list position, not its _drawIndex field, and -1 when the layer is null
		/// or not in the list.
		/// </summary>
		public int GetDrawIndex(Layer layer)
		{
			this.EntryPoint();
			int result = this.OrderedLayersIndexOf(layer);
			return result;
		}

		/// <summary>
		/// Passes false as the third argument; MoveToTop is the one caller shown here that passes
		/// true.
		/// </summary>
		public void Move(Layer layer, int index)
		{
			this.EntryPoint();
			this.Move(layer, index, false);
		}

		public void Move(Layer layer, Layer aboveLayer)
		{
			this.EntryPoint();
			if (aboveLayer == null)
			{
				throw new ArgumentNullException();
			}
			if (!this.OrderedLayersContains(aboveLayer))
			{
				throw new ArgumentException("Layer " + aboveLayer.Name + " does not exist.");
			}
			// The layer goes to the position aboveLayer holds at the time of the call.
			this.Move(layer, this.OrderedLayersIndexOf(aboveLayer));
		}

		public void MoveDown(Layer layer)
		{
			this.EntryPoint();
			if (layer == null)
			{
				throw new ArgumentNullException();
			}
			if (!this.OrderedLayersContains(layer))
			{
				throw new ArgumentException("Layer " + layer.Name + " does not exist.");
			}
			int position = this.OrderedLayersIndexOf(layer);
			// A layer that is already last stays where it is.
			if (position < this.orderedLayers.Count - 1)
			{
				this.Move(layer, position + 1);
			}
		}

		public void MoveUp(Layer layer)
		{
			this.EntryPoint();
			if (layer == null)
			{
				throw new ArgumentNullException();
			}
			if (!this.OrderedLayersContains(layer))
			{
				throw new ArgumentException("Layer " + layer.Name + " does not exist.");
			}
			int position = this.OrderedLayersIndexOf(layer);
			// A layer that is already at index 0 stays where it is.
			if (position > 0)
			{
				this.Move(layer, position - 1);
			}
		}

		public void MoveToBottom(Layer layer)
		{
			// Goes through Move(Layer, int), so the thread check runs there.
			this.Move(layer, this.orderedLayers.Count - 1);
		}

		public void MoveToTop(Layer layer)
		{
			this.Move(layer, 0, true);
		}

		public IEnumerator<Layer> GetEnumerator()
		{
			this.EntryPoint();
			// Each call starts a fresh enumerator at position -1.
			IEnumerator<Layer> result = new LayerOrderCollection.LayerOrderCollectionEnumerator(this.orderedLayers);
			return result;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			IEnumerator result = this.GetEnumerator();
			return result;
		}
	}
}
