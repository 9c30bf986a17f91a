/*
 * Walks every descendant of a given parent item in depth-first post-order, yielding each item only
 * after all of its children and never the starting parent itself. The stack holds (parent, child
 * index) entries for the path to the current item. FindLeafAndUpdateStack pushes index-0 entries
 * down the first-child chain to reach the deepest leaf. MoveNext then either moves to the next
 * sibling's deepest leaf or pops a finished parent and yields it. Current and MoveNext check that
 * they run on the creating thread.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Mapping
{
	internal sealed class MapItemReverseDescendantsEnumerator : IEnumerator<MapItem>
	{
		uint _threadId ; 
		IMapItemParent _top ; 
		MapItem _current ; 
		bool _beforeStart ; 
		Stack<MapItemStackEntry> _parents ; 

		[DllImport("kernel32.dll")]
		private static extern uint GetCurrentThreadId ();

		private void OnConstruction ()
		{
			_threadId = GetCurrentThreadId () ; 
			ESRI.ArcGISExplorer.Internal.Environment.Init () ; 
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread () ; 
		}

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
			_current = null ; 
			_top = null ; 
			_parents = new Stack<MapItemStackEntry> () ; 
		}

		public MapItemReverseDescendantsEnumerator (IMapItemParent top)
		{
			OnConstruction();
			Init();
			_top = top ; 
		}
		private MapItemReverseDescendantsEnumerator ()
		{
			OnConstruction();
		}

		public MapItem Current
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
				EntryPoint () ; 
				tretval_ = Current ; 
				return tretval_ ; 
			}
		}

		public bool MoveNext ()
		{
			 MapItemStackEntry currentStackEntry = null ; 
			
			 MapItem currentMapItem ; 
			
			 MapItem child;
			currentMapItem = null ; 
			child = null ; 
			EntryPoint () ; 
			   
			      if (_beforeStart)
			      {
			        _beforeStart = false ; 
			        // The first step starts at the leftmost leaf under the start; a start with no
			        // children gives null and ends the walk.
			        _current = FindLeafAndUpdateStack(_top) ; 
			        if (_current as IMapItemParent == _top)
			        {
			          _current = null ; 
			          return false ; 
			        }
			        return (null != _current) ; 
			      }
			      else if (_current as IMapItemParent == _top || null == _current)
			      {
			        _current = null ; 
			        return false ; 
			      }
			      else
			      {
			        // The top of the stack is the parent of the item just yielded, and advancing
			        // its index selects that item's next sibling.
			        currentStackEntry = _parents.Peek () ; 
			        int tempvar_ = currentStackEntry.ChildIndex ; 
			        tempvar_ ++ ; 
			        (currentStackEntry.ChildIndex)  = tempvar_;

			        if (currentStackEntry.ChildIndex < currentStackEntry.Item.ChildItems.Count)
			        {
			          child = currentStackEntry.Item.ChildItems[currentStackEntry.ChildIndex] ; 
			          // A sibling with no children of its own makes the leaf search return null,
			          // so the sibling itself is yielded.
			          currentMapItem = FindLeafAndUpdateStack (child as IMapItemParent) ; 
			          if (null != currentMapItem)
			          {
			            _current = currentMapItem ; 
			          }
			          else
			          {
			            _current = child ; 
			          }
			        }
			        else
			        {
			          // All children of this parent are done, so the parent is yielded now, unless
			          // it is the start item, which ends the walk. With a start holding A (child
			          // A1) and B, the order is A1, A, B.
			          _parents.Pop () ; 
			          _current = currentStackEntry.Item as MapItem ; 
			          if (currentStackEntry.Item == _top)
			          {
			            _current = null ; 
			          }
			        }
			        return (null != _current) ; 
			      }
		
		}

		public void Reset ()
		{
			// Clearing the stack while keeping the start item lets the next MoveNext begin again
			// from its leftmost leaf.
			_beforeStart = true ; 
			_current = null ; 
			_parents.Clear () ; 
		}
		  
		/// <summary>
		/// Pushes an index-0 entry for each item on the first-child chain and returns the last
		/// child reached, or null when the given item is null or has no children.
		/// </summary>
		private MapItem FindLeafAndUpdateStack (IMapItemParent mapItemParent)
		{
			 IMapItemParent currentMapItemParent = null ; 
			               MapItem child = null ; 


			
			 MapItem tretval_ = default(MapItem);
			currentMapItemParent = null ; 
			child = null ; 
			    currentMapItemParent = mapItemParent ; 
			    while (null != currentMapItemParent && currentMapItemParent.ChildItems.Count > 0)
			    {
			      _parents.Push (new MapItemStackEntry(currentMapItemParent, 0)); 
			      child = currentMapItemParent.ChildItems[0] ; 
			      currentMapItemParent = child as IMapItemParent ; 
			    }
			
			    tretval_ = child ; 
			    return tretval_ ; 
			
		}

		protected void Dispose ( 		    bool disposing )
		{
			if (disposing)
			{
				// Release builds an empty stack and clears the start item, so a later MoveNext
				// finds no leaf and returns false.
				Release () ; 
			}
		}
		public void Dispose ()
		{
			Dispose (true) ; 
			GC.SuppressFinalize (this) ; 
		}
	}

}
