/*
 * Gives GPMultiValue its list-style members. Each accessor calls EntryPoint first, and then Count,
 * the indexer, Add, Insert, RemoveAt, Clear, GetEnumerator and ToXmlString throw what
 * NativeHalf.NotAvailable returns. Remove and IndexOf are built on Count, the indexer and
 * RemoveAt, so they throw whenever those do.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
	/// <summary>
	/// Rest of GPMultiValue: the list members. The values live in the native multi-value object.
	/// </summary>
	public sealed partial class GPMultiValue<GPType>
	{
		internal GPParameterType Type
		{
			get
			{
				// Worked out from the element type on first use.
				if (_type == GPParameterType.Unsupported)
				{
					// Unsupported also serves as the not-yet-computed marker, so an element type
					// that maps to Unsupported is looked up again on every read.
					_type = GPUtilities.GPTypeFromGenericType<GPType>();
				}
				return _type;
			}
		}

		public int Count
		{
			get
			{
				EntryPoint();
				throw NativeHalf.NotAvailable();
			}
		}

		public GPType this[int index]
		{
			get
			{
				EntryPoint();
				throw NativeHalf.NotAvailable();
			}
			set
			{
				EntryPoint();
				throw NativeHalf.NotAvailable();
			}
		}

		public void Add(GPType item)
		{
			EntryPoint();
			throw NativeHalf.NotAvailable();
		}

		public void Insert(int index, GPType item)
		{
			EntryPoint();
			throw NativeHalf.NotAvailable();
		}

		public void RemoveAt(int index)
		{
			EntryPoint();
			throw NativeHalf.NotAvailable();
		}

		public void Clear()
		{
			EntryPoint();
			throw NativeHalf.NotAvailable();
		}

		public bool Remove(GPType item)
		{
			// Only the first equal item, as found by IndexOf, is removed.
			int index = IndexOf(item);
			if (index < 0)
			{
				return false;
			}
			RemoveAt(index);
			return true;
		}

		public int IndexOf(GPType item)
		{
			EntryPoint();
			int count = Count;
			for (int i = 0; i < count; i++)
			{
				// EqualityComparer<GPType>.Default handles null items and uses IEquatable when the
				// type implements it; the first match wins.
				if (EqualityComparer<GPType>.Default.Equals(this[i], item))
				{
					return i;
				}
			}
			return -1;
		}

		public IEnumerator<GPType> GetEnumerator()
		{
			EntryPoint();
			throw NativeHalf.NotAvailable();
		}

		public string ToXmlString()
		{
			EntryPoint();
			throw NativeHalf.NotAvailable();
		}
	}
}
