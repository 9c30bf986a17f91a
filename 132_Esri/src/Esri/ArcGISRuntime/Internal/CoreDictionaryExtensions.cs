/*
 * Copies core dictionaries into .NET dictionaries and builds core dictionaries from .NET key/value
 * pairs. Reading goes through two generic copiers: one converts both key and value elements with
 * caller-supplied functions, the other handles string keys. The typed methods only supply those
 * functions and wrap the result in a ReadOnlyDictionary. The copiers dispose the source core
 * dictionary once copying completes, so it must not be reused. The builders fill a new core
 * dictionary through one reused temporary element and return it undisposed.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.Tasks.Offline;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Esri.ArcGISRuntime.Internal
{
	internal static class CoreDictionaryExtensions
	{
		/// <summary>
		/// Walks the core key array by index and looks up each value by its key element. An empty
		/// key element throws ArgumentException. Because Dictionary.Add is used, two core keys that
		/// convert to equal .NET keys also throw. Size is cast to int, so it must fit in that
		/// range.
		/// </summary>
		public static IDictionary<TKey, TValue> AsDictionary<TKey, TValue>(this CoreDictionary coreDictionary, Func<CoreElement, TKey> createKeyFunction, Func<CoreElement, TValue> createValueFunction)
		{
			// Create a new dictionary with optimized capacity
			int size = (int)coreDictionary.Size;
			// Capacity is set to the core size so the dictionary does not resize while it fills.
			Dictionary<TKey, TValue> dictionary = new(size);

			CoreArray coreKeysArray = coreDictionary.Keys;
			for (int i = 0; i < size; i++)
			{
				CoreElement coreKeyElement = coreKeysArray.At(i);
				if (coreKeyElement.IsEmpty())
				{
					throw new ArgumentException("Key cannot be null.");
				}

				CoreElement coreValueElement = coreDictionary.At(coreKeyElement);
				dictionary.Add(createKeyFunction.Invoke(coreKeyElement), createValueFunction.Invoke(coreValueElement));
			}

			coreDictionary.Dispose();
			return dictionary;
		}

		public static IDictionary<string, TValue> AsStringKeyedDictionary<TValue>(this CoreDictionary coreDictionary, Func<CoreElement, TValue> createValueFunction)
		{
			// Create a new dictionary with optimized capacity
			int size = (int)coreDictionary.Size;
			Dictionary<string, TValue> dictionary = new(size);

			// An empty source skips fetching the key array, so only the disposal of the source
			// below remains.
			if (size != 0)
			{
				CoreArray coreKeysArray = coreDictionary.Keys;
				for (int i = 0; i < size; i++)
				{
					// ValueAndStrKeyAt returns the value element and its string key together. The
					// element is disposed right after the factory runs, so a factory must turn it
					// into a .NET value rather than keep it.
					using (CoreElement coreValueElement = coreDictionary.ValueAndStrKeyAt(coreKeysArray, i, out string key))
					{
						dictionary.Add(key, createValueFunction.Invoke(coreValueElement));
					}
				}

				coreKeysArray.Dispose();
			}

			coreDictionary.Dispose();
			return dictionary;
		}

		public static IReadOnlyDictionary<string, object> AsReadOnlyStringObjectDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<string, object>(AsStringKeyedDictionary(coreDictionary, (v) => v.GetValueAsObject(true) ?? throw new ArgumentException("Unexpected null value")));

		public static IReadOnlyDictionary<string, object?> AsReadOnlyStringNullableObjectDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<string, object?>(AsStringKeyedDictionary(coreDictionary, (v) => v.GetValueAsObject(true)));

		public static IReadOnlyDictionary<string, Domain> ToReadOnlyStringDomainDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<string, Domain>(AsStringKeyedDictionary(coreDictionary, v => Domain.CreateFromCore(v.GetValueAsDomain())));

		public static IReadOnlyDictionary<string, string> AsReadOnlyStringStringDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<string, string>(AsStringKeyedDictionary(coreDictionary, v => v.GetValueAsString()));

		public static IReadOnlyDictionary<string, LicenseStatus> AsReadOnlyStringLicenseStatusDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<string, LicenseStatus>(AsStringKeyedDictionary(coreDictionary, v => (LicenseStatus)v.GetValueAsLicenseStatus()));

		public static IReadOnlyDictionary<string, CostAttribute> AsReadOnlyStringCostAttributeDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<string, CostAttribute>(AsStringKeyedDictionary(coreDictionary, v => CostAttribute.CreateFromCore(v.GetValueAsCostAttribute()) ?? throw new ArgumentException("Unexpected null CostAttribute value.")));

		public static IReadOnlyDictionary<string, RestrictionAttribute> AsReadOnlyStringRestrictionAttributeDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<string, RestrictionAttribute>(AsStringKeyedDictionary(coreDictionary, v => RestrictionAttribute.CreateFromCore(v.GetValueAsRestrictionAttribute() ?? throw new ArgumentException("Unexpected null RestrictionAttribute value."))));

		public static IReadOnlyDictionary<string, ContingentValue> AsReadOnlyStringContingentValueDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<string, ContingentValue>(AsStringKeyedDictionary(coreDictionary, v => ContingentValue.CreateFromCore(v.GetValueAsContingentValue()!)));

		public static IReadOnlyDictionary<string, IReadOnlyList<ContingentValue>> AsReadOnlyStringContingentValueArrayDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<string, IReadOnlyList<ContingentValue>>(AsStringKeyedDictionary(coreDictionary, v => v.GetValueAsArray()!.AsReadOnlyListContingentValues()));

		public static IReadOnlyDictionary<Layer, System.Exception> AsReadOnlyLayerErrorDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<Layer, System.Exception>(AsDictionary(coreDictionary, k => Layer.CreateFromCore(k.GetValueAsLayer()!, null), v => ArcGISException.CreateFromCore(v.GetValueAsError())));

		public static IReadOnlyDictionary<FeatureLayer, OfflineMapSyncLayerResult> AsReadOnlyLayerOfflineMapSyncLayerResultDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<FeatureLayer, OfflineMapSyncLayerResult>(AsDictionary(coreDictionary, k => (FeatureLayer)(Layer.CreateFromCore(k.GetValueAsLayer()!, null)), v => OfflineMapSyncLayerResult.CreateFromCore(v.GetValueAsOfflineMapSyncLayerResult())));

		public static IReadOnlyDictionary<Layer, OfflineCapability> AsReadOnlyLayerOfflineCapabilityDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<Layer, OfflineCapability>(AsDictionary(coreDictionary, k => Layer.CreateFromCore(k.GetValueAsLayer()!, null), v => OfflineCapability.CreateFromCore(v.GetValueAsOfflineCapability())));

		public static IReadOnlyDictionary<FeatureTable, System.Exception> AsReadOnlyTableErrorDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<FeatureTable, System.Exception>(AsDictionary(coreDictionary, k => FeatureTable.CreateFromCore(k.GetValueAsFeatureTable()!, null), v => ArcGISException.CreateFromCore(v.GetValueAsError())));

		public static IReadOnlyDictionary<FeatureTable, OfflineMapSyncLayerResult> AsReadOnlyTableOfflineMapSyncLayerResultDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<FeatureTable, OfflineMapSyncLayerResult>(AsDictionary(coreDictionary, k => FeatureTable.CreateFromCore(k.GetValueAsFeatureTable()!, null), v => OfflineMapSyncLayerResult.CreateFromCore(v.GetValueAsOfflineMapSyncLayerResult())));

		public static IReadOnlyDictionary<FeatureTable, OfflineCapability> AsReadOnlyTableOfflineCapabilityDictionary(this CoreDictionary coreDictionary)
			=> new ReadOnlyDictionary<FeatureTable, OfflineCapability>(AsDictionary(coreDictionary, k => FeatureTable.CreateFromCore(k.GetValueAsFeatureTable()!, null), v => OfflineCapability.CreateFromCore(v.GetValueAsOfflineCapability())));

		/// <summary>
		/// Builds a String-to-Variant core dictionary whose values are set as Arcade variables;
		/// empty input returns an empty dictionary.
		/// </summary>
		public static CoreDictionary ToCoreArcadeVariableDictionary(this IEnumerable<KeyValuePair<string, object>> keyValuePairs)
		{
			if (keyValuePairs is null)
			{
				throw new ArgumentNullException(nameof(keyValuePairs));
			}

			CoreDictionary coreDictionary = new(CoreElementType.String, CoreElementType.Variant);
			using IEnumerator<KeyValuePair<string, object>> enumerator = keyValuePairs.GetEnumerator();
			// The temporary element is created only when at least one pair exists. The same
			// element is refilled for every pair before each InsertStr call.
			if (enumerator.MoveNext())
			{
				using CoreElement tempCoreElement = new();

				do
				{
					KeyValuePair<string, object> pair = enumerator.Current;
					tempCoreElement.SetArcadeVariableValue(pair.Value);
					coreDictionary.InsertStr(pair.Key, tempCoreElement);
				} while (enumerator.MoveNext());
			}

			return coreDictionary;
		}

		/// <summary>
		/// Built the same way as the Arcade variant, but values go through SetAttributeValue, with
		/// allowArrays passed on for each value.
		/// </summary>
		public static CoreDictionary ToCoreAttributeDictionary(this IEnumerable<KeyValuePair<string, object>> keyValuePairs, bool allowArrays = false)
		{
			if (keyValuePairs is null)
			{
				throw new ArgumentNullException(nameof(keyValuePairs));
			}

			CoreDictionary coreDictionary = new(CoreElementType.String, CoreElementType.Variant);
			using IEnumerator<KeyValuePair<string, object>> enumerator = keyValuePairs.GetEnumerator();
			if (enumerator.MoveNext())
			{
				using CoreElement tempCoreElement = new();

				do
				{
					KeyValuePair<string, object> pair = enumerator.Current;
					tempCoreElement.SetAttributeValue(pair.Value, allowArrays);
					coreDictionary.InsertStr(pair.Key, tempCoreElement);
				} while (enumerator.MoveNext());
			}

			return coreDictionary;
		}

		/// <summary>
		/// String-to-String variant; as with the other builders, the returned dictionary is not
		/// disposed here.
		/// </summary>
		public static CoreDictionary ToCoreDictionary(this IEnumerable<KeyValuePair<string, string>> keyValuePairs)
		{
			if (keyValuePairs is null)
			{
				throw new ArgumentNullException(nameof(keyValuePairs));
			}

			CoreDictionary coreDictionary = new(CoreElementType.String, CoreElementType.String);
			using IEnumerator<KeyValuePair<string, string>> enumerator = keyValuePairs.GetEnumerator();
			if (enumerator.MoveNext())
			{
				using CoreElement tempCoreElement = new();

				do
				{
					KeyValuePair<string, string> pair = enumerator.Current;
					// A null value is stored as an empty string.
					tempCoreElement.SetValueFromString(pair.Value ?? string.Empty);
					coreDictionary.InsertStr(pair.Key, tempCoreElement);
				} while (enumerator.MoveNext());
			}

			return coreDictionary;
		}
	}
}
