using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// Defines a collection for maintaining instances of the ESRI.ArcGIS.ADF.IMS.Display.Renderer.Renderer object.
	/// </summary>
	[Serializable]
	public class RendererCollection : ThreadSafeCollection, ICloneable
	{
		/// <summary>
		/// Set by Add, Remove, RemoveAt and Clear; the renderers carry their own change flags.
		/// </summary>
		private bool isChanged;
		// Constructors
		/// <summary>
		/// Initializes a new instance of the ESRI.ArcGIS.ADF.IMS.Display.Renderer.RendererCollection collection.
		/// </summary>
		public RendererCollection()
		{
		}

		/// <summary>
		/// Adds an ESRI.ArcGIS.ADF.IMS.Display.Renderer.Renderer object to a collection.
		/// </summary>
		/// <param name="r">The new ESRI.ArcGIS.ADF.IMS.Display.Renderer.Renderer object to be added.</param>
		public void Add(Renderer r)
		{
			m_array.Add(r);
			isChanged = true;
		}

		/// <summary>
		/// Deletes the given Renderer from the collection
		/// </summary>
		/// <param name="r">the Renderer to remove</param>
		public void Remove(Renderer r)
		{
			m_array.Remove(r);
			isChanged = true;
		}

		/// <summary>
		/// Deletes the Renderer at the given index from the collection
		/// </summary>
		/// <param name="index">the index of the Renderer to remove.</param>
		public void RemoveAt(int index)
		{
			m_array.RemoveAt(index);
			isChanged = true;	
		}
		/// <summary>
		/// Represents an ESRI.ArcGIS.ADF.IMS.Display.Renderer.Renderer object in a collection.
		/// </summary>
		public Renderer this[int index]
		{
			get
			{
				return ((Renderer)m_array[index]);
			}
		}

		#region ICloneable Members

		/// <summary>
		/// Creates a clone of the current RendererCollection
		/// </summary>
		/// <returns>Clone of current RendererCollection</returns>
		public object Clone()
		{
			RendererCollection rc = new RendererCollection();
			// Null entries are kept as nulls so the clone keeps the same count and indices.
			for( int x=0; x < base.Count; x++)
			{
				if ( this[x] != null )
				{
					rc.Add(this[x].Clone() as Renderer);
				}
				else
				{
					rc.Add(null);
				}
			}
			return rc;
		}

		#endregion
		internal bool IsChanged
		{
			// True if the collection itself changed or any non-null renderer reports a change.
			get 
			{
				if ( isChanged == true )
				{
					return true;
				}

				for(int i=0; i < m_array.Count; i++)
				{
					if ( this[i] != null && this[i].IsChanged == true )
					{
						return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// Clears the collection's flag and each non-null renderer's, so IsChanged is false right
		/// afterwards.
		/// </summary>
		internal void ResetChangedState()
		{
			isChanged = false;
			for( int x=0; x < m_array.Count; x++)
			{
				if ( this[x] != null )
				{
					this[x].ResetChangedState();
				}
			}
		}

		/// <summary>
		/// Deletes all Renderers from the collection
		/// </summary>
		public void Clear()
		{
			base.Clear ();
			isChanged = true;	
		}
		/// <summary>
		/// Always false, so duplicate names never block an addition.
		/// </summary>
		protected override bool NameExists(string name)
		{
			return false;
		}
	}
}
