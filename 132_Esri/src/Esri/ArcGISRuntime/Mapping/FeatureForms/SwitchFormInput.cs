using Esri.ArcGISRuntime.Internal;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms;

/// <summary>
/// A switch input used to specify a value for an associated field.
/// </summary>
public sealed class SwitchFormInput : FormInput
{
    /// <summary>
    /// Each value is cached separately, so reading OnValue does not build OffValue.
    /// </summary>
    private Data.CodedValue? _lazyOffValue;
    private Data.CodedValue? _lazyOnValue;
    private RuntimeCoreNet.GeneratedWrappers.CoreSwitchFormInput CoreSwitchFormInput => (RuntimeCoreNet.GeneratedWrappers.CoreSwitchFormInput)this.CoreReference;

    [return: NotNullIfNotNull(nameof(switchFormInput))]
    internal static SwitchFormInput? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSwitchFormInput? switchFormInput)
    {

        // Null in gives null out, matching the nullability attribute above.
        if (switchFormInput is null) return null;
        return new SwitchFormInput(switchFormInput);
    }

    internal SwitchFormInput(RuntimeCoreNet.GeneratedWrappers.CoreSwitchFormInput switchFormInput) : base(switchFormInput)
    {
    }

    /// <summary>
    /// Gets the coded value to be used when the switch is off.
    /// </summary>
    public Data.CodedValue OffValue => RuntimeLazy.GetNonNull(ref _lazyOffValue, _thisLock, this.CoreSwitchFormInput, c => Data.CodedValue.CreateFromCore(c.OffValue));

    /// <summary>
    /// Gets the coded value to be used when the switch is on.
    /// </summary>
    public Data.CodedValue OnValue => RuntimeLazy.GetNonNull(ref _lazyOnValue, _thisLock, this.CoreSwitchFormInput, c => Data.CodedValue.CreateFromCore(c.OnValue));
}
