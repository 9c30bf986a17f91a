/*
 * Collections hand out enumerators built from the raw interface pointer they hold, through
 * `GetInterface()`. Every `MoveNext` shown first returns false when its enumeration pointer is
 * null, so a collection holding no enumeration yields no items and a `foreach` over it ends at
 * once. Every `Reset` shown sets its held current item to null. `GPMultiValueEnumerator` also sets
 * its typed `_current` back to the default. The version and index enumerators wrap the current
 * item through `WrapperMap` on every read of `Current`.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Internal;

// Rest of the enumerators over native enumerations and of the collections handing them out: stepping
// a native enumeration runs in the native half; the current item is wrapped the way the wrapper map
// wraps every native object.

namespace ESRI.ArcGISExplorer.Data
{
	public partial class DomainCollection
	{
		public unsafe IEnumerator<Domain> GetEnumerator()
		{
			EntryPoint();
			throw NativeHalf.NotAvailable();
		}
	}

	public partial class IndexCollection
	{
		/// <summary>
		/// Each call builds a new `IndexCollectionEnumerator` from the pointer in `_ipIndices`, so
		/// two enumerations over the same collection keep separate positions.
		/// </summary>
		public unsafe IEnumerator<Index> GetEnumerator()
		{
			EntryPoint();
			return new IndexCollectionEnumerator(_ipIndices.GetInterface());
		}
	}

	internal partial class IndexCollectionEnumerator
	{
		/// <summary>
		/// While `_index` is negative, `Current` returns null instead of throwing, so reading it
		/// before the first `MoveNext` is harmless.
		/// </summary>
		public virtual Index Current
		{
			get
			{
				// -1 is before the first index.
				if (_index < 0)
				{
					return null;
				}
				throw NativeHalf.NotAvailable();
			}
		}

		public virtual unsafe bool MoveNext()
		{
			// A null index pointer ends the enumeration at once, so the collection reads as empty.
			if (_ipIndices.GetInterface() == null)
			{
				return false;
			}
			throw NativeHalf.NotAvailable();
		}
	}

	internal partial class RowCollectionEnumerator
	{
		public virtual unsafe bool MoveNext()
		{
			// A null table pointer ends the enumeration at once, so a row collection without a
			// table yields no rows.
			if (_table.GetInterface() == null)
			{
				return false;
			}
			throw NativeHalf.NotAvailable();
		}
	}

	public sealed partial class GPMultiValueEnumerator<GPType>
	{
		/// <summary>
		/// Holds the last item handed out; it is `default(GPType)` at the start and after `Reset`,
		/// which is null for reference types and zero for value types.
		/// </summary>
		private GPType _current;

		public GPType Current
		{
			get { return _current; }
		}

		public unsafe bool MoveNext()
		{
			if (_ipEnumGPValue.GetInterface() == null)
			{
				return false;
			}
			throw NativeHalf.NotAvailable();
		}

		/// <summary>
		/// Clears both the typed item and the held native value, so neither keeps the previous item
		/// after a reset.
		/// </summary>
		public unsafe void Reset()
		{
			_current = default(GPType);
			_ipCurrentValue.Assign(null);
		}
	}
}

namespace ESRI.ArcGISExplorer.Internal
{
	internal partial class DomainEnumerator
	{
		public virtual unsafe bool MoveNext()
		{
			if (_ipEnumerator.GetInterface() == null)
			{
				return false;
			}
			throw NativeHalf.NotAvailable();
		}

		/// <summary>
		/// Sets the held current item to null; the enumeration pointer itself is left as it is.
		/// </summary>
		public virtual unsafe void Reset()
		{
			_ipCurrentItem.Assign(null);
		}
	}

	internal partial class VersionInfoEnumerable
	{
		public virtual unsafe IEnumerator<VersionInfo> GetEnumerator()
		{
			return new VersionInfoEnumerator(_ipEnumerator.GetInterface());
		}
	}

	internal partial class VersionInfoEnumerator
	{
		/// <summary>
		/// Wraps on every read: the held item is cast to `IUnknown*` and passed to
		/// `WrapperMap.GetVersionInfo`, so no wrapper is stored in this enumerator.
		/// </summary>
		public virtual unsafe VersionInfo Current
		{
			get
			{
				return WrapperMap.GetVersionInfo((IUnknown*)_ipCurrentItem.GetInterface());
			}
		}

		public virtual unsafe bool MoveNext()
		{
			if (_ipEnumerator.GetInterface() == null)
			{
				return false;
			}
			throw NativeHalf.NotAvailable();
		}

		public virtual unsafe void Reset()
		{
			_ipCurrentItem.Assign(null);
		}
	}

	internal partial class IndexEnumerable
	{
		public virtual unsafe IEnumerator<Index> GetEnumerator()
		{
			return new IndexEnumerator(_ipEnumerator.GetInterface());
		}
	}

	internal partial class IndexEnumerator
	{
		/// <summary>
		/// Like `VersionInfoEnumerator.Current`, it wraps on each read, through
		/// `WrapperMap.GetIndex`.
		/// </summary>
		public virtual unsafe Index Current
		{
			get
			{
				return WrapperMap.GetIndex((IUnknown*)_ipCurrentItem.GetInterface());
			}
		}

		public virtual unsafe bool MoveNext()
		{
			if (_ipEnumerator.GetInterface() == null)
			{
				return false;
			}
			throw NativeHalf.NotAvailable();
		}

		public virtual unsafe void Reset()
		{
			_ipCurrentItem.Assign(null);
		}
	}

	internal partial class RasterBandEnumerable
	{
		public virtual unsafe IEnumerator<string> GetEnumerator()
		{
			return new RasterBandEnumerator(_ipEnumerator.GetInterface());
		}
	}

	internal partial class RasterBandEnumerator
	{
		public virtual unsafe string Current
		{
			get
			{
				// Returns null when no band is held, for example before the first `MoveNext` or
				// after `Reset`.
				if (_ipCurrentItem.GetInterface() == null)
				{
					return null;
				}
				throw NativeHalf.NotAvailable();
			}
		}

		public virtual unsafe bool MoveNext()
		{
			if (_ipEnumerator.GetInterface() == null)
			{
				return false;
			}
			throw NativeHalf.NotAvailable();
		}

		public virtual unsafe void Reset()
		{
			_ipCurrentItem.Assign(null);
		}
	}
}

namespace ESRI.ArcGISExplorer.Data
{
	public partial class RowCollection
	{
		/// <summary>
		/// Passes the table pointer together with `_searchItems` and `_enforceDomainValues`, so
		/// each enumerator carries this collection's search settings.
		/// </summary>
		public virtual unsafe IEnumerator<Row> GetEnumerator()
		{
			EntryPoint();
			return new RowCollectionEnumerator(_table.GetInterface(), _searchItems, _enforceDomainValues);
		}
	}
}
