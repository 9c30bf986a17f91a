using System;
using System.Collections;
using System.Collections.Generic;

namespace ESRI.ArcGISExplorer.Data
{
	/// <summary>
	/// Enumerator for a ColumnCollection
	/// </summary>
	/// <remarks>
	/// This type supports the ArcGIS Explorer programming over external data and is not intended to be used directly from your code.
	/// </remarks>
	/// <remarks/>
    internal class ColumnCollectionEnumerator : IEnumerator<Column>
    {
		private ColumnCollection _fields;
		private int _index;
		private Subtypes _subtypes;

		/// <summary>
		/// Reset here leaves the index before the first column, so the first MoveNext lands on
		/// index 0.
		/// </summary>
		internal ColumnCollectionEnumerator(ColumnCollection fields, Subtypes subtypes)
		{
			_fields = fields;
			_subtypes = subtypes;
			Reset();
		}

		/// <summary>
		/// Current column
		/// </summary>
		/// <remarks/>
		public virtual Column Current
		{
			get
			{
				Column column = null;
				// Current is null before the first MoveNext and after the end, never an exception.
				if ((_index >= 0) && (_index < _fields.Count))
				{
					column = _fields[_index];
				}
				return column;
			}
		}

		/// <summary>
		/// Step to next column
		/// </summary>
		/// <returns>true if there is a next column; otherwise false</returns>
		/// <remarks/>
		public virtual bool MoveNext()
		{
			int count = _fields.Count;
			// The index stops at Count, so further MoveNext calls after the end keep returning
			// false without growing the index.
			if (_index < count)
			{
				_index++;
				if (_index < count)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Resets enumerator state
		/// </summary>
		/// <remarks/>
		public virtual void Reset()
		{
			_index = -1;
		}

		#region IEnumerator Members

		object IEnumerator.Current
		{
			get
			{
				object currentObject = Current;
				return currentObject;
			}
		}

		#endregion
		#region IDisposable Members

		/// <summary>
		/// Standard dispose/finalize implementation
		/// </summary>
		/// <param name="disposing"></param>
		/// <remarks/>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
			}
			else
			{
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Implements IDisposable.Dispose()
		/// </summary>
		/// <remarks/>
		public void Dispose()
		{
			// Do not change this code.  Put clean-up code in Dispose(bool disposing) method
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
    }
}
