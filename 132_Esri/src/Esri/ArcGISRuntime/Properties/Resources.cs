using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace Esri.ArcGISRuntime.Properties;

internal static class Resources
{
	private static readonly IList<string> s_supportedResourcesLanguages = new List<string>
		{ "ar", "bs", "ca", "cs", "da", "de", "el", "en-US", "es", "et", "fi", "fr", "he", "hr", "hu", "id", "it", "ja", "ko", "lt", "lv", "nb-NO", "nl", "no", "pl", "pt-BR", "pt-PT", "ro", "ru", "sl", "sr", "sv", "th", "tr", "uk", "vi", "zh-CN", "zh-Hans", "zh-HK", "zh-TW" };

	/// <summary>
	/// Looks up the embedded resource base name in this assembly; satellite assemblies supply the
	/// other cultures.
	/// </summary>
	private static ResourceManager ResourceManager { get; } = new ResourceManager("Esri.ArcGISRuntime.LocalizedStrings.Resources", typeof(Resources).Assembly);

	[Obsolete("Use GetString(ResourceKeys key)")]
	public static string GetString(string name) => ResourceManager.GetString(name) ?? string.Empty;

	public static string GetString(ResourceKeys key) => ResourceManager.GetString(key.ToString()) ?? string.Empty;

	/// <summary>
	/// Returns the value of the resource localized for the specified culture.
	/// </summary>
	/// <param name="name">The name of the resource.</param>
	/// <param name="culture">If specified, will load the resource for the given culture only.</param>
	/// <param name="tryParents">If true, resource loading will continue for parent cultures, otherwise will only check if resource exists for the given culture.</param>
	public static string GetString(string name, CultureInfo? culture, bool tryParents = true)
	{
		try
		{
			// With no culture given, the current UI culture is used with the normal fallback. With
			// a culture, the lookup creates the resource set if needed, and can turn off parent
			// fallback.
			return culture == null
					? ResourceManager.GetString(name) ?? string.Empty
					: ResourceManager.GetResourceSet(culture, true, tryParents)?.GetString(name) ?? string.Empty;
		}
		catch (Exception)
		{
			// Any lookup failure, such as a culture with no resources, gives an empty string
			// instead of throwing.
			return string.Empty;
		}
	}

	/// <summary>
	/// Returns the resources keys names and the values by language.
	/// </summary>
	/// <param name="name">The name of the resource.</param>
	public static Dictionary<string, string> GetStringByLanguage(string name)
	{
		var resultDictionary = new Dictionary<string, string>();

		IEnumerable<string> culturesInSatellite = Enumerable.Empty<string>();
		string? path = null;
		try
		{
			path = Assembly.GetExecutingAssembly().CodeBase;
			// Remove any file url related prefix
			if (Uri.TryCreate(path, UriKind.RelativeOrAbsolute, out var uri))
			{
				path = uri.LocalPath;
			}

			// A failure anywhere above leaves path unusable or null, and then an empty dictionary
			// is returned.
			path = Path.GetDirectoryName(path);
		}
		catch
		{
		}
		if (path == null)
		{
			return resultDictionary;
		}

		var folder = new DirectoryInfo(path);
		// Each satellite's folder name is taken as its culture name. The query is lazy, so it is
		// run again on every Contains call in the loop below.
		culturesInSatellite = folder.GetFiles("*.resources.dll", SearchOption.AllDirectories).Select(f => Path.GetFileName(f.DirectoryName)!);

		foreach (string supportedCulture in s_supportedResourcesLanguages)
		{
			// Trying to get the language, will fallback if there is no resource for the region
			var culture = CultureInfo.GetCultureInfo(supportedCulture);
			// Passing tryParents as false means a culture with no resource of its own gives an
			// empty string.
			var language = GetString(name, culture, false);
			// Values are compared here, not culture names, so a translation that is already stored
			// is not added again under a second culture.
			if (!resultDictionary.ContainsKey(language))
			{
				// The culture name is checked against the satellite folder names, so only
				// cultures that have a satellite folder are kept.
				if (culturesInSatellite.Contains(culture.Name))
				{
					resultDictionary[culture.Name] = language;
				}
			}
		}

		return resultDictionary;
	}
}
