/*
 * Answers the native core's requests for localized strings. The callback looks up the requested
 * string id, formats it with the core's parameters in the culture named by the language id, then
 * writes the result into the core reference and disposes that reference. Instance creates the
 * single provider on first use, and its constructor registers it as the callback of the core
 * provider exposed through CoreProvider. Cultures built from language ids are cached by name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Properties;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal;

internal sealed class ResourceProvider : ICoreCallback_ResourceProvider_GetResourceString
{
    private static ResourceProvider s_provider;

    private readonly CoreResourceProvider _coreReference;
    /// <summary>
    /// Only read or written under _cultureLock.
    /// </summary>
    private Dictionary<string, CultureInfo> _cultures = new Dictionary<string, CultureInfo>();
    private readonly object _cultureLock = new();

    private ResourceProvider()
    {
        _coreReference = new CoreResourceProvider();
        _coreReference.SetGetResourceStringCallback(this);
    }

    public static ResourceProvider Instance => s_provider ??= new ResourceProvider();

    internal CoreResourceProvider CoreProvider => _coreReference;

    void ICoreCallback_ResourceProvider_GetResourceString.GetResourceString(string languageId, string cid, CoreArray parameters, CoreElementReference resource)
    {
        CultureInfo cultureInfo = GetCultureInfo(languageId);

        string resourceString;
        // Only this id is handled; any other id throws NotSupportedException back to the caller.
        if (cid == "na_CurrentLanguage")
        {
            resourceString = Esri.ArcGISRuntime.Properties.Resources.GetString(ResourceKeys.Resources_Language);
        }
        else
        {
            throw new NotSupportedException($"Runtime Resource String '{cid}' not available");
        }

        if (parameters != null)
        {
            long count;
            // Parameters are read and disposed only when there is at least one. A null or empty
            // array leaves the string unformatted, so any braces in it are returned as written.
            if ((count = parameters.Size) > 0)
            {
                object[] args = new object[count];
                for (int i = 0; i < count; i++)
                    args[i] = parameters.At(i).GetValueAsObject(false);
                parameters.Dispose();

                if (resourceString == null)
                {
                    throw new ArgumentException($"The string for resource key '{cid}' for language '{cultureInfo?.Name ?? "Default"}' was not found");
                }

                if (cultureInfo != null)
                {
                    resourceString = string.Format(cultureInfo, resourceString, args);
                }
                else
                {
                    // With no culture, string.Format uses the current culture.
                    resourceString = string.Format(resourceString, args);
                }
            }
        }

        using (var element = CoreElement.FromString(resourceString))
        {
            resource.SetValue(element);
        }

        // Disposed once it holds the value; it is not used again here.
        resource.Dispose();
    }

    private CultureInfo GetCultureInfo(string lang)
    {
        CultureInfo cultureInfo = null;
        if (!string.IsNullOrEmpty(lang))
        {
            lock (_cultureLock)
            {
                // A name that is not a valid culture throws before anything is stored. It is
                // therefore not cached, is tried again on the next call, and gives null each time.
                try
                {
                    // If we have not yet used this culture the come up with a new one and cache it
                    if (!_cultures.ContainsKey(lang))
                        _cultures[lang] = new CultureInfo(lang);
                    cultureInfo = _cultures[lang];
                }
                catch (CultureNotFoundException)
                {
                    // we'll return null for the culture to say "just use default".
                }
            }
        }
        return cultureInfo;
    }
}
