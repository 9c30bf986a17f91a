/*
 * Exposes native core containers as .NET collections. The three RuntimeObservableCollection
 * subclasses each supply a pair of overrides that convert one element between its managed type and
 * a CoreElement, one override for each direction. AttributeDictionary keeps a managed Dictionary
 * that mirrors a CoreDictionary. The mirror is filled once at construction. Each mutation writes
 * to the core dictionary, then updates the mirror, then raises AttributeChanged. Every read, count
 * and enumeration is answered from the mirror alone.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;

namespace Esri.ArcGISRuntime.Internal
{
	internal class AssetTypeCollection : RuntimeObservableCollection<UtilityAssetType>
	{
		internal AssetTypeCollection(CoreVector coreAssetTypes)
			: base(coreAssetTypes, null, false)
		{
		}

		/// <summary>
		/// Converts a managed asset type into a core element by passing its wrapped core object.
		/// </summary>
		private protected override CoreElement CreateElementFromInstance(UtilityAssetType element)
		{
			return CoreElement.FromUtilityAssetType(element.CoreUtilityAssetType);
		}
		
		/// <summary>
		/// The synchronization context is ignored; the element's core value is wrapped through
		/// CreateFromCore.
		/// </summary>
		private protected override UtilityAssetType CreateInstanceFromElementSync(CoreElement coreElement, System.Threading.SynchronizationContext context)
		{
			return UtilityAssetType.CreateFromCore(coreElement.GetValueAsUtilityAssetType());
		}
	}

	/// <summary>
	/// Dictionary of attributes.
	/// </summary>
	internal sealed class AttributeDictionary : IDictionary<string, object>, INotifyAttributeChanged
	{
		/// <summary>
		/// Being thread-static, each thread has its own scratch element, so writes on different
		/// threads never overwrite the same one.
		/// </summary>
		[ThreadStatic]
		private static CoreElement s_sharedValueElement;
		private readonly CoreDictionary _coreReference;
		/// <summary>
		/// Keys compare case-insensitively, so "Name" and "NAME" are the same entry here.
		/// </summary>
		private readonly Dictionary<string, object> _dictionary;

		/// <summary>
		/// Created lazily with ??= because a field initializer on a thread-static field would run
		/// on only one thread.
		/// </summary>
		private static CoreElement SharedValueElement => s_sharedValueElement ??= new CoreElement();

		internal CoreDictionary CoreReference => _coreReference;

		public event EventHandler AttributeChanged;

		/// <summary>
		/// Copies every core entry into the mirror, converting each value to an object. Keys that
		/// differ only by case make Dictionary.Add throw.
		/// </summary>
		private AttributeDictionary(CoreDictionary coreDictionary)
		{
			_coreReference = coreDictionary;
			int size = (int) _coreReference.Size;
			_dictionary = new Dictionary<string, object>(size, StringComparer.OrdinalIgnoreCase);
			// With no entries, the core key list is never fetched.
			if (size != 0)
			{
				using var keys = _coreReference.Keys;
				for (int i = 0; i < size; i++)
				{
					using var coreElement = _coreReference.ValueAndStrKeyAt(keys, i, out var strKey);
					_dictionary.Add(strKey, CoreElementExtensions.GetValueAsObject(coreElement, true));
				}
			}
		}

		/// <summary>
		/// Returns null for null input; the attribute lets nullable analysis know that a non-null
		/// argument gives a non-null result.
		/// </summary>
		[return: NotNullIfNotNull(nameof(coreDictionary))]
		internal static AttributeDictionary CreateFromCore(CoreDictionary coreDictionary) => coreDictionary is null ? null : new AttributeDictionary(coreDictionary);

		#region IDictionary<string, object> members

		public void Add(string key, object value)
		{
			// The value is written into the reused scratch element and passed to InsertStr, so a
			// write allocates no new CoreElement.
			var coreElement = SharedValueElement;
			coreElement.SetAttributeValue(value, useSharedStrings: false);
			_coreReference.InsertStr(key, coreElement);
			_dictionary.Add(key, value);
			AttributeChanged?.Invoke(this, EventArgs.Empty);
		}

		public bool ContainsKey(string key) => _dictionary.ContainsKey(key);

		public ICollection<string> Keys => _dictionary.Keys;

		public bool Remove(string key)
		{
			// A key missing from the mirror returns false before the core is touched, and no event
			// is raised.
			if (!_dictionary.ContainsKey(key))
			{
				return false;
			}
			using CoreElement coreElement = CoreElement.FromString(key);
			_coreReference.Remove(coreElement);
			bool wasRemoved = _dictionary.Remove(key);
			if (wasRemoved)
			{
				AttributeChanged?.Invoke(this, EventArgs.Empty);
			}
			return wasRemoved;
		}

		public bool TryGetValue(string key, out object value) => _dictionary.TryGetValue(key, out value);

		public ICollection<object> Values => _dictionary.Values;

		public object this[string key]
		{
			get => _dictionary[key];
			// ReplaceStr updates the core; the mirror assignment either adds the key or overwrites
			// its value.
			set
			{
				var coreElement = SharedValueElement;
				coreElement.SetAttributeValue(value, useSharedStrings: false);
				_coreReference.ReplaceStr(key, coreElement);
				_dictionary[key] = value;
				AttributeChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		#endregion IDictionary<string, object> members

		#region ICollection<KeyValuePair<string, object>> members

		public void Add(KeyValuePair<string, object> item)
		{
			var coreElement = SharedValueElement;
			coreElement.SetAttributeValue(item.Value, useSharedStrings: false);
			_coreReference.InsertStr(item.Key, coreElement);
			_dictionary.Add(item.Key, item.Value);
			AttributeChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises AttributeChanged once for the whole batch, including when the sequence is empty.
		/// </summary>
		public void AddRange(IEnumerable<KeyValuePair<string, object>> keyValuePairs)
		{
			ArgumentNullException.ThrowIfNull(keyValuePairs);
			var coreElement = SharedValueElement;
			// The mirror is pre-grown only when the count is known without enumerating; for
			// example, adding a 3-item list to 5 entries reserves 8 slots.
			if (keyValuePairs.TryGetNonEnumeratedCount(out var count))
			{
				_dictionary.EnsureCapacity(_dictionary.Count + count);
			}
			foreach (var pair in keyValuePairs)
			{
				coreElement.SetAttributeValue(pair.Value, useSharedStrings: false);
				_coreReference.InsertStr(pair.Key, coreElement);
				_dictionary.Add(pair.Key, pair.Value);
			}
			AttributeChanged?.Invoke(this, EventArgs.Empty);
		}

		public void Clear()
		{
			_coreReference.RemoveAll();
			_dictionary.Clear();
			AttributeChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// A null value matches any entry with the key. Otherwise ContainsValue scans every value,
		/// so a match may sit under a different key.
		/// </summary>
		public bool Contains(KeyValuePair<string, object> item) => _dictionary.ContainsKey(item.Key) && (item.Value is null || _dictionary.ContainsValue(item.Value));

		public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
		{
			ArgumentNullException.ThrowIfNull(array);
			// The index is the destination slot where the first entry is written.
			if (arrayIndex < 0 || arrayIndex > array.Length)
			{
				throw new ArgumentOutOfRangeException(nameof(arrayIndex));
			}
			// For example, an array of 5 with arrayIndex 3 leaves 2 slots, so 3 entries throw.
			if (_dictionary.Count > array.Length - arrayIndex)
			{
				throw new ArgumentException("The number of elements to be copied is greater than the available space on the destination array");
			}
			// Entries are copied in the mirror's enumeration order.
			for (int i = 0, j = arrayIndex; i < _dictionary.Count; i++, j++)
			{
				array[j] = _dictionary.ElementAt(i);
			}
		}

		public int Count => _dictionary.Count;

		public bool IsReadOnly => false;
		public bool Remove(KeyValuePair<string, object> item)
		{
			if (!_dictionary.TryGetValue(item.Key, out var value))
			{
				return false;
			}
			// Uses != on object, which compares references, so two separately boxed equal numbers
			// do not match.
			if (item.Value != value)
			{
				return false;
			}
			using CoreElement coreElement = CoreElement.FromString(item.Key);
			_coreReference.Remove(coreElement);
			bool wasRemoved = _dictionary.Remove(item.Key);
			if (wasRemoved)
			{
				AttributeChanged?.Invoke(this, EventArgs.Empty);
			}
			return wasRemoved;
		}

		#endregion ICollection<KeyValuePair<string, object>> members
		#region IEnumerable<KeyValuePair<string, object>> members

		/// <summary>
		/// Enumerates the mirror, so changing the dictionary during enumeration makes the
		/// enumerator throw.
		/// </summary>
		public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _dictionary.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => _dictionary.GetEnumerator();

		#endregion IEnumerable<KeyValuePair<string, object>> members
	}

	internal sealed class AttributeParameterValueCollection : RuntimeObservableCollection<AttributeParameterValue>
	{
		internal AttributeParameterValueCollection(CoreVector options)
			: base(options, null, false)
		{
		}

		/// <summary>
		/// Wraps the value's core object in a core element.
		/// </summary>
		private protected override CoreElement CreateElementFromInstance(AttributeParameterValue element)
		{
			return CoreElement.FromAttributeParameterValue(element.CoreAttributeParameterValue);
		}

		private protected override AttributeParameterValue CreateInstanceFromElementSync(CoreElement coreElement, System.Threading.SynchronizationContext context)
		{
			return AttributeParameterValue.CreateFromCore(coreElement.GetValueAsAttributeParameterValue());
		}
	}

	internal sealed class ColorCollection : RuntimeObservableCollection<Color>
	{
		internal ColorCollection(CoreVector colors)
			: base(colors, null, false)
		{
		}

		/// <summary>
		/// The temporary core color is disposed when the method returns.
		/// </summary>
		private protected override CoreElement CreateElementFromInstance(Color element)
		{
			using var coreColor = GraphicUtils.FromColorToCore(element);
			return CoreElement.FromColor(coreColor);
		}

		/// <summary>
		/// Reads the core color, converts it to a managed Color and disposes the core color.
		/// </summary>
		private protected override Color CreateInstanceFromElementSync(CoreElement coreElement, System.Threading.SynchronizationContext context)
		{
			using var coreColor = coreElement.GetValueAsColor();
			return GraphicUtils.FromCoreToColor(coreColor);
		}
	}
}
