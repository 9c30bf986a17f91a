using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    /// <summary>
    /// Provides information about a locator attribute such as the name, type, and whether or not it is required.
    /// </summary>
    public sealed class LocatorAttribute
    {
        /// <summary>
        /// Gets the underlying core coreReference.
        /// </summary>
        internal CoreLocatorAttribute CoreLocatorAttribute
        {
            // Exposes the wrapped core attribute to other code in this assembly.
            get { return _coreReference; }
        }

        // Backing field for CoreLocatorAttribute
        private readonly CoreLocatorAttribute _coreReference;

        /// <summary>
        /// Creates wrapper class from core coreReference.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreAttr))]
        internal static LocatorAttribute? CreateFromCore(CoreLocatorAttribute? coreAttr)
        {
            // A null core attribute maps to null, matching the NotNullIfNotNull contract.
            if (coreAttr == null)
            {
                return null;
            }

            return new LocatorAttribute(coreAttr);
        }

        private LocatorAttribute(CoreLocatorAttribute coreAttr)
        {
            _coreReference = coreAttr;
        }

        #region Public API
        #region Properties

        /// <summary>
        /// Gets the attribute display name.
        /// </summary>
        public string DisplayName
        {
            get { return CoreLocatorAttribute.DisplayName; }
        }

        /// <summary>
        /// Gets the attribute name.
        /// </summary>
        /// <remarks>
        /// For online locators this is the name by which the attribute appears in the service's response; for offline
        /// locators it is the name by which the attribute appears in the locator's schema.
        /// </remarks>
        public string Name
        {
            get { return CoreLocatorAttribute.Name; }
        }

        /// <summary>
        /// Gets a value indicating whether the attribute is required.
        /// </summary>
        public bool IsRequired
        {
            get { return CoreLocatorAttribute.Required; }
        }

        /// <summary>
        /// Cached Type for the attribute. This class has no lock; see the Type getter.
        /// </summary>
        private Type? _type;

        /// <summary>
        /// Gets the data type for the attribute when it is returned as a result.
        /// </summary>
        public Type Type
        {
            get
            {
                // Read without a lock. The mapping is pure and typeof yields the same Type object
                // each time, so concurrent first reads agree on the value.
                return Internal.RuntimeLazy.GetNonNullUnlocked(ref _type, CoreLocatorAttribute, (c) => TypeFromCoreLocatorAttributeType(c.Type));
            }
        }

        /// <summary>
        /// Maps a core element type to the .NET type of result values. Float32 widens to double.
        /// Any other element type, including ones not listed, falls back to string, so an Int32
        /// attribute gives typeof(int) but an unlisted type gives typeof(string).
        /// </summary>
        private static Type TypeFromCoreLocatorAttributeType(CoreElementType coreElementType)
        {
            switch (coreElementType)
            {
                case CoreElementType.Bool:
                    return typeof(bool);
                case CoreElementType.Int32:
                    return typeof(int);
                case CoreElementType.Float32:
                    return typeof(double);
                default:
                    return typeof(string);
            }
        }
        #endregion
        #endregion
    }
}
