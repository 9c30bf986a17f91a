/*
 * Wraps a core coded-value domain description, either built by the public constructor from a name,
 * field type and values or made from existing core data through CreateFromCore. The public
 * constructor rejects null values, passes the field type through DateUtils.ValidateFieldType and
 * converts the values into a core array before the core object reaches the base class. Values is
 * created once, under a lock, as a collection over the core vector.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data;

/// <summary>
/// Describes a domain consisting of a set of coded values.
/// </summary>
/// <since>200.5</since>
public sealed class CodedValueDomainDescription : DomainDescription
{
    /// <summary>
    /// Cached Values collection; it stays null until Values is first read.
    /// </summary>
    private DomainValueCollection? _lazyValues;

    /// <summary>
    /// This cast holds because both constructors hand a CoreCodedValueDomainDescription to the base
    /// class.
    /// </summary>
    private CoreCodedValueDomainDescription CoreCodedValueDomainDescription => (CoreCodedValueDomainDescription)CoreDomainDescription;

    private CodedValueDomainDescription(CoreCodedValueDomainDescription description) : base(description)
    {
    }

    [return: NotNullIfNotNull(nameof(domain))]
    internal static CodedValueDomainDescription? CreateFromCore(CoreCodedValueDomainDescription? domain)
    {
        // Null input gives null, matching the NotNullIfNotNull contract.
        if (domain == null) return null;

        return new CodedValueDomainDescription(domain);
    }

    #region "Lazy Initialization Members"
    /// <summary>
    /// Guards the first creation of _lazyValues, so concurrent readers share one collection.
    /// </summary>
    private readonly object _thisLock = new object();
    #endregion

    /// <summary>
    /// Constructs a new instance of <see cref="CodedValueDomainDescription"/>.
    /// </summary>
    /// <since>200.5</since>
    public CodedValueDomainDescription(string name, FieldType fieldType, IEnumerable<CodedValueDescription> values)
        : this(new CoreCodedValueDomainDescription(name, (CoreFieldType)DateUtils.ValidateFieldType(fieldType), AsCoreArray(values ?? throw new ArgumentNullException(nameof(values)))))
    {
    }

    /// <summary>
    /// The lambdas tell the array builder how to make a new element from a value and how to set a
    /// value into an existing element.
    /// </summary>
    private static CoreArray AsCoreArray(IEnumerable<CodedValueDescription> values) =>
        ArrayBuilder<CodedValueDescription>.AsArray(values, CoreElementType.CodedValueDescription,
            val => CoreElement.FromCodedValueDescription(val.CoreCodedValueDescription),
            (elm, val) => elm.SetValueFromCodedValueDescription(val.CoreCodedValueDescription));

    /// <summary>
    /// List of coded value names and their respective values.
    /// </summary>
    /// <since>200.5</since>
    public IList<CodedValueDescription> Values => RuntimeLazy.GetNonNull(ref _lazyValues, _thisLock, CoreCodedValueDomainDescription, c => new DomainValueCollection(c.Values));

    #region "Specialized List for Coded Values"

    /// <summary>
    /// Supplies the conversions the base collection needs between core elements and
    /// CodedValueDescription wrappers.
    /// </summary>
    private class DomainValueCollection : RuntimeObservableCollection<CodedValueDescription>
    {
        public DomainValueCollection(CoreVector vector) : base(vector, null, false) { }

        private protected override CoreElement CreateElementFromInstance(CodedValueDescription element) =>
            CoreElement.FromCodedValueDescription(element.CoreCodedValueDescription);

        private protected override CodedValueDescription CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context) =>
            CodedValueDescription.CreateFromCore(coreElement.GetValueAsCodedValueDescription());
    }
    #endregion "Specialized List for Coded Values"
}
