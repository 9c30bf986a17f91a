using System;
using System.Runtime.InteropServices;

namespace System.Collections.Specialized
{
	/// <summary>
	/// A C#/COM-Callable implementation of the STL Vector class
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "0FB1D240-D576-40a7-B4AF-3B69F5CA71BD" )]
	public class Vector : ISTLVector
	{
		/// <summary>
		/// Backing store; only slots below m_intLast hold live items, and slots above it are kept
		/// null.
		/// </summary>
		private object[] m_oArray;						
		private int m_intLast;								
		/// <summary>
		/// Each time push_back grows the array it adds this many slots; the first array also starts
		/// with this many.
		/// </summary>
		private int m_intCapacityIncrement = 20;			

		/// <summary>
		/// Default Vector constructor
		/// </summary>
		public Vector()
		{
			m_oArray = new object[m_intCapacityIncrement]; 
		}

		/// <summary>
		/// Resizes the internal array so that the capacity is the newCapacity parameter.
		/// </summary>
		/// <param name="intLength">the new capacity</param>
		public void resize( int intLength )
		{
			// Shrinking nulls every slot from the new length upward so dropped objects can be
			// garbage collected; the capacity itself does not change.
			if( intLength < m_intLast ) //the user is trying to shrink the array
			{
				for( int i = intLength; i < m_oArray.Length; ++i ) //erase the objects in the deleted region
				{
					m_oArray[i] = null;
				}

				m_intLast = intLength;
				return ; 
			}

			// Growing adds the difference to the capacity, and the new null slots count in size.
			AddCapacity( intLength - m_intLast );
			m_intLast = intLength;
		}

		/// <summary>
		/// Adds an object to the end of the vector
		/// </summary>
		/// <param name="o">The object to add</param>
		public void push_back( object o )
		{
			//grow the underlying array if necessary
			if( m_intLast == m_oArray.Length - 1 )
			{
				// Grows while one slot is still free, so the array always has at least one empty
				// slot after the last item.
				AddCapacity( m_intCapacityIncrement );
			}

			m_oArray[m_intLast] = o;
			m_intLast++;
		}

		/// <summary>
		/// Removes all the elements from the vector
		/// </summary>
		public void clear()
		{
			for( int i = 0; i < m_oArray.Length; ++i) //erase the objects
			{
				m_oArray[i] = null;
			}

			m_intLast = 0;
		}

		/// <summary>
		/// Tests whether the vector is empty
		/// </summary>
		/// <value>
		/// A boolean value indicating if the vector is empty (true) or not (false)
		/// </value>
		public bool empty
		{
			get
			{
				return ( 0 == m_intLast );
			}
		}

		/// <summary>
		/// The size of the vector
		/// </summary>
		/// <value>
		/// An integer containing the size of the vector
		/// </value>
		public int size
		{
			get
			{
				return m_intLast;
			}
		}

		/// <summary>
		/// Sorts the contents of the vector
		/// </summary>
		public void sort()
		{
			// Selection-style swap sort by ToString text, O(n²); every item must be non-null or
			// ToString throws.
			for( int i = 0; i < size; ++i )
			{
				for( int j = i+1; j < size; ++j )
				{
					string strI = m_oArray[i].ToString();
					string strJ = m_oArray[j].ToString();

					if( strI.CompareTo( strJ ) > 0 )
					{
						SwapItems( i, j );
					}
				}
			}
		}

		/// <summary>
		/// Retrieves the object stored at the requested location
		/// </summary>
		/// <param name="intIndex">The index of the object to retrieve</param>
		/// <returns>The object at the specfied index</returns>
		public object GetAt( int intIndex )
		{
			// The index is checked only against the array bounds, not against size, so an index at
			// or past size returns null.
			return m_oArray[intIndex]; //an exception here means that we are trying to reference an item outside the allocated array
		}

		/// <summary>
		/// Allocate more memory for the Vector
		/// </summary>
		/// <param name="intCount">The amount to add</param>
		private void AddCapacity( int intCount )
		{
			if( intCount == 0 )
			{
				return; 
			}

			// Copies only the live items; slots past m_intLast stay null in the new array.
			object[] oNewArray = new object[m_oArray.Length + intCount];

			for( int i = 0; i < m_intLast; ++i )
			{
				oNewArray[i] = m_oArray[i];
			}

			m_oArray = oNewArray;
		}

		/// <summary>
		/// Swaps the positions of two specific items
		/// </summary>
		/// <param name="intIndexA">The index of the first item</param>
		/// <param name="intIndexB">The index of the second item</param>
		private void SwapItems( int intIndexA, int intIndexB )
		{
			object o = m_oArray[intIndexA];
			m_oArray[intIndexA] = m_oArray[intIndexB];
			m_oArray[intIndexB] = o;
		}
	}
}
