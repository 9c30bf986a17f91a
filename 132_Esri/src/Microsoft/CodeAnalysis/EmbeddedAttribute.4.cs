/*
 * Declares an empty marker attribute that can be placed once on a class, struct, delegate or enum
 * and is not passed on to derived types.
 */
#pragma warning disable 1591

namespace Microsoft.CodeAnalysis
{
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.AttributeUsage (
        global::System.AttributeTargets.Class
        | global::System.AttributeTargets.Struct
        | global::System.AttributeTargets.Delegate
        | global::System.AttributeTargets.Enum,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
    }
}
