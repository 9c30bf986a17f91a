using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis;

/// <summary>
/// Defines a name/value pair for supplying a parameter, network attribute, or attribute parameter to a <see cref="RouteTask"/> or <see cref="ServiceAreaTask"/>. The name maps to a value in a <see cref="NetworkDescription"/>'s <see cref="NetworkDescription.Attributes"/>, <see cref="RouteTaskDescription"/>'s <see cref="RouteTaskDescription.Parameters"/> or <see cref="RouteTaskDescription.AttributeParameterValues"/>, or <see cref="ServiceAreaTaskDescription"/>'s <see cref="ServiceAreaTaskDescription.Parameters"/> or <see cref="ServiceAreaTaskDescription.AttributeParameterValues"/>.
/// </summary>
public sealed class AttributeParameterValue
{
    private readonly CoreAttributeParameterValue _coreReference;

    internal CoreAttributeParameterValue CoreAttributeParameterValue => _coreReference;

    /// <summary>
    /// Private so that a wrapper is only made around an existing core object. The public
    /// constructor always creates a fresh one.
    /// </summary>
    private AttributeParameterValue(CoreAttributeParameterValue coreAttributeParameterValue)
    {
        _coreReference = coreAttributeParameterValue;
    }

    /// <summary>
    /// Null in gives null out, so an absent core value stays absent.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreAttributeParameterValue))]
    internal static AttributeParameterValue? CreateFromCore(CoreAttributeParameterValue? coreAttributeParameterValue)
    {
        if (coreAttributeParameterValue is null)
        {
            return null;
        }

        return new(coreAttributeParameterValue);
    }

    /// <summary>
    /// Initializes a new instance of <see cref="AttributeParameterValue"/>.
    /// </summary>
    public AttributeParameterValue(): this(new CoreAttributeParameterValue())
    {

    }

    /// <summary>
    /// Gets or sets the name of the network attribute to supply.
    /// </summary>
    public string AttributeName
    {
        get => _coreReference.AttributeName;
        set => _coreReference.AttributeName = value;
    }

    /// <summary>
    /// Gets or sets the parameter name that defines the network behavior of the network attribute.
    /// </summary>
    public string ParameterName
    {
        get => _coreReference.ParameterName;
        set => _coreReference.ParameterName = value;
    }

    /// <summary>
    /// Gets or sets the value of the parameter.
    /// </summary>
    /// <remarks>
    /// <para>
    /// If supplying an attribute parameter, specify the value as 0 to restrict evaluation along a network edge or 
    /// as 1 to allow evaluation along a network edge. If supplying a network attribute, specify the attribute's 
    /// evaluated value. 
    /// </para>
    /// <para>
    /// The value must be one of the following types: byte, short, int, long, float, double, BinaryReference, bool.
    /// </para>
    /// </remarks>
    public object? ParameterValue
    {
        // Only the core object holds the value. Each read converts it back, so the getter does not
        // return the object that was set, and a missing core value reads as null.
        get => _coreReference.ParameterValue?.GetValueAsObject(true);
        // Null is passed to ToCoreElement along with everything else. No type check against the
        // types listed above happens in this wrapper.
        set => _coreReference.ParameterValue = value.ToCoreElement();
    }
}
