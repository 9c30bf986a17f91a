/*
 * Walks every descendant of a given parent item in depth-first pre-order, yielding each item
 * before its children and never the starting parent itself. A stack of (parent, child index)
 * entries records the path down to the current item. MoveNext either descends into the current
 * item's first child or climbs the stack to the next unvisited sibling. Current and MoveNext only
 * work on the thread that created the enumerator.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Mapping
{
	internal sealed class MapItemDescendantsEnumerator : IEnumerator<MapItem>
	{
		/// <summary>
		/// Thread id captured at construction; EntryPoint compares later calls against it, and zero
		/// means the construction step never ran.
		/// </summary>
		private uint _threadId ; 
		private bool _beforeStart ; 
		private bool _afterEnd ; 
		private IMapItemParent _top ; 
		private MapItem _current ; 
		private Stack<MapItemStackEntry> _parents ; 

		[DllImport("kernel32.dll")]
		private static extern uint GetCurrentThreadId ();

		private void OnConstruction ()
		{
			_threadId = GetCurrentThreadId () ; 
			ESRI.ArcGISExplorer.Internal.Environment.Init () ; 
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread () ; 
		}

		/// <summary>
		/// A call from a thread other than the creating one raises an exception before any item is
		/// touched.
		/// </summary>
		private void EntryPoint ()
		{
			if (GetCurrentThreadId () != _threadId)
			{
				if (_threadId == 0u)
				{
					throw new InternalException ("ThreadId is uninititialized, Check if the class been created with XO_CTOR") ; 
				}
				ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess () ; 
			}
		}
		
		private void Init ()
		{
			_beforeStart = true ; 
			_afterEnd = false ; 
			_current = null ; 
			_top = null ; 
			_parents = null ; 
		}

		public MapItemDescendantsEnumerator (IMapItemParent top)
		{
			OnConstruction();
			Init();
			_top = top ; 
		}
		private MapItemDescendantsEnumerator ()
		{
			OnConstruction();
			Init();
		}

		public  MapItem Current
		{
			get 
			{
				 MapItem tretval_ = default(MapItem);
				EntryPoint () ; 
				tretval_ = _current ; 
				return tretval_ ; 
			}
		}

		private void Release ()
		{
			Init () ; 
		}
		
		object System.Collections.IEnumerator.Current
		{
			get 
			{
				 object tretval_ = default(object);
				
				tretval_ = Current ; 
				return tretval_ ; 
			}
		}
		
		public  bool MoveNext ()
		{
			 bool tretval_ = default(bool);
			MapItemStackEntry stackEntry = null ; 
			IMapItemParent parent = null ; 
			stackEntry = null ; 
			EntryPoint () ; 
			if (_afterEnd)
			{
				tretval_ = false ; 
				return tretval_ ; 
			}
			parent = null ; 
			if (_beforeStart)
			{
				_beforeStart = false ; 
				parent = _top ; 
			}
			else
			{
				// After the first step, the walk descends into the current item only if it can
				// hold children itself.
				parent = _current as IMapItemParent ; 
			}
			if (null != parent && parent.ChildItems.Count > 0)
			{
				if (null == _parents)
				{
					_parents = new Stack<MapItemStackEntry> () ; 
				}
				int iChild = 0 ; 
				_parents.Push (new MapItemStackEntry (parent, iChild)); 
				_current = parent.ChildItems[iChild] ; 
			}
			else
			{
				if (null != _parents)
				{
					stackEntry = null ; 
					// Climbs out of each parent whose last child was already visited, then
					// advances the nearest parent that still has one. With a start holding A
					// (child A1) and B: after A1, the entry for A at index 0 of 1 is popped, and
					// the start's entry moves from 0 to 1, giving B.
					while (null == stackEntry && _parents.Count > 0)
					{
						stackEntry = _parents.Peek () ; 
						if (stackEntry.ChildIndex >= stackEntry.Item.ChildItems.Count - 1)
						{
							_parents.Pop () ; 
							stackEntry = null ; 
						}
					}
					if (null != stackEntry)
					{
						stackEntry.ChildIndex ++ ; 
						_current = stackEntry.Item.ChildItems[stackEntry.ChildIndex] ; 
					}
					else
					{
						_current = null ; 
						_afterEnd = true ; 
					}
				}
				else
				{
					// No stack means the start had no children, so the walk ends at once.
					_current = null ; 
					_afterEnd = true ; 
				}
			}
			tretval_ =  (null != _current) ; 
			return tretval_ ; 
		}
		
		public  void Reset ()
		{
			EntryPoint () ; 
			_beforeStart = true ; 
			_afterEnd = false ; 
			// The next MoveNext begins again at the first child of the same start item.
			_parents = null ; 
			_current = null ; 
		}
		
		protected void Dispose ( bool disposing )
		{
			if (disposing)
			{
				// Release also clears the start item, so a disposed enumerator's next MoveNext
				// finds no parent and returns false.
				Release () ; 
			}
		}
		public  void Dispose ()
		{
			Dispose (true) ; 
			GC.SuppressFinalize (this) ; 
		}
	}
}
