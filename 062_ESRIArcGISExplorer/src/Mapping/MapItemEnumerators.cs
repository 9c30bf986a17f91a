/*
 * Wraps a map item parent so its descendants can be enumerated, one enumerable for forward order
 * and one for reverse. Each enumerable stores the top parent and, on every GetEnumerator call,
 * checks the thread and hands that parent to a new enumerator, so enumerating twice starts over
 * each time. MapItemStackEntry holds a parent together with a child index, and both can be changed
 * after construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Internal;
using Environment = ESRI.ArcGISExplorer.Internal.Environment;
namespace ESRI.ArcGISExplorer.Mapping
{
	/// <summary>
	/// Records the creating thread and runs the environment and STA checks when it is built, but it
	/// does not check the thread again on later access.
	/// </summary>
	internal sealed class MapItemStackEntry
	{
		private uint threadId;

		private IMapItemParent item;

		private int childIndex;

		public IMapItemParent Item
		{
			get
			{
				return this.item;
			}
			set
			{
				this.item = value;
			}
		}

		public int ChildIndex
		{
			get
			{
				return this.childIndex;
			}
			set
			{
				this.childIndex = value;
			}
		}

		public MapItemStackEntry(IMapItemParent item, int childIndex)
		{
			this.OnConstruction();
			this.item = item;
			this.childIndex = childIndex;
		}

		private MapItemStackEntry()
		{
			this.OnConstruction();
		}

		private void OnConstruction()
		{
			this.threadId = Module1.GetCurrentThreadId();
			Environment.Init();
			ComHelpers.CheckSTAThread();
		}
	}
	/// <summary>
	/// Yields descendants through MapItemDescendantsEnumerator, starting from the parent given at
	/// construction.
	/// </summary>
	internal sealed class MapItemDescendantsEnumerable : IEnumerable<MapItem>
	{
		private uint threadId;

		private IMapItemParent _top;

		public MapItemDescendantsEnumerable(IMapItemParent top)
		{
			this.OnConstruction();
			this._top = top;
		}

		private void OnConstruction()
		{
			this.threadId = Module1.GetCurrentThreadId();
			Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		/// <summary>
		/// Rejects calls from any thread but the creator's; a zero id means OnConstruction never
		/// ran.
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

		public IEnumerator<MapItem> GetEnumerator()
		{
			this.EntryPoint();
			IEnumerator<MapItem> result = new MapItemDescendantsEnumerator(this._top);
			return result;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			IEnumerator result = this.GetEnumerator();
			return result;
		}
	}
	/// <summary>
	/// Same shape as the forward enumerable, except that it builds a
	/// MapItemReverseDescendantsEnumerator over the stored top parent.
	/// </summary>
	internal sealed class MapItemReverseDescendantsEnumerable : IEnumerable<MapItem>
	{
		private uint threadId;

		private IMapItemParent _top;

		public MapItemReverseDescendantsEnumerable(IMapItemParent top)
		{
			this.OnConstruction();
			this._top = top;
		}

		private void OnConstruction()
		{
			this.threadId = Module1.GetCurrentThreadId();
			Environment.Init();
			ComHelpers.CheckSTAThread();
		}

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

		public IEnumerator<MapItem> GetEnumerator()
		{
			this.EntryPoint();
			IEnumerator<MapItem> result = new MapItemReverseDescendantsEnumerator(this._top);
			return result;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			IEnumerator result = this.GetEnumerator();
			return result;
		}
	}
}
