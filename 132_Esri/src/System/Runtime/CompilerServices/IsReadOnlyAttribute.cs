/*
 * Declares an empty marker attribute for parameters, properties and return values, allowed once
 * per target and not inherited.
 */
#pragma warning disable 1591

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The type itself carries the Embedded marker attribute declared in Microsoft.CodeAnalysis.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::Microsoft.CodeAnalysis.Embedded]
    [global::System.AttributeUsage (
        global::System.AttributeTargets.Parameter
        | global::System.AttributeTargets.Property
        | global::System.AttributeTargets.ReturnValue,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed class IsReadOnlyAttribute : global::System.Attribute
    {
    }
}
