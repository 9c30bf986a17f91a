using System;
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The base class for all domain description types.
    /// </summary>
    public abstract class DomainDescription
    {
        /// <summary>
        /// Gets the native core reference.
        /// </summary>
        internal CoreDomainDescription CoreDomainDescription { get; }

        /// <summary>
        /// Constructs a <see cref="DomainDescription" />.
        /// </summary>
        private protected DomainDescription(CoreDomainDescription description)
        {
            // The wrapper keeps this reference for its lifetime; both properties delegate to it
            // rather than caching values.
            CoreDomainDescription = description;
        }

        /// <summary>
        /// Creates a <see cref="DomainDescription"/> instance based on a <see cref="CoreDomainDescription"/>
        /// from the native C++ Runtime.
        /// </summary>
        [return: NotNullIfNotNull(nameof(domain))]
        internal static DomainDescription? CreateFromCore(CoreDomainDescription? domain)
        {
            // Null maps to null so the NotNullIfNotNull contract holds; a non-null input always
            // yields a wrapper or an exception.
            if (domain == null) 
                return null;

            // Only coded value and range descriptions exist here; inherited domains have no
            // description type, so any other native type throws.
            switch (domain.ObjectType)
            {
                case CoreDomainDescriptionType.CodedValueDomainDescription:
                    return CodedValueDomainDescription.CreateFromCore((CoreCodedValueDomainDescription)domain);
                case CoreDomainDescriptionType.RangeDomainDescription:
                    return RangeDomainDescription.CreateFromCore((CoreRangeDomainDescription)domain);
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets or sets the fieldType for this domain.
        /// </summary>
        public FieldType FieldType
        {
            get => (FieldType)CoreDomainDescription.FieldType;
            // The setter writes straight through to the native description, so no managed copy can
            // drift from what the native object later uses.
            set => CoreDomainDescription.FieldType = (CoreFieldType)value;
        }

        /// <summary>
        /// The name of the domain.
        /// </summary>
        public string Name
        {
            get => CoreDomainDescription.Name;
            set => CoreDomainDescription.Name = value;
        }
    }
}
