using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data;

/// <summary>
/// Describes a domain consisting of the values between a minimum and a maximum.
/// </summary>
/// <remarks>
/// Written from its caller (DomainDescription.CreateFromCore wraps the native range description with it),
/// in the shape of <see cref="CodedValueDomainDescription"/>; the bounds are read from the native description.
/// </remarks>
public sealed class RangeDomainDescription : DomainDescription
{
    private CoreRangeDomainDescription CoreRangeDomainDescription => (CoreRangeDomainDescription)CoreDomainDescription;

    private RangeDomainDescription(CoreRangeDomainDescription description) : base(description)
    {
    }

    [return: NotNullIfNotNull(nameof(domain))]
    internal static RangeDomainDescription? CreateFromCore(CoreRangeDomainDescription? domain)
    {
        if (domain == null) return null;

        return new RangeDomainDescription(domain);
    }

    /// <summary>
    /// The smallest value the domain allows.
    /// </summary>
    public object? MinValue => CoreRangeDomainDescription.MinValue.GetValueAsObject(false);

    /// <summary>
    /// The largest value the domain allows.
    /// </summary>
    public object? MaxValue => CoreRangeDomainDescription.MaxValue.GetValueAsObject(false);
}
